// Stand-in for FastReport's preview control, its designer (a program of its own: here a window that
// edits the report's XML and saves it through Config.DesignerSettings.CustomSaveReport or to the
// report's file) and its settings (Config, Res).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Utils;

namespace FastReport.Preview
{
    /// <summary>Shows the prepared report as lines of text.</summary>
    public class PreviewControl : UserControl
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9) };
        private Report report;
        public PreviewControl() { Controls.Add(text); }
        public Report Report
        {
            get => report;
            set
            {
                report = value;
                text.Lines = value == null ? new string[0] : value.PreparedPages.SelectMany(p => p.Select(l => string.Join("   ", l)).Concat(new[] { "" })).ToArray();
            }
        }
    }
}

namespace FastReport.Design
{
    public class OpenSaveReportEventArgs : EventArgs
    {
        public OpenSaveReportEventArgs(Report report, string fileName) { Report = report; FileName = fileName; }
        public Report Report { get; }
        public string FileName { get; set; }
        public bool Cancel { get; set; }
    }

    public delegate void OpenSaveReportEventHandler(object sender, OpenSaveReportEventArgs e);

    internal static class DesignerForm
    {
        /// <summary>Edits the report as XML; returns true when it was saved.</summary>
        internal static bool Edit(Report report)
        {
            bool saved = false;
            using (var form = new Form { Text = "Projekt raportu: " + report.FileName, Width = 900, Height = 700 })
            {
                var xml = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = report.SaveToString() };
                var save = new Button { Text = "Zapisz", Dock = DockStyle.Bottom };
                save.Click += (s, e) =>
                {
                    try
                    {
                        report.LoadFromString(xml.Text);
                        var args = new OpenSaveReportEventArgs(report, report.FileName);
                        if (Config.DesignerSettings.HasCustomSave) Config.DesignerSettings.OnCustomSaveReport(args);
                        else report.Save(report.FileName);
                        saved = !args.Cancel;
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message, form.Text); }
                };
                form.Controls.Add(xml);
                form.Controls.Add(save);
                form.ShowDialog();
            }
            return saved;
        }
    }
}

namespace FastReport.Utils
{
    public class DesignerSettings
    {
        /// <summary>Raised when the designer saves the report, in place of writing its file.</summary>
        public event FastReport.Design.OpenSaveReportEventHandler CustomSaveReport;
        internal bool HasCustomSave => CustomSaveReport != null;
        internal void OnCustomSaveReport(FastReport.Design.OpenSaveReportEventArgs e) => CustomSaveReport?.Invoke(this, e);
    }

    public static class Config
    {
        public static DesignerSettings DesignerSettings { get; } = new DesignerSettings();
    }

    /// <summary>The texts of the user interface: the stand-in's controls keep their own, so a
    /// locale file is only read and held.</summary>
    public class Res
    {
        public static XElement Locale { get; private set; }
        public static void LoadLocale(string fileName) => Locale = XElement.Load(fileName);
    }
}
