// Stand-in for Telerik Reporting (Telerik.Reporting.XmlSerialization): reads a .trdx report: its data source, text
// boxes and parameters.
using System.IO;
using System.Xml;

namespace Telerik.Reporting.XmlSerialization
{
    public class ReportXmlSerializer
    {
        // <Report Name="..."><DataSource><ObjectDataSource DataSource="Type, Assembly" DataMember="..." /></DataSource>
        // <Items><TextBox Name="..." Value="..." />...</Items><ReportParameters><ReportParameter Name="..." />...
        // A '\' in the path is a folder separator, as on Windows.
        public object Deserialize(string fileName)
        {
            var xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.Load(fileName.Replace('\\', Path.DirectorySeparatorChar));

            var report = new Report { Name = xml.DocumentElement.GetAttribute("Name") };
            var dataSource = (XmlElement)xml.DocumentElement.SelectSingleNode("DataSource/ObjectDataSource");
            report.DataSource = new ObjectDataSource { DataSource = dataSource.GetAttribute("DataSource"), DataMember = dataSource.GetAttribute("DataMember") };
            foreach (XmlElement node in xml.DocumentElement.SelectNodes("Items/TextBox"))
            {
                report.Items.Add(new TextBox { Name = node.GetAttribute("Name"), Value = node.GetAttribute("Value") });
            }
            foreach (XmlElement node in xml.DocumentElement.SelectNodes("ReportParameters/ReportParameter"))
            {
                report.ReportParameters.Add(new ReportParameter { Name = node.GetAttribute("Name") });
            }
            return report;
        }
    }
}
