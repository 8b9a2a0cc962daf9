// Stand-in for the report viewer control (Microsoft.Reporting.WinForms), which no package registry
// serves here. It is no renderer: it reads a report definition's data sets, fields and parameters,
// and shows the parameters' values and, in a grid, the rows of the matching data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly Label _header = new Label() { Dock = DockStyle.Top, AutoSize = true };
        private readonly DataGridView _grid = new DataGridView()
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersVisible = false
        };

        public ReportViewer()
        {
            Controls.Add(_grid);
            Controls.Add(_header);
            Reset();
        }

        public LocalReport LocalReport { get; private set; }

        /// <summary>
        /// Discards the definition, data sources and parameters, and what was shown.
        /// </summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            _header.Text = string.Empty;
            _grid.Columns.Clear();
        }

        /// <summary>
        /// One grid column per field of the data set that a data source names, one row per item of
        /// the source, each cell read from the item's member that the field's DataField names.
        /// </summary>
        public void RefreshReport()
        {
            List<string> lines = LocalReport.Parameters.Select(p => p.Key + ": " + p.Value).ToList();
            _grid.Columns.Clear();

            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                List<KeyValuePair<string, string>> fields;
                if (!LocalReport.DataSets.TryGetValue(source.Name, out fields))
                {
                    lines.Add("The report definition has no data set named " + source.Name + ".");
                    continue;
                }

                foreach (KeyValuePair<string, string> field in fields)
                    _grid.Columns.Add(field.Key, field.Key);
                foreach (object item in (IEnumerable)source.Value)
                    _grid.Rows.Add(fields.Select(f => item.GetType().GetProperty(f.Value).GetValue(item)).ToArray());
            }

            _header.Text = string.Join(Environment.NewLine, lines);
        }
    }

    public class LocalReport
    {
        /// <summary>Each data set's fields: the field's name and its DataField.</summary>
        internal readonly Dictionary<string, List<KeyValuePair<string, string>>> DataSets =
            new Dictionary<string, List<KeyValuePair<string, string>>>();

        /// <summary>The declared parameters and the values set for them.</summary>
        internal readonly Dictionary<string, string> Parameters = new Dictionary<string, string>();

        private readonly Collection<ReportDataSource> _dataSources = new Collection<ReportDataSource>();

        public Collection<ReportDataSource> DataSources
        {
            get { return _dataSources; }
        }

        public void LoadReportDefinition(TextReader reader)
        {
            XDocument definition = XDocument.Load(reader);

            foreach (XElement dataSet in Elements(definition.Root, "DataSet"))
                DataSets[(string)dataSet.Attribute("Name")] = Elements(dataSet, "Field")
                    .Select(f => new KeyValuePair<string, string>((string)f.Attribute("Name"), Elements(f, "DataField").First().Value))
                    .ToList();

            foreach (XElement parameter in Elements(definition.Root, "ReportParameter"))
                Parameters[(string)parameter.Attribute("Name")] = null;
        }

        public void SetParameters(ReportParameter parameter)
        {
            if (!Parameters.ContainsKey(parameter.Name))
                throw new ArgumentException("The report definition declares no parameter named " + parameter.Name + ".");

            Parameters[parameter.Name] = parameter.Value;
        }

        private static IEnumerable<XElement> Elements(XElement parent, string localName)
        {
            return parent.Descendants().Where(e => e.Name.LocalName == localName);
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public string Value { get; private set; }
    }
}
