// Stand-in for the PdfiumViewer PDF viewer control (a renderer): a document is opened and counted,
// and the viewer shows its name and number of pages instead of drawing them.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        private PdfDocument(string name, byte[] data)
        {
            Name = name;
            PageCount = Regex.Matches(System.Text.Encoding.ASCII.GetString(data), @"/Type\s*/Page(?![s\w])").Count;
        }
        public string Name { get; }
        public int PageCount { get; }
        public static PdfDocument Load(string path) => new PdfDocument(Path.GetFileName(path), File.ReadAllBytes(path));
        public static PdfDocument Load(Stream stream) { var m = new MemoryStream(); stream.CopyTo(m); return new PdfDocument("", m.ToArray()); }
        public void Dispose() { }
    }

    public class PdfViewer : UserControl
    {
        private readonly Label info = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private PdfDocument document;
        public PdfViewer() { Controls.Add(info); }
        public PdfDocument Document
        {
            get => document;
            set { document = value; info.Text = value == null ? "" : value.Name + " (" + value.PageCount + " str.)"; }
        }
    }
}
