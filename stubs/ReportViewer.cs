// Stand-in for Microsoft.ReportViewer.WinForms (Microsoft.Reporting.WinForms) and the two
// ReportingServices interface types the print window names (Microsoft.ReportingServices.Interfaces).
// The real package is not served by any registry here. No report renderer is rebuilt: RefreshReport
// shows every data source it was given in a grid on its own tab under the source's name, so a person
// sees the rows the form computed. Only the members the project's code calls exist.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public delegate void RenderingCompleteEventHandler(object sender, RenderingCompleteEventArgs e);

    public sealed class RenderingCompleteEventArgs : EventArgs
    {
        public RenderingCompleteEventArgs(Warning[] warnings)
        {
            Warnings = warnings;
        }

        public Warning[] Warnings { get; }
    }

    public sealed class Warning
    {
        public Warning(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    /// <summary>A named data set handed to the report (a DataTable, list or BindingSource).</summary>
    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        public string ReportEmbeddedResource { get; set; }
        public string ReportPath { get; set; }
        public bool EnableExternalImages { get; set; }

        /// <summary>
        /// Without a renderer no page is produced: createStream is never called and one warning
        /// says so.
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new[] { new Warning("The report viewer stand-in does not render '" + format + "' pages.") };
        }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly TabControl pages = new TabControl { Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(pages);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        public DisplayMode DisplayMode { get; private set; } = DisplayMode.Normal;

        public event RenderingCompleteEventHandler RenderingComplete;

        public void SetDisplayMode(DisplayMode mode)
        {
            DisplayMode = mode;
        }

        /// <summary>Shows each data source in a grid on a tab named after it.</summary>
        public void RefreshReport()
        {
            pages.TabPages.Clear();
            foreach (ReportDataSource source in LocalReport.DataSources)
            {
                var page = new TabPage(source.Name ?? "");
                var grid = new DataGridView
                {
                    Name = source.Name,
                    Dock = DockStyle.Fill,
                    ReadOnly = true,
                    AllowUserToAddRows = false,
                    BackgroundColor = Color.White,
                    DataSource = source.Value == null ? null : new BindingSource { DataSource = source.Value }
                };
                page.Controls.Add(grid);
                pages.TabPages.Add(page);
            }
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs(new Warning[0]));
        }
    }
}

namespace Microsoft.ReportingServices.Interfaces
{
    public enum StreamOper
    {
        CreateOnly,
        CreateAndRegister,
        RegisterOnly,
        CreateForPersistedStreams
    }

    public delegate Stream CreateAndRegisterStream(string name, string extension, Encoding encoding, string mimeType, bool willSeek, StreamOper operation);
}
