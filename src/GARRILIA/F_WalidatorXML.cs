/*
 * Checks an XML file against an XSD schema and logs each step as a row in a grid. The constructor
 * makes sure the local schema folder exists, binds a three-column step table to dgMain and logs a
 * first row. Clicking the validate button runs ValidateXMLFile. It loads the XML, classifies the
 * root element, builds a schema file name from header elements, looks for that file locally, tries
 * a download and finally asks the user to pick a schema. Every message goes through AddRowToTable,
 * which numbers it from the shared KrokOperacji counter. The CellFormatting handler paints error
 * rows red, and the grid's context menu exports it to a semicolon-separated CSV.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace GARRILIA
{
    public partial class F_WalidatorXML : Form
    {
        /// <summary>
        /// Base address for schema downloads; the schema file name, without its folder, is appended
        /// to it.
        /// </summary>
        private const string schemaLocationOnP88site = @"http://aktualizacja.example/pliki/schemy/";
        private readonly string _fileToValidate = "";
        private readonly string _xsdLocalFolder = "";
        /// <summary>
        /// Set by the validation callback whenever an Error-severity event arrives; it is reset at
        /// the start of each run and inverted into the run's result.
        /// </summary>
        private bool errorVal;
        /// <summary>
        /// Holds the loaded XML for root classification and header lookups; each run's Load
        /// replaces its content.
        /// </summary>
        private readonly XmlDocument xDoc = new XmlDocument();
        /// <summary>
        /// Lives across runs: each run adds the chosen schema under the document's namespace and
        /// compiles the set before validating.
        /// </summary>
        private readonly XmlSchemaSet schemas = new XmlSchemaSet();
        private readonly DataTable table;
        private XmlReader reader;
        /// <summary>
        /// Step number for the next logged row; AddRowToTable post-increments it, and each run
        /// resets it to 1.
        /// </summary>
        private int KrokOperacji;

        /// <summary>
        /// Document kind detected from the root element; Brak means no known root matched and leads
        /// to the continue-anyway prompt.
        /// </summary>
        private enum TypDok
        {
            Brak = 0,
            Deklaracja = 1,
            JPK = 2,
            SprFin = 3
        }


        /// <summary>
        /// xmlToValidate is the XML path; xsdLocalFolder is where schemas are searched for and
        /// downloaded to.
        /// </summary>
        public F_WalidatorXML(string xmlToValidate, string xsdLocalFolder)
        {
            InitializeComponent();
            _fileToValidate = xmlToValidate;
            _xsdLocalFolder = xsdLocalFolder;

            try
            {
                // Creates the schema folder when it is absent, so later lookups and downloads have
                // a target.
                if (!Directory.Exists(_xsdLocalFolder)) Directory.CreateDirectory(_xsdLocalFolder);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Columns are positional: the grid styling below, the CellFormatting handler (index 2)
            // and AddRowToTable's object array all rely on the order Krok, Opis, Status.
            table = new DataTable();
            table.Columns.Add("Krok", typeof(int));
            table.Columns.Add("Opis", typeof(string));
            table.Columns.Add("Status", typeof(bool));

            dgMain.DataSource = table;
            // Binding to the table generates the three columns automatically, so they can be
            // styled by index right after DataSource is set.
            dgMain.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            dgMain.Columns[0].Width = 50;
            dgMain.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgMain.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgMain.Columns[1].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgMain.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
            dgMain.Columns[2].Width = 60;
            // The bool Status column is shown under an error header; true marks a failing step.
            dgMain.Columns[2].HeaderText = "Błąd";
            dgMain.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            lblFileToValidation.Text = "Plik do walidacji: " + Path.GetFileName(xmlToValidate).ToUpper();
            KrokOperacji = 1;
            // This first row is wiped by table.Clear when the user starts a run.
            AddRowToTable("Dodano plik do walidacji: " + Path.GetFileName(xmlToValidate).ToUpper() + ", naciśnij klawisz Sprawdź XML żeby rozpocząć", false);
        }


        /// <summary>
        /// Returns true only when a schema was loaded and compiled and no Error-severity event was
        /// reported; warnings are logged but do not fail the run. It returns false early on an XML
        /// load error, a declined prompt, no chosen schema or a schema load error.
        /// </summary>
        private bool ValidateXMLFile()
        {
            bool _res = false;
            string xsdFile = "";
            bool _valSuccess = false;

            // Restarting the numbering and clearing the grid leaves only the current run's steps
            // visible.
            KrokOperacji = 1;
            table.Clear();
            errorVal = false;
            // ładuje plik do validacji
            try
            {
                // Load parses the whole file, so malformed XML ends the run here with an error
                // row.
                xDoc.Load(_fileToValidate);
                AddRowToTable("Plik załadowano poprawnie. struktura XML wydaje się prawidłowa", false);
            }
            catch (Exception ex)
            {
                AddRowToTable("Błąd wczytania: " + ex.Message, true);
                return _valSuccess;
            }

            // szuka, czy to deklaracja lub JPK lub sprawozdanie finansowe
            var valDoc = XMLIsDeclarationFile();
            // Classifiers run in the order Deklaracja, JPK, financial statement, and the first
            // match wins.
            if (valDoc == TypDok.Brak) valDoc = XMLIsJPKFile();
            if (valDoc == TypDok.Brak) valDoc = XMLIsSprFinFile();
            // DoEvents lets the form repaint the new rows, because the whole run is synchronous on
            // the UI thread.
            Application.DoEvents();

            if (valDoc != TypDok.Brak)
            {
                AddRowToTable("Struktura pliku XML zawiera prawidłowy tag dokumentu MF lub sprawozdania", false);

                var xNode = xDoc.DocumentElement;
                string _p = "";
                // Lookups use the root's prefix. A root "tns:JPK" gives _p = "tns:", so the header
                // is searched as "tns:Naglowek". Children with a different prefix are not found.
                if (xNode.Prefix != "") _p = xNode.Prefix + ":";

                var addon = "";
                System.Xml.XmlNodeList xNodeList;
                if (valDoc == TypDok.SprFin)
                {
                    // For financial statements the name comes from the first Naglowek. Any child
                    // whose name contains WariantSprawozdania gives the variant text, and the
                    // KodSprawozdania child gives its text plus its wersjaSchemy attribute. For
                    // example, code "A", variant "1" and version "2-0" give "A(1)2-0.xsd".
                    xNodeList = xDoc.GetElementsByTagName(_p + "Naglowek");
                    if (xNodeList.Count > 0)
                    {
                        for (var i = 0; i < xNodeList[0].ChildNodes.Count; i++)
                        {
                            if (xNodeList[0].ChildNodes[i].Name.Contains("WariantSprawozdania"))
                            {
                                addon = xNodeList[0].ChildNodes[i].InnerText;
                                break;
                            }
                        }

                        for (var i = 0; i < xNodeList[0].ChildNodes.Count; i++)
                        {
                            if (xNodeList[0].ChildNodes[i].Name.Contains("KodSprawozdania"))
                            {
                                xsdFile = xNodeList[0].ChildNodes[i].InnerText + "(" + addon + ")" +
                                          xNodeList[0].ChildNodes[i].Attributes["wersjaSchemy"].Value.ToString() +
                                          ".xsd";
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // For declarations and JPK, the first WariantFormularza text is wrapped in
                    // parentheses. If KodFormularza's kodSystemowy contains "V7", the name is that
                    // attribute without spaces plus wersjaSchemy, and the variant is ignored. For
                    // example, "AB_V7 (2)" with version "1-0" gives "AB_V7(2)1-0.xsd". Otherwise
                    // the name is the element text, then the variant, then the version.
                    xNodeList = xDoc.GetElementsByTagName(_p + "WariantFormularza");
                    if (xNodeList.Count > 0) addon = "(" + xNodeList[0].InnerText + ")";

                    xNodeList = xDoc.GetElementsByTagName(_p + "KodFormularza");
                    if (xNodeList.Count > 0)
                        if (xNodeList[0].Attributes["kodSystemowy"].Value.ToString().Contains("V7"))
                            xsdFile = xNodeList[0].Attributes["kodSystemowy"].Value.ToString().Replace(" ", string.Empty) +
                                      xNodeList[0].Attributes["wersjaSchemy"].Value.ToString() + ".xsd";
                        else
                            xsdFile = xNodeList[0].InnerText + addon +
                                      xNodeList[0].Attributes["wersjaSchemy"].Value.ToString() + ".xsd";

                }

                // Jeżeli mam plik, sprawdzam czy jest na dysku
                xsdFile = Path.Combine(_xsdLocalFolder, xsdFile);
                // The file name comes from the XML content, so it is resolved against the schema
                // folder. A name such as "..\x.xsd" lands outside the folder, which skips the
                // local check and the downloads and leaves only manual selection.
                bool xsdInFolder = IsPathInFolder(xsdFile, _xsdLocalFolder);
                if (!xsdInFolder)
                    AddRowToTable("Nazwa pliku schemy wskazuje poza folder schem: " + xsdFile, true);

                if (xsdInFolder && File.Exists(xsdFile))
                {
                    AddRowToTable("Schema dla tego pliku istnieje lokalnie na dysku, plik schemy ma nazwę: " + xsdFile, false);
                    _res = true;
                }

                if (!_res && xsdInFolder)
                {
                    // jeżeli nie mam go w folderze to zobacz, czy nie możesz go pobrać ze strony RENRONEX
                    try
                    {
                        // A HEAD request that does not follow redirects checks that the file
                        // exists, and only status 200 leads to the download into the schema
                        // folder. Every exception is swallowed, leaving _res false for the next
                        // fallback.
                        AddRowToTable("Przystąpiono do próby pobrania schemy ze strony RENRONEX: " + xsdFile, false);
                        var xsdSite = schemaLocationOnP88site + Path.GetFileName(xsdFile);
                        var request = (HttpWebRequest)WebRequest.Create(xsdSite);
                        request.Method = "HEAD";
                        request.AllowAutoRedirect = false;
                        try
                        {
                            if (((HttpWebResponse)request.GetResponse()).StatusCode == HttpStatusCode.OK)
                            {
                                using (WebClient client = new WebClient())
                                    client.DownloadFile(xsdSite, Path.Combine(_xsdLocalFolder, xsdFile));
                                // Success is judged by the file appearing on disk, not by the
                                // download call returning.
                                if (File.Exists(xsdFile))
                                {
                                    AddRowToTable("Pobrano wesję schemy ze strony RENRONEX, nazwa pliku: " + xsdFile, false);
                                    _res = true;
                                }
                            }
                        }
                        catch (WebException)
                        { }
                    }
                    catch
                    { }

                    // jeżeli nie mam go w folderze, a nie udało się go pobrać ze strony RENRONEX, to pobierz go z innej witryny internetowej
                    if (!_res)
                    {
                        try
                        {
                            AddRowToTable("Przystąpiono do próby pobrania schemy z internetu: " + xsdFile, false);
                            var xsdSite = "";
                            var request = (HttpWebRequest)WebRequest.Create(xsdSite);
                            request.Method = "HEAD";
                            request.AllowAutoRedirect = false;
                            try
                            {
                                if (((HttpWebResponse)request.GetResponse()).StatusCode == HttpStatusCode.OK)
                                {
                                    using (WebClient client = new WebClient())
                                        client.DownloadFile(xsdSite, Path.Combine(_xsdLocalFolder, xsdFile));
                                    if (File.Exists(xsdFile))
                                    {
                                        AddRowToTable("Pobrano wesję schemy z internetu, nazwa pliku: " + xsdFile, false);
                                        _res = true;
                                    }
                                }
                            }
                            catch (WebException)
                            { }
                        }
                        catch
                        { }

                    }
                }
            }
            else
            {
                AddRowToTable("Struktura pliku XML nie zawiera tagu Deklaracja, JPK, prawdopodobnie nie jest to prawidłowa deklaracja XML", true);
                // If the user continues, _res is still false, so a schema must be picked by hand
                // further down.
                var res = MessageBox.Show("Struktura pliku XML nie zawiera tagu Deklaracja ani JPK, więc nie jest to plik xml z deklaracją do MF, kontynuować mimo to?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == DialogResult.No) return _valSuccess;
            }
            Application.DoEvents();

            // The root namespace logged here is also the target namespace the schema is added
            // under below.
            AddRowToTable(string.Format("Przestrzeń nazw - prefix: {0}, Uri: {1}", xDoc.DocumentElement.Prefix, xDoc.DocumentElement.NamespaceURI), false);

            // Reached when no local or downloaded schema exists, which includes unknown document
            // kinds and out-of-folder names; the dialog offers only .XSD files.
            if (!_res)
            {
                // schemy nie ma na dysku ani nie udało się jej pobrać, prosi o wskazanie pliku xsd
                if (dlgOpen.ShowDialog() == DialogResult.OK)
                {
                    xsdFile = dlgOpen.FileName;
                    AddRowToTable(string.Format("Wskazano ręcznie schemę: {0}", xsdFile), false);
                }
                else
                {
                    AddRowToTable("Nie wskazano schemy, walidacja zakończona bez sprawdzania", false);
                    return _valSuccess;
                }
            }

            AddRowToTable("Czekaj - rozpoczęto wczytywanie schemy i walidację", false);
            Application.DoEvents();

            // wczytaj schemę i skompiluj ją
            try
            {
                // Passing xsdFile as the base URI lets relative includes and imports in the schema
                // resolve from the schema's own location.
                reader = XmlReader.Create(new FileStream(xsdFile, FileMode.Open, FileAccess.Read), null, xsdFile);
                AddRowToTable("Wczytano schemę - czekaj, to może potrwać, jednak jeżeli trwa za długo, to coś nie poszło, użyj Ctr-Alt-Del i zakończ aplikację!", false);
                Application.DoEvents();
                // An unreadable schema or a compile failure throws, and the catch logs it as a
                // failed step and ends the run.
                schemas.Add(xDoc.DocumentElement.NamespaceURI, reader);
                Application.DoEvents();
                schemas.Compile();
                AddRowToTable(string.Format("Wczytano schemę {0} z pliku {1}", xDoc.DocumentElement.NamespaceURI, Path.GetFileName(xsdFile)), false);
            }
            catch (Exception ex)
            {
                AddRowToTable("Błąd wczytania schemy: " + ex.Message, true);
                return _valSuccess;
            }

            // zwaliduj plik
            AddRowToTable("Rozpoczęcie walidacji pliku XMl względem schematu", false);
            Application.DoEvents();
            // The file is reloaded as an XDocument with line info so that validation errors can
            // report e.Exception.LineNumber.
            XDocument doc = XDocument.Load(_fileToValidate, LoadOptions.SetLineInfo);
            // The callback receives every event instead of stopping at the first. Errors set
            // errorVal, while warnings are shown red but do not change the result.
            doc.Validate(schemas, (object sender, ValidationEventArgs e) =>
            {
                switch (e.Severity)
                {
                    case XmlSeverityType.Error:
                        AddRowToTable(string.Format("Błąd w linii {0}: {1} ", e.Exception.LineNumber, e.Message),
                            true);
                        errorVal = true;
                            break;

                    case XmlSeverityType.Warning:
                        AddRowToTable(string.Format("Ostrzeżenie: {0}", e.Message), true);
                        break;
                }
            });
            Application.DoEvents();

            // wynik walidacji
            _valSuccess = !errorVal;
            // The final row carries the error flag, so a failed run ends on a red row.
            AddRowToTable(
                string.Format("Dokument XML {0}", errorVal ? "nie przeszedł weryfikacji" : "został poprawnie zweryfikowany"),
                errorVal);
            return _valSuccess;
        }


        /// <summary>
        /// Accepts the folder itself or any path below it. Both are turned into full paths,
        /// trailing separators are trimmed and the comparison ignores case; an empty argument
        /// stands for the current directory. With folder "C:\S", "C:\S\a.xsd" is true and
        /// "C:\Sx\a.xsd" is false, because a separator must follow the base. Any path exception
        /// returns false.
        /// </summary>
        private static bool IsPathInFolder(string path, string folder)
        {
            try
            {
                var basePath = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                var fullPath = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path)
                    .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                return string.Equals(fullPath, basePath, StringComparison.OrdinalIgnoreCase) ||
                       fullPath.StartsWith(basePath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// All three classifiers compare the root's qualified name with the expected local name
        /// under the root's own prefix, and return Brak otherwise.
        /// </summary>
        private TypDok XMLIsDeclarationFile()
        {
            var Result = TypDok.Brak;
            string _p = "";
            if (xDoc != null)
            {
                var xNode = xDoc.DocumentElement;
                if (xNode.Prefix != "") _p = xNode.Prefix + ":";
                if (xNode.Name == _p + "Deklaracja") Result = TypDok.Deklaracja;
            }
            return Result;
        }

        private TypDok XMLIsJPKFile()
        {
            var Result = TypDok.Brak;
            string _p = "";
            if (xDoc != null)
            {
                var xNode = xDoc.DocumentElement;
                if (xNode.Prefix != "") _p = xNode.Prefix + ":";
                if (xNode.Name == _p + "JPK") Result = TypDok.JPK;
            }
            return Result;
        }

        private TypDok XMLIsSprFinFile()
        {
            var Result = TypDok.Brak;
            string _p = "";
            if (xDoc != null)
            {
                var xNode = xDoc.DocumentElement;
                if (xNode.Prefix != "") _p = xNode.Prefix + ":";
                // Five root names count as a financial statement.
                if (xNode.Name == _p + "SkonsolidowanaJednostkaInna" || xNode.Name == _p + "JednostkaInna" ||
                    xNode.Name == _p + "JednostkaMikro" || xNode.Name == _p + "JednostkaMala" ||
                    xNode.Name == _p + "JednostkaEmitent") Result = TypDok.SprFin;
            }
            return Result;
        }


        /// <summary>
        /// Writes each visible column's header and each visible cell's ToString text, with null
        /// written as empty. Every value is followed by the separator, so each line ends with one.
        /// An empty grid returns before any dialog appears.
        /// </summary>
        private void ExtractDatagridToCSV(DataGridView dgv, string _separator)
        {
            if (dgv.Rows.Count == 0) return;

            var _csv = new StringBuilder();
            var _key = "";

            for (var i = 0; i < dgv.Columns.Count; i++)
                if (dgv.Columns[i].Visible == true) _key += dgv.Columns[i].HeaderText + _separator;

            _csv.Append(_key + Environment.NewLine);

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (!row.IsNewRow)
                {
                    for (var i = 0; i < row.Cells.Count; i++)
                        if (row.Cells[i].Visible == true) _csv.Append(row.Cells[i].Value?.ToString() + _separator);
                    _csv.Append(Environment.NewLine);
                }
            }
            var sd = new SaveFileDialog
            {
                Filter = @"Pliki CSV (*.csv)|*.csv",
                Title = @"Eksport danych do formatu CSV",
                InitialDirectory = System.Environment.SpecialFolder.Desktop.ToString()
            };
            if (sd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is overwritten (append false) and written with Encoding.Default;
                    // any write exception shows only a generic message.
                    using (var sw = new StreamWriter(sd.FileName, false, Encoding.Default))
                        sw.WriteLine(_csv.ToString());
                    MessageBox.Show(string.Format("Wyeksportowano dane do pliku: {0}", sd.FileName));
                }
                catch
                {
                    MessageBox.Show("Wystąpiły problemy z zapisaniem danych do pliku");
                }

            }

        }


        /// <summary>
        /// Adds a row with the current step number, then moves the current cell to the last row so
        /// the grid scrolls along with the run.
        /// </summary>
        private void AddRowToTable(string msg, bool err)
        {
            object[] row = { KrokOperacji++, msg, err };
            table.Rows.Add(row);
            dgMain.CurrentCell = dgMain.Rows[dgMain.Rows.Count - 1].Cells[0];
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disabling both buttons stops the run from being restarted, or the form closed, while
        /// DoEvents handles input; finally re-enables them even if validation throws. On success
        /// the form closes with DialogResult OK; otherwise it stays open showing the log.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            try
            {
                btnExit.Enabled = false;
                btnValidate.Enabled = false;

                if (ValidateXMLFile())
                {
                    MessageBox.Show("Plik został sprawdzony i wydaje się prawidłowy");
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            finally
            {
                btnExit.Enabled = true;
                btnValidate.Enabled = true;
            }
        }

        /// <summary>
        /// Once a row's Status cell is true, the whole row's text is painted red.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2 && Convert.ToBoolean(e.Value))
            {
                dgMain.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }


        }

        /// <summary>
        /// Exports the step log with a semicolon separator.
        /// </summary>
        private void cmsMenu_EksportDoCSV_Click(object sender, EventArgs e)
        {
            ExtractDatagridToCSV(dgMain, ";");
        }
    }
}
