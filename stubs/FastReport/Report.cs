// Stand-in for the FastReport report engine (a renderer, so not rebuilt). A report (.frx, XML) is
// loaded as pages, bands and text objects; data is registered by name; Prepare() fills each band's
// texts ([Source.Column] and [Parameter]) once, or once a row for a DataBand, and keeps the result
// as plain lines of cells, which Show, Print and the exports then use. Layout is not rendered.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Export;
using FastReport.Preview;

namespace FastReport
{
    /// <summary>An object of the report tree; attributes the stand-in does not use are kept for Save.</summary>
    public class Base
    {
        internal string TypeName;
        internal readonly Dictionary<string, string> Extra = new Dictionary<string, string>();
        public Base() { TypeName = GetType().Name; }
        public string Name { get; set; } = "";
        public Base Parent { get; internal set; }
        public List<Base> Objects { get; } = new List<Base>();
        public Report Report { get { Base b = this; while (b.Parent != null) b = b.Parent; return b as Report; } }
        public IEnumerable<Base> AllObjects => Objects.SelectMany(o => new[] { o }.Concat(o.AllObjects));
        public void AddChild(Base child) { child.Parent = this; Objects.Add(child); }
    }

    public class ReportComponentBase : Base
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ReportPage : Base { }
    public class BandBase : ReportComponentBase { }

    /// <summary>A band printed once for each row of its data source.</summary>
    public class DataBand : BandBase
    {
        internal string DataSourceName;
        public DataSourceBase DataSource { get; set; }
    }

    public class TextObject : ReportComponentBase
    {
        public string Text { get; set; } = "";
    }

    public class PrintSettings
    {
        public string Printer { get; set; } = "";
        public int Copies { get; set; } = 1;
        public bool ShowDialog { get; set; } = true;
    }

    public class Report : Base, IDisposable
    {
        private readonly List<DataSourceBase> dataSources = new List<DataSourceBase>();
        private XElement dictionaryXml;
        private static readonly Regex expression = new Regex(@"\[([^\[\]]+)\]");

        public string FileName { get; set; } = "";
        public List<ReportPage> Pages => Objects.OfType<ReportPage>().ToList();
        public List<Parameter> Parameters { get; } = new List<Parameter>();
        /// <summary>The prepared report: pages of lines, each line the texts of one band.</summary>
        public List<List<string[]>> PreparedPages { get; } = new List<List<string[]>>();
        public PrintSettings PrintSettings { get; } = new PrintSettings();
        public PreviewControl Preview { get; set; }

        public void Load(string fileName) { FileName = fileName; using (var s = File.OpenRead(fileName)) Load(s); }
        public void Load(Stream stream) => LoadXml(XElement.Load(stream));
        public void LoadFromString(string frx) => LoadXml(XElement.Parse(frx));
        public void Save(string fileName) { SaveXml().Save(fileName); FileName = fileName; }
        public void Save(Stream stream) => SaveXml().Save(stream);
        public string SaveToString() => SaveXml().ToString();

        private void LoadXml(XElement root)
        {
            Objects.Clear(); Extra.Clear(); Parameters.Clear(); PreparedPages.Clear();
            dictionaryXml = root.Element("Dictionary");
            foreach (XElement p in dictionaryXml?.Elements("Parameter") ?? Enumerable.Empty<XElement>())
                Parameters.Add(new Parameter((string)p.Attribute("Name")) { Expression = (string)p.Attribute("Expression") ?? "" });
            ReadAttributes(this, root);
            foreach (XElement e in root.Elements().Where(e => e.Name.LocalName != "Dictionary")) AddChild(ReadObject(e));
        }

        private static Base ReadObject(XElement e)
        {
            string name = e.Name.LocalName;
            Type type = typeof(Report).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Base).IsAssignableFrom(t) && !t.IsAbstract);
            Base o = type != null ? (Base)Activator.CreateInstance(type) : name.EndsWith("Band") ? new BandBase() : new Base();
            o.TypeName = name;
            ReadAttributes(o, e);
            foreach (XElement c in e.Elements()) o.AddChild(ReadObject(c));
            return o;
        }

        private static void ReadAttributes(Base o, XElement e)
        {
            foreach (XAttribute a in e.Attributes())
            {
                var p = o.GetType().GetProperty(a.Name.LocalName);
                if (o is DataBand band && a.Name.LocalName == "DataSource") band.DataSourceName = a.Value;
                else if (p != null && p.CanWrite && (p.PropertyType == typeof(string) || p.PropertyType.IsPrimitive))
                    p.SetValue(o, Convert.ChangeType(a.Value, p.PropertyType, CultureInfo.InvariantCulture));
                else o.Extra[a.Name.LocalName] = a.Value;
            }
        }

        private XElement SaveXml()
        {
            XElement root = WriteObject(this);
            XElement dict = dictionaryXml != null ? new XElement(dictionaryXml) : new XElement("Dictionary");
            dict.Elements("Parameter").Remove();
            foreach (Parameter p in Parameters) dict.Add(new XElement("Parameter", new XAttribute("Name", p.Name), new XAttribute("Expression", p.Expression)));
            root.AddFirst(dict);
            return root;
        }

        private static XElement WriteObject(Base o)
        {
            var e = new XElement(o.TypeName);
            foreach (var p in o.GetType().GetProperties().Where(p => p.CanWrite && p.DeclaringType != typeof(Report) && (p.PropertyType == typeof(string) || p.PropertyType.IsPrimitive)))
                e.SetAttributeValue(p.Name, Convert.ToString(p.GetValue(o), CultureInfo.InvariantCulture));
            if (o is DataBand band && (band.DataSource?.Alias ?? band.DataSourceName) is string ds) e.SetAttributeValue("DataSource", ds);
            foreach (var x in o.Extra) e.SetAttributeValue(x.Key, x.Value);
            foreach (Base c in o.Objects) e.Add(WriteObject(c));
            return e;
        }

        public void RegisterData(DataTable table, string name) => RegisterData(table.DefaultView, name);
        public void RegisterData(DataView view, string name)
        {
            dataSources.RemoveAll(d => string.Equals(d.Alias, name, StringComparison.OrdinalIgnoreCase));
            dataSources.Add(new DataSourceBase(name, view));
        }
        /// <summary>Registers each table of the set under its own name.</summary>
        public void RegisterData(DataSet data, string name) { foreach (DataTable t in data.Tables) RegisterData(t, t.TableName); }
        public DataSourceBase GetDataSource(string alias) => dataSources.FirstOrDefault(d => string.Equals(d.Alias, alias, StringComparison.OrdinalIgnoreCase));

        public Base FindObject(string name) => AllObjects.FirstOrDefault(o => o.Name == name);

        public void SetParameterValue(string name, object value)
        {
            Parameter p = Parameters.FirstOrDefault(x => x.Name == name);
            if (p == null) Parameters.Add(p = new Parameter(name));
            p.Value = value;
        }
        public object GetParameterValue(string name) => Parameters.FirstOrDefault(x => x.Name == name)?.Value;

        /// <summary>Fills the report with the registered data. Returns false when it has no page.</summary>
        public bool Prepare()
        {
            PreparedPages.Clear();
            foreach (ReportPage page in Pages)
            {
                var lines = new List<string[]>();
                var rows = new Dictionary<DataSourceBase, DataRowView>();
                foreach (BandBase band in page.Objects.OfType<BandBase>()) PrepareBand(band, lines, rows);
                // Each report page gives exactly one prepared page, however many rows its bands
                // print. FastReport's engine starts a new page whenever the bands overflow the
                // page height; here, PDFExport and PrintPrepared split the lines on their own.
                PreparedPages.Add(lines);
            }
            return PreparedPages.Count > 0;
        }

        private void PrepareBand(BandBase band, List<string[]> lines, Dictionary<DataSourceBase, DataRowView> rows)
        {
            if (!band.Visible) return;
            DataSourceBase ds = band is DataBand db ? db.DataSource ?? GetDataSource(db.DataSourceName ?? "") : null;
            if (ds != null && !ds.Enabled) return;
            int count = ds == null ? 1 : ds.View.Count;
            for (int i = 0; i < count; i++)
            {
                if (ds != null) rows[ds] = ds.View[i];
                foreach (var table in band.Objects.OfType<Table.TableObject>())
                    foreach (var row in table.Objects) lines.Add(row.Objects.OfType<TextObject>().Select(c => Calc(c.Text, rows)).ToArray());
                var texts = band.Objects.OfType<TextObject>().Where(t => t.Visible).OrderBy(t => t.Top).ThenBy(t => t.Left).ToList();
                if (texts.Count > 0) lines.Add(texts.Select(t => Calc(t.Text, rows)).ToArray());
                foreach (BandBase child in band.Objects.OfType<BandBase>()) PrepareBand(child, lines, rows);
            }
            if (ds != null) rows.Remove(ds);
        }

        /// <summary>Replaces each [Parameter] and [Source.Column] in the text by its value.</summary>
        internal string Calc(string text, Dictionary<DataSourceBase, DataRowView> rows = null)
        {
            return expression.Replace(text ?? "", m =>
            {
                // The bracketed text is only looked up as a parameter name or as Source.Column,
                // and anything else becomes an empty string. FastReport compiles and evaluates
                // bracketed text as an expression, so a text such as [a + b] works there but gives
                // "" here.
                string expr = m.Groups[1].Value.Trim();
                Parameter p = Parameters.FirstOrDefault(x => x.Name == expr);
                // A parameter without a value yields its Expression as literal text, where
                // FastReport evaluates that expression.
                if (p != null) return Convert.ToString(p.Value ?? p.Expression);
                int dot = expr.IndexOf('.');
                DataSourceBase ds = dot > 0 ? GetDataSource(expr.Substring(0, dot)) : null;
                string column = dot > 0 ? expr.Substring(dot + 1) : "";
                if (ds == null || !ds.View.Table.Columns.Contains(column)) return "";
                DataRowView row = rows != null && rows.TryGetValue(ds, out var r) ? r : ds.View.Count > 0 ? ds.View[0] : null;
                return row == null ? "" : Convert.ToString(row[column]);
            });
        }

        public void Show() => Show(true);
        public void Show(bool modal) { if (Prepare()) ShowPrepared(modal); }
        public void ShowPrepared() => ShowPrepared(true);
        public void ShowPrepared(bool modal)
        {
            if (Preview != null) { Preview.Report = this; return; }
            var form = new Form { Text = Path.GetFileNameWithoutExtension(FileName), Width = 900, Height = 700 };
            form.Controls.Add(new PreviewControl { Dock = DockStyle.Fill, Report = this });
            if (modal) form.ShowDialog(); else form.Show();
        }

        public void Print() { if (Prepare()) PrintPrepared(); }
        /// <summary>Prints the prepared lines as text on the chosen printer.</summary>
        public void PrintPrepared()
        {
            // The lines of all pages are joined into one run, so a new sheet starts only when the
            // margins are full. FastReport prints each prepared page on a sheet of its own.
            var lines = PreparedPages.SelectMany(p => p).Select(l => string.Join("   ", l)).ToList();
            using (var doc = new PrintDocument())
            using (var font = new Font(FontFamily.GenericMonospace, 9))
            {
                if (PrintSettings.Printer != "") doc.PrinterSettings.PrinterName = PrintSettings.Printer;
                doc.PrinterSettings.Copies = (short)PrintSettings.Copies;
                if (PrintSettings.ShowDialog) using (var dlg = new PrintDialog { Document = doc }) if (dlg.ShowDialog() != DialogResult.OK) return;
                int next = 0;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                    while (next < lines.Count && y + h <= e.MarginBounds.Bottom) { e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y); y += h; }
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }

        public void Export(ExportBase export, string fileName) => export.Export(this, fileName);
        public void Export(ExportBase export, Stream stream) => export.Export(this, stream);

        /// <summary>The designer is a program of its own: this stand-in edits the report's XML.</summary>
        public bool Design() => global::FastReport.Design.DesignerForm.Edit(this);

        public void Dispose() { }
    }
}

namespace FastReport.Data
{
    /// <summary>Registered data: a view of a table, under the name the report uses.</summary>
    public class DataSourceBase
    {
        public DataSourceBase(string alias, DataView view) { Name = Alias = alias; View = view; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public bool Enabled { get; set; } = true;
        public DataView View { get; }
        public int RowCount => View.Count;
    }

    public class Parameter
    {
        public Parameter(string name) { Name = name; }
        public string Name { get; }
        public string Expression { get; set; } = "";
        public object Value { get; set; }
    }
}

namespace FastReport.Barcode
{
    /// <summary>A barcode: the stand-in keeps its data as text.</summary>
    public class BarcodeObject : TextObject { }
}

namespace FastReport.Table
{
    /// <summary>A table: each row is prepared as one line of its cells.</summary>
    public class TableObject : ReportComponentBase { }
    public class TableRow : ReportComponentBase { }
    public class TableCell : TextObject { }
}
