// Stand-in for Telerik Reporting (Telerik.Reporting): reports with their data source, text boxes and parameters, and
// report books.
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Reporting
{
    public interface IReportParameter
    {
        string Name { get; }

        object Value { get; set; }
    }

    public interface IReportDocument
    {
        IEnumerable<IReportParameter> ReportParameters { get; }

        IEnumerable<Report> Reports { get; }
    }

    public class ReportParameter : IReportParameter
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    // The object whose DataMember method gives the report's data; DataSource names its type ("Type, Assembly").
    public class ObjectDataSource
    {
        public string DataSource { get; set; }

        public string DataMember { get; set; }
    }

    // Value is a report expression starting with '='.
    public class TextBox
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    public class Report : IReportDocument
    {
        public string Name { get; set; }

        public ObjectDataSource DataSource { get; set; }

        public List<TextBox> Items { get; } = new List<TextBox>();

        public List<ReportParameter> ReportParameters { get; } = new List<ReportParameter>();

        IEnumerable<IReportParameter> IReportDocument.ReportParameters => this.ReportParameters;

        IEnumerable<Report> IReportDocument.Reports => new[] { this };
    }

    public class ReportBook : IReportDocument
    {
        public List<Report> Reports { get; } = new List<Report>();

        // Parameters of the same name in several reports are merged: one book parameter sets them all.
        public IEnumerable<IReportParameter> ReportParameters =>
            this.Reports.SelectMany(x => x.ReportParameters).GroupBy(x => x.Name).Select(x => new MergedParameter(x.ToList())).ToList();

        IEnumerable<Report> IReportDocument.Reports => this.Reports;

        private class MergedParameter : IReportParameter
        {
            private readonly List<ReportParameter> _parameters;

            public MergedParameter(List<ReportParameter> parameters)
            {
                _parameters = parameters;
            }

            public string Name => _parameters[0].Name;

            public object Value
            {
                get { return _parameters[0].Value; }
                set { _parameters.ForEach(x => x.Value = value); }
            }
        }
    }

    public class InstanceReportSource
    {
        public IReportDocument ReportDocument { get; set; }
    }
}
