// Stand-in for Telerik Reporting (Telerik.Reporting.Processing): not a renderer; it renders a PDF that lists each report
// with the values of its text boxes and its parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Telerik.Reporting.Processing
{
    public class RenderingResult
    {
        public RenderingResult(byte[] documentBytes)
        {
            this.DocumentBytes = documentBytes;
        }

        public byte[] DocumentBytes { get; private set; }
    }

    public class ReportProcessor
    {
        private const int LinesPerPage = 60;

        // Each report starts a page: its name, one "Name: value" line per text box, then one "Name = value" line per
        // parameter.
        public RenderingResult RenderReport(string format, InstanceReportSource reportSource, Hashtable deviceInfo)
        {
            // Only PDF is accepted and deviceInfo is ignored. Telerik's processor also renders
            // other formats, such as XLSX or DOCX.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException(format);

            var pages = new List<List<string>>();
            foreach (var report in reportSource.ReportDocument.Reports)
            {
                var lines = new List<string> { report.Name };
                var expression = new Expression(report);
                lines.AddRange(report.Items.Select(x => string.Format(CultureInfo.InvariantCulture, "{0}: {1}", x.Name, expression.Evaluate(x.Value))));
                lines.AddRange(report.ReportParameters.Select(x => x.Name + " = " + Convert.ToString(x.Value, CultureInfo.InvariantCulture)));
                for (int i = 0; i < lines.Count; i += LinesPerPage)
                    pages.Add(lines.GetRange(i, Math.Min(LinesPerPage, lines.Count - i)));
            }
            if (pages.Count == 0)
                pages.Add(new List<string>());

            return new RenderingResult(WritePdf(pages));
        }

        // PDF 1.4, Helvetica 10 pt on A4 pages, one text line per entry.
        private static byte[] WritePdf(List<List<string>> pages)
        {
            var pdf = new MemoryStream();
            var offsets = new List<long>();
            Action<string> write = s => pdf.Write(Encoding.ASCII.GetBytes(s), 0, s.Length);
            Action<string> obj = body =>
            {
                offsets.Add(pdf.Position);
                write(offsets.Count + " 0 obj\n" + body + "\nendobj\n");
            };

            write("%PDF-1.4\n");
            obj("<< /Type /Catalog /Pages 2 0 R >>");
            obj("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((x, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>");
            obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            foreach (var page in pages)
            {
                var content = "BT /F1 10 Tf 12 TL 40 800 Td\n" + string.Concat(page.Select(x => "(" + PdfText(x) + ") Tj T*\n")) + "ET";
                obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (offsets.Count + 2) + " 0 R >>");
                obj("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream");
            }

            long xref = pdf.Position;
            write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            offsets.ForEach(x => write(x.ToString("D10") + " 00000 n \n"));
            write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        // Diacritics are dropped (č -> c), other non-ASCII characters become '?', control characters and white space spaces.
        private static string PdfText(string text)
        {
            var result = new StringBuilder();
            foreach (char c in (text ?? string.Empty).Normalize(NormalizationForm.FormD))
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.NonSpacingMark)
                    continue;
                if (c == '\\' || c == '(' || c == ')')
                    result.Append('\\');
                result.Append(c < ' ' || char.IsWhiteSpace(c) ? ' ' : c < 128 ? c : '?');
            }
            return result.ToString();
        }
    }
}
