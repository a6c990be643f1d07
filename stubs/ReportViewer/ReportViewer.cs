// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control): only the members the
// program calls. It renders no RDLC: RefreshReport shows the rows of the data source "DataSet1"
// in a read-only grid, and LocalReport keeps the text of the loaded report definition.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// ReportViewer owns one LocalReport whose data sources, looked up by name without regard to
    /// case, feed RefreshReport; Reset empties both and sets Remote mode again.
    /// </summary>
    public enum ProcessingMode { Local, Remote }

    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get
            {
                foreach (ReportDataSource ds in this)
                    if (string.Equals(ds.Name, name, StringComparison.OrdinalIgnoreCase))
                        return ds;
                return null;
            }
        }
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public ReportDataSourceCollection DataSources { get { return dataSources; } }

        /// <summary>Text of the last loaded report definition (RDLC XML), or null.</summary>
        public string ReportDefinition { get; private set; }

        public void LoadReportDefinition(Stream report)
        {
            using (StreamReader reader = new StreamReader(report))
                ReportDefinition = reader.ReadToEnd();
        }

        internal void Reset()
        {
            ReportDefinition = null;
            dataSources.Clear();
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly DataGridView grid;

        public ReportViewer()
        {
            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            Controls.Add(grid);
            ProcessingMode = ProcessingMode.Remote;
            ZoomMode = ZoomMode.Percent;
            ZoomPercent = 100;
        }

        public ProcessingMode ProcessingMode { get; set; }
        public DisplayMode DisplayMode { get; private set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; }

        public LocalReport LocalReport { get { return localReport; } }

        public void SetDisplayMode(DisplayMode mode)
        {
            // Only records the mode, unlike the library control, which switches its view to the
            // print layout.
            DisplayMode = mode;
        }

        public void Reset()
        {
            localReport.Reset();
            ProcessingMode = ProcessingMode.Remote;
            grid.DataSource = null;
        }

        public void RefreshReport()
        {
            ReportDataSource ds = localReport.DataSources["DataSet1"];
            grid.DataSource = ds == null ? null : ds.Value;
        }

        public void Clear()
        {
            grid.DataSource = null;
        }
    }
}
