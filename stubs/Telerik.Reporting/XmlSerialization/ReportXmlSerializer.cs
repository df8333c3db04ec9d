// Stand-in for Telerik Reporting (Telerik.Reporting.XmlSerialization): reads a .trdx report and its parameters.
using System.IO;
using System.Xml;

namespace Telerik.Reporting.XmlSerialization
{
    public class ReportXmlSerializer
    {
        // <Report Name="..."><ReportParameters><ReportParameter Name="..." />... A '\' in the path is a folder
        // separator, as on Windows.
        public object Deserialize(string fileName)
        {
            var xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.Load(fileName.Replace('\\', Path.DirectorySeparatorChar));

            var report = new Report { Name = xml.DocumentElement.GetAttribute("Name") };
            foreach (XmlElement node in xml.DocumentElement.SelectNodes("ReportParameters/ReportParameter"))
            {
                report.ReportParameters.Add(new ReportParameter { Name = node.GetAttribute("Name") });
            }
            return report;
        }
    }
}
