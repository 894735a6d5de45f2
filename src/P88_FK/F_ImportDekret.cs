/*
 * Lets the user pick an import template kept in fksTransTxt rows with TT='D', builds grid columns
 * from that template, fills the grid from clipboard text or a delimited text file, and on save
 * turns the grid into the typed DataTable exposed by Dekrety. A template is one header row with
 * Lp=0, holding the date format, quote character, separator, encoding and the counts of lines to
 * skip, plus detail rows with Lp>0 that name the field in each column position. OpenTemplates
 * loads the headers, OpenTemplateDetail makes one column per detail row, PasteFromExcel and
 * ImportFromCSV fill cells by position, and ValidateRows copies only columns matched to a known
 * field. Templates can also be written to XML, and read back from a local file or from one fetched
 * through P88XMLSlowniki, which inserts new header and detail rows. The last template and the
 * hide-columns choice are kept through FormSettingStore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using norneVia;
using lanroVio;
using TorsaTec;

namespace P88_FK
{
    public partial class F_ImportDekret : Form
    {
        /// <summary>
        /// Per-form settings store for "Szablon" and "UkryjKolumny"; it is created after
        /// InitializeComponent, which sets the Name it is keyed by.
        /// </summary>
        FormSettingStore frmSetting;

        public F_ImportDekret()
        {
            InitializeComponent();
            // Columns are made in code by OpenTemplateDetail, so automatic column generation from
            // a data source is turned off.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            frmSetting = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Catalogue of known import fields; each entry supplies the name matched against template
        /// fields, the target column name nazwaDB, a data type code, a display width and an
        /// alignment code. It also sets the full column list of dtDekrety.
        /// </summary>
        List<PolImpDekStruct> listaTypowPol = ListaPolDekrClass.ListaPolDekr();

        /// <summary>
        /// dtTemplates feeds the template combo, dtTemplateDetail holds the selected template's
        /// fields and dtDekrety is the result built by ValidateRows.
        /// </summary>
        DataTable dtTemplates, dtTemplateDetail, dtDekrety;

        /// <summary>
        /// Null until a save with at least one grid row has run ValidateRows; after a failed
        /// validation it still holds the rows built so far, with failed cells left unset.
        /// </summary>
        public DataTable Dekrety
        {
            get { return dtDekrety; }
        }



        private void F_ImportDekret_Load(object sender, EventArgs e)
        {
            // Templates and columns are ready before the form is first shown, when the stored
            // checkbox state is applied.
            OpenTemplates();
        }

        private void F_ImportDekret_Shown(object sender, EventArgs e)
        {
            // The default "T" hides unknown-field columns. If the stored value differs from the
            // designer's checked state, CheckedChanged fires and reapplies visibility to the
            // columns already built. The value read is kept in Tag so SaveIt writes the setting
            // only when the user changed it.
            chbUkryjKolumny.Checked = frmSetting.GetSettingValue("UkryjKolumny", "T") == "T";
            chbUkryjKolumny.Tag = chbUkryjKolumny.Checked;
        }

        private void btnPasteFromExcel_Click(object sender, EventArgs e)
        {
            PasteFromExcel();
        }

        private void btnImportCSV_Click(object sender, EventArgs e)
        {
            ImportFromCSV();
        }

        private void cbSzablonImportu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only selections made while the combo has focus rebuild the columns here;
            // OpenTemplates calls OpenTemplateDetail itself after its own DataSource and
            // SelectedValue assignments.
            if (cbSzablonImportu.Focused)
            {
                EnableControls(cbSzablonImportu.SelectedItem != null);
                OpenTemplateDetail();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveIt();
        }

        private void F_ImportDekret_KeyDown(object sender, KeyEventArgs e)
        {

            // A key combination found in Parametry.accelHash is marked handled even when its case
            // does nothing, as for Insert; other keys pass on unless they are Ctrl+V in the grid.
            e.Handled = false;
            AcceleratorKey keyPressed = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(keyPressed))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.InsertDict:
                        // The add and edit shortcuts act only while the template combo has focus;
                        // elsewhere they are swallowed without effect.
                        if (cbSzablonImportu.Focused) AddEdit_Szablon(true);
                        break;
                    case Accelerators.Edit:
                        if (cbSzablonImportu.Focused) AddEdit_Szablon(false);
                        break;
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveIt();
                        break;
                    case Accelerators.Insert: break;

                }
                //Jeżeli obsłużyliśmy już klawisz, to nie chcemy żeby 
                //zdarzenie spowodowało dalsze akcje
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control && dgMain.Focused)
            {
                PasteFromExcel();
                //Jeżeli obsłużyliśmy już klawisz, to nie chcemy żeby 
                //zdarzenie spowodowało dalsze akcje
                e.Handled = true;
            }


        }

        private void chbUkryjKolumny_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn col in dgMain.Columns)
            {
                // Only columns with no Tag, those whose field did not match the catalogue, are
                // shown or hidden; known fields stay visible.
                if (col.Tag == null) col.Visible = !chbUkryjKolumny.Checked;
            }
        }

        private void ctxMenu_Wklej_Click(object sender, EventArgs e)
        {
            PasteFromExcel();
        }


        #region methods
        //otwiera wszystkie szablony
        private void OpenTemplates(int szablonID = -1)
        {
            // Rows and columns are cleared first, and the DataSource is set to null so the combo
            // drops the old list before being rebound.
            dgMain.Rows.Clear();
            dgMain.Columns.Clear();

            cbSzablonImportu.DataSource = null;

            dtTemplates = new DataTable();
            // Header rows are those with Lp=0; the display text joins Typ and Nr, so a header with
            // null Typ and Nr 3 shows as " - 3".
            CommonInfo.OpenSQLDataTable(@"SELECT ID, Nr, Napis=Isnull(Typ,'')+' - '+Convert(varchar(5),Nr), Format, Ogr, Sep, Kodowanie, LinieP, LinieK
FROM fksTransTxt WHERE(TT = 'D') AND (Lp = 0) ORDER By Napis", out dtTemplates);
            cbSzablonImportu.DisplayMember = "Napis";
            cbSzablonImportu.ValueMember = "ID";


            cbSzablonImportu.DataSource = dtTemplates;
            // An explicit ID, passed after an XML import, wins; otherwise the stored "Szablon"
            // value is tried, with "0" when nothing is stored.
            if (szablonID != -1)
                cbSzablonImportu.SelectedValue = szablonID;
            else
                cbSzablonImportu.SelectedValue = Convert.ToInt32(frmSetting.GetSettingValue("Szablon", "0"));

            // Tag keeps the ID selected on opening, or -1 when nothing is selected, so SaveIt
            // stores "Szablon" only when the choice changed.
            cbSzablonImportu.Tag = cbSzablonImportu.SelectedItem == null ? -1 : Convert.ToInt32(cbSzablonImportu.SelectedValue);
            EnableControls(cbSzablonImportu.SelectedItem != null);
            OpenTemplateDetail();
        }
        //otwiera szczegóły szablonu
        private void OpenTemplateDetail()
        {
            dgMain.Columns.Clear();
            // With no template selected, nrTemplate stays 0 and the query asks for the detail rows
            // of Nr 0.
            byte nrTemplate = 0;
            if (cbSzablonImportu.SelectedItem != null)
                nrTemplate = Convert.ToByte(((DataRowView)cbSzablonImportu.SelectedItem)["Nr"]);

            string fldName;
            dtTemplateDetail = new DataTable();
            // Detail rows ordered by Lp give one grid column each in that order, so a column's
            // position is the field's position in each source line.
            CommonInfo.OpenSQLDataTable(String.Format("SELECT LP, Typ, Format, Ogr FROM fksTransTxt WHERE (TT='D') AND (Nr={0}) AND (Lp>0) ORDER By lp", nrTemplate), out dtTemplateDetail);
            DataGridViewTextBoxColumn col;
            int idxSearch;
            for (int i = 0; i < dtTemplateDetail.Rows.Count; i++)
            {

                fldName = Convert.ToString(dtTemplateDetail.Rows[i]["Typ"]);

                // Case-insensitive match on the catalogue name; a hit gives the column the
                // catalogue's nazwaDB as both header and Name.
                idxSearch = listaTypowPol.FindIndex(x => x.nazwa.Equals(fldName, StringComparison.CurrentCultureIgnoreCase));

                col = new DataGridViewTextBoxColumn();
                if (idxSearch >= 0)
                {
                    fldName = listaTypowPol[idxSearch].nazwaDB;

                    col.HeaderText = fldName;

                }
                else
                {
                    // An unmatched field gets a generated name: an empty Typ at Lp 4 becomes "Pole
                    // 4", then spaces are removed, giving the name "Pole4" and the header
                    // "~Pole4".
                    if (fldName == string.Empty)
                        fldName = string.Format("Pole {0}", Convert.ToInt32(dtTemplateDetail.Rows[i]["Lp"]));
                    // Once every "~" is replaced by "_", the name cannot start with "~", so the
                    // header always receives a leading "~".
                    fldName = fldName.Replace(" ", "").Replace("~", "_");

                    col.HeaderText = fldName.StartsWith("~") ? fldName : "~" + fldName;
                    // An unmatched column follows the hide checkbox when created; its Tag stays
                    // null, which both the checkbox handler and ValidateRows rely on.
                    col.Visible = !chbUkryjKolumny.Checked;
                }
                col.Name = fldName;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (idxSearch >= 0)
                {
                    // The catalogue entry in Tag is what ImportFromCSV and ValidateRows read for
                    // the data type and the target column name.
                    col.Tag = listaTypowPol[idxSearch];
                    col.Width = listaTypowPol[idxSearch].dlugoscWyswietlana;
                    // Alignment code "R" gives right, "C" centre and any other value left, for
                    // both the header and the cells.
                    switch (listaTypowPol[idxSearch].wyrownanie)
                    {
                        case "R":
                            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            break;
                        case "C":
                            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            break;
                        default:
                            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                            break;
                    }
                }
                dgMain.Columns.Add(col);
            }
        }
        private void PasteFromExcel()
        {
            // Reads the clipboard as text, one grid row per line and one cell per tab-separated
            // value, by position.
            string clip = Clipboard.GetText();

            if (clip == string.Empty) return;

            // Line feeds are removed and lines split on carriage returns, so "a\tb\r\nc\td\r\n"
            // gives the rows "a\tb" and "c\td" and empty lines are dropped; text with bare "\n"
            // line ends becomes a single row.
            string[] rows = clip.Replace("\n", "").Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
            // Reached when the clipboard holds only line breaks.
            if (rows.Length < 1)
            {
                // The message is shown on its own thread by SplashInfoThread.DoWork, which
                // receives the text as its start argument; this pattern recurs below.
                new System.Threading.Thread(lanroVio.SplashInfoThread.DoWork).Start("Brak danych w schowku");
                return;
            }

            if (dgMain.ColumnCount < 1)
            {
                new System.Threading.Thread(lanroVio.SplashInfoThread.DoWork).Start("Wybierz szablon");
                return;
            }
            // Pasted data replaces earlier rows, with exactly one grid row per line.
            dgMain.Rows.Clear();
            dgMain.Rows.Add(rows.Length);
            int row = 0;
            int col = 0;
            // Parse the rows
            foreach (string rowtxt in rows)
            {
                string[] cells = rowtxt.Split('\t');
                foreach (string cell in cells)
                {
                    // Values past the template's column count are dropped; a short line leaves its
                    // remaining cells null, which ValidateRows later marks as errors in typed
                    // columns.
                    if (col < dgMain.ColumnCount)
                        dgMain[col, row].Value = cell;
                    col++;
                }
                row++;
                col = 0;
            }
        }

        void ImportFromCSV()
        {
            // Both a selected template and at least one built column are needed, since the
            // template header row supplies the file settings.
            if (dgMain.ColumnCount < 1 || cbSzablonImportu.SelectedItem == null)
            {
                new System.Threading.Thread(lanroVio.SplashInfoThread.DoWork).Start("Wybierz szablon");
                return;
            }
            DataRowView drView = ((DataRowView)cbSzablonImportu.SelectedItem);

            int linieP = 0, linieK = 0, col = 0, row = 0;
            // The separator comes from the template, else from CommonInfo.CSVSeparator; only its
            // first character is used to split lines.
            string separator = (drView["Sep"] as string ?? CommonInfo.CSVSeparator);
            Encoding enc = null;
            Int16 kodowanie = 0;
            if (drView["Kodowanie"] != System.DBNull.Value)
                kodowanie = Convert.ToInt16(drView["Kodowanie"]);

            // Kodowanie codes: 1 ISO-8859-2, 2 UTF-8, 3 IBM852, 4 Windows-1250; any other value,
            // including a null column read as 0, uses Encoding.Default.
            switch (kodowanie)
            {
                case 1: enc = System.Text.Encoding.GetEncoding("iso-8859-2");
                    break;
                case 2: enc = System.Text.Encoding.GetEncoding("utf-8");
                    break;
                case 3: enc = System.Text.Encoding.GetEncoding("ibm852");
                    break;
                case 4: enc = System.Text.Encoding.GetEncoding("windows-1250");
                    break;
                default: enc = System.Text.Encoding.Default;
                    break;
            }
            // LinieP lines are skipped at the start and LinieK at the end; a null column counts as
            // 0.
            if (drView["LinieP"] != System.DBNull.Value)
                linieP = Convert.ToInt32(drView["LinieP"]);
            if (drView["LinieK"] != System.DBNull.Value)
                linieK = Convert.ToInt32(drView["LinieK"]);
            // The first character of Ogr is the quote character stripped from both ends of each
            // value; a null Ogr gives a space, so values are then space-trimmed.
            char spr = (drView["ogr"] as string ?? " ").ToCharArray()[0];

            // The template's date pattern is turned into a .NET pattern: the default "DD-MM-RRRR"
            // becomes "dd-MM-yyyy", and "rrrr.mm.dd" becomes "yyyy.MM.dd" because of the
            // upper-casing.
            string format = (drView["Format"] as string ?? "DD-MM-RRRR").Trim().ToUpper().Replace("R", "y").Replace("D", "d");


            // The grid is cleared before the file dialog opens, so cancelling the dialog leaves it
            // empty.
            dgMain.Rows.Clear();
            using (OpenFileDialog dlg = new OpenFileDialog())
            {

                dlg.Filter = "Pliki tekstowe|*.csv;*.txt|Wszystkie pliki|*.*";
                dlg.Title = "Wskaż plik do importu wg wybranego szablonu";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The whole file is read at once in the template's encoding.
                    string[] txt = File.ReadAllLines(dlg.FileName, enc);
                    int totalLines = txt.Length;

                    // Lines that yield no non-empty field, being blank or made only of separators,
                    // are subtracted from the count used to size the grid.
                    for (int i = txt.Length - 1; i >= 0; i--)
                        if (txt[i].Split(new char[] { separator[0] }, StringSplitOptions.RemoveEmptyEntries).Length == 0) totalLines -= 1;

                    // More counted lines than skipped ones are needed; with 10 counted lines,
                    // LinieP 1 and LinieK 1, the grid gets 8 rows filled from line indexes 1 to 8.
                    if (txt.Length == 0 || totalLines <= (linieP + linieK))
                    {
                        MessageBox.Show("Wskazany plik nie zawiera wymaganej liczby wierszy", "Uwaga");
                        return;
                    }
                    dgMain.Rows.Add(totalLines - linieP - linieK);
                    for (int i = linieP; i < (totalLines - linieK); i++)
                    {
                        // Splitting without removing empty entries keeps empty fields in place, so
                        // each value stays in its template column.
                        foreach (string item in txt[i].Split(separator[0]))
                        {
                            string s = item;
                            if (col < dgMain.ColumnCount)
                            {
                                // All leading and trailing quote characters are trimmed; with Ogr
                                // starting with a double quote, a value written as "abc" in quotes
                                // becomes abc.
                                s = s.TrimStart(spr).TrimEnd(spr);
                                // Date parsing is applied only to catalogue columns of type "D";
                                // other columns keep the text as read.
                                if (dgMain.Columns[col].Tag != null && ((PolImpDekStruct)dgMain.Columns[col].Tag).typDanych == "D")
                                {
                                    string dateText = s.Trim();
                                    s = dateText;
                                    // Parsing is only tried when the trimmed text has exactly the
                                    // length of the pattern. A text of another length, or one that
                                    // fails to parse, stays in the cell as read, so ValidateRows
                                    // reads it or marks it as an error instead of a bad date being
                                    // lost as a blank value.
                                    if (dateText.Length == format.Length)
                                    {
                                        try
                                        {
                                            // Text matching the pattern is rewritten as the
                                            // current culture's short date string, which
                                            // ValidateRows later reads back with DateTime.Parse in
                                            // the same culture.
                                            s = DateTime.ParseExact(dateText, format, System.Globalization.CultureInfo.InvariantCulture).ToShortDateString();
                                        }
                                        catch
                                        { }
                                    }
                                }
                                dgMain[col, row].Value = s;

                            }
                            col++;
                        }
                        col = 0;
                        row++;
                    }
                }

            }
        }

        private void EnableControls(bool enable)
        {
            // The toolbar and the grid are usable only while a template is selected.
            bindingNavi.Enabled = enable;
            dgMain.Enabled = enable;
        }

        //sprawdza wiersze pod kątem poprawności
        private bool ValidateRows()
        {
            // Any failing cell clears ret, but parsing goes on over all cells so every bad cell
            // gets its ErrorText.
            bool ret = true;
            dtDekrety = new DataTable();
            DataRow drNew;
            DataColumn dtCol;
            string s = string.Empty;
            //dodanie kolumn
            for (int k = 0; k < listaTypowPol.Count; k++)
            {
                switch (listaTypowPol[k].typDanych)
                {
                    case "D": dtCol = new DataColumn(listaTypowPol[k].nazwaDB, typeof(DateTime));
                        break;
                    case "N": dtCol = new DataColumn(listaTypowPol[k].nazwaDB, typeof(decimal));
                        break;
                    case "I": dtCol = new DataColumn(listaTypowPol[k].nazwaDB, typeof(int));
                        break;
                    default: dtCol = new DataColumn(listaTypowPol[k].nazwaDB, typeof(string));
                        break;
                }
                dtDekrety.Columns.Add(dtCol);
            }

            // One DataRow is added per grid row, also for rows where some cells failed.
            for (int i = 0; i < dgMain.Rows.Count; i++)
            {
                drNew = dtDekrety.NewRow();
                for (int j = 0; j < dgMain.Columns.Count; j++)
                {
                    // Only columns matched to the catalogue are copied, into the column named by
                    // the entry's nazwaDB.
                    if (dgMain.Columns[j].Tag != null)
                    {
                        s = ((PolImpDekStruct)dgMain.Columns[j].Tag).nazwaDB;
                        switch (((PolImpDekStruct)dgMain.Columns[j].Tag).typDanych)
                        {
                            case "D":
                                try
                                {
                                    // A null cell value throws here on ToString and is caught, so
                                    // the cell is marked as an error just like unparsable text; an
                                    // empty text is stored as DBNull.
                                    string test = dgMain[j, i].Value.ToString();
                                    if (!string.IsNullOrEmpty(test)) drNew[s] = DateTime.Parse(dgMain[j, i].Value.ToString());
                                    else drNew[s] = DBNull.Value;
                                }
                                catch (Exception e)
                                {
                                    dgMain[j, i].ErrorText = e.Message;
                                    ret = false;
                                }
                                break;
                            case "N":
                                try
                                {
                                    string test = dgMain[j, i].Value.ToString();
                                    // decimal.Parse uses the current culture, so the decimal
                                    // separator in the data must follow the system settings.
                                    if (!string.IsNullOrEmpty(test)) drNew[s] = decimal.Parse(dgMain[j, i].Value.ToString());
                                    else drNew[s] = DBNull.Value;
                                }
                                catch (Exception e)
                                {
                                    dgMain[j, i].ErrorText = e.Message;
                                    ret = false;
                                }
                                break;
                            case "I":
                                try
                                {
                                    string test = dgMain[j, i].Value.ToString();
                                    // For example "12" is stored as 12, while "12.5" fails to
                                    // parse and marks the cell.
                                    if (!string.IsNullOrEmpty(test)) drNew[s] = int.Parse(test);
                                    else drNew[s] = DBNull.Value;
                                }
                                catch (Exception e)
                                {
                                    dgMain[j, i].ErrorText = e.Message;
                                    ret = false;
                                }
                                break;
                            default:
                                // Text columns have no catch around them; a null cell here
                                // is stored as an empty string.
                                drNew[s] = Convert.ToString(dgMain[j, i].Value);
                                break;
                        }
                    }
                }
                dtDekrety.Rows.Add(drNew);
            }
            return ret;
        }

        private void AddEdit_Szablon(bool addNew)
        {
            // A new template is requested with ID -1; editing passes the selected template's ID.
            int IDTemplate = -1;
            if (!addNew && cbSzablonImportu.SelectedItem != null)
                IDTemplate = Convert.ToInt32(cbSzablonImportu.SelectedValue);

            // F_SzablonyCSV receives the template ID and "D"; on OK the list is reloaded, which
            // selects the template stored in settings rather than the one just edited.
            using (F_SzablonyCSV frm = new F_SzablonyCSV(IDTemplate, "D"))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    OpenTemplates();
            }
        }
        private void SaveIt()
        {
            // The empty-grid test comes first; ValidateRows then builds dtDekrety, and
            // ValidateChildren runs only if it succeeded, firing the combo's Validating handler,
            // which fails when no template is selected.
            if (dgMain.Rows.Count == 0
                || !ValidateRows()
                || !this.ValidateChildren())
            {
                MessageBox.Show("Wystąpiły błędy walidacji bądź brak pozycji spełniających kryteria", "Uwaga");
                return;
            }

            // Each setting is written only when it differs from the value kept in Tag at load
            // time.
            if (chbUkryjKolumny.Checked != Convert.ToBoolean(chbUkryjKolumny.Tag))
                frmSetting.SetSettingValue("UkryjKolumny", chbUkryjKolumny.Checked ? "T" : "N");
            if (cbSzablonImportu.SelectedItem != null && Convert.ToInt32(cbSzablonImportu.SelectedValue) != Convert.ToInt32(cbSzablonImportu.Tag))
                frmSetting.SetSettingValue("Szablon", Convert.ToInt32(cbSzablonImportu.SelectedValue).ToString());


            // An OK result tells the caller that Dekrety holds the validated rows.
            DialogResult = DialogResult.OK;
            Close();
        }

        //zabezpiecza tekst wstawiany do zapytania SQL
        private static string SqlText(object value)
        {
            // Doubles each single quote so the text stays inside one quoted SQL literal, for
            // example O'Neil becomes O''Neil; a null value gives an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }


        #endregion methods

        private void cbSzablonImportu_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling makes ValidateChildren in SaveIt return false; with AutoValidate set to
            // EnableAllowFocusChange the user can still move focus while the error icon is shown.
            e.Cancel = cbSzablonImportu.SelectedItem == null;
            if (e.Cancel) errorProv.SetError(cbSzablonImportu, "Musisz wybrać szablon");
        }

        private void cbSzablonImportu_RightToLeftChanged(object sender, EventArgs e)
        {
            // The Validating handler only ever sets the error, so this handler is where the
            // combo's error icon is cleared.
            errorProv.SetError(cbSzablonImportu, String.Empty);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (cbSzablonImportu.SelectedItem != null && MessageBox.Show("Czy na pewno chcesz usunąć szablon?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Deletes the header and every detail row sharing the selected template's Nr, then
                // reloads the list.
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("DELETE FROM fksTransTxt WHERE TT='{0}' AND Nr={1}", "D", Convert.ToInt16(((DataRowView)cbSzablonImportu.SelectedItem)["Nr"])));
                OpenTemplates();
            }

        }

        private void btnAdd_Szablon_Click(object sender, EventArgs e)
        {
            AddEdit_Szablon(true);
        }

        private void btnEdit_Szablon_Click(object sender, EventArgs e)
        {
            AddEdit_Szablon(false);
        }

        #region temp_XML
        private void btnXML_Click(object sender, EventArgs e)
        {
            // Writes the selected template to an XML file that ReadFromXML can load back.
            SaveToXML();
        }
        private void ctxWczytajXML_Click(object sender, EventArgs e)
        {
            // The open dialog starts in the application's folder.
            string appPath = Path.GetDirectoryName(Application.ExecutablePath);
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "Pliki XML (*.XML)|*.XML";
            dlgOpen.InitialDirectory = appPath;

            if (dlgOpen.ShowDialog() == DialogResult.OK)
            {
                ReadFromXML(dlgOpen.FileName);
            }


        }

        private void ReadFromXML(string xmlFileName)
        {
            // Any exception from reading, deserializing or the SQL calls ends in one message box;
            // rows already inserted by then remain.
            try
            {
                P88XML_ImportDekCSV importObj = new P88XML_ImportDekCSV();
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(P88XML_ImportDekCSV));
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Open))
                using (System.Xml.XmlReader xml = System.Xml.XmlReader.Create(fs))
                    importObj = (P88XML_ImportDekCSV)serializer.Deserialize(xml);


                // Files whose kodFormularza.KodSystemowy is not this type's name are rejected
                // before anything is written.
                if (importObj.kodFormularza.KodSystemowy != "P88XML_ImportDekCSV")
                {
                    MessageBox.Show("Błedny typ formularza konstrukcji sprawozdania");
                    return;
                }
                if (importObj.Wiersze.Count == 0)
                {
                    new System.Threading.Thread(lanroVio.SplashInfoThread.DoWork).Start("W pliku nie znaleziono definicji wierszy");
                    return;
                }

                // A header whose Typ equals the file's Nazwa blocks the import, so a template name
                // is loaded only once; the comparison follows the database collation.
                if (Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fksTransTxt WHERE (TT='D') AND (Lp=0) AND Typ='" + SqlText(importObj.Nazwa) + "'")) > 0)
                {
                    new System.Threading.Thread(lanroVio.SplashInfoThread.DoWork).Start("Wskazany plik zawiera definicję, która jest już wczytana: " + importObj.Nazwa);
                    return;
                }

                // The progress window has no bar; DoEvents lets it paint before the inserts run.
                lanroVio.F_ProgressForm frm = new lanroVio.F_ProgressForm();
                frm.HideProgressBar = true;
                frm.StepMsg = "Wczytanie pliku ";
                frm.InfoMsg = "Konstrukcja importu " + importObj.Nazwa;
                frm.Show();
                Application.DoEvents();

                byte nrKonstrukcji = 0;
                // The new Nr is one past the highest header Nr, or 1 when none exists; a highest
                // Nr of 7 gives 8.
                nrKonstrukcji = Convert.ToByte(lanroVio.CommonInfo.ReturnSingleValueFromSQL("SELECT ISNULL(MAX(nr),0) AS Nr FROM fksTransTxt WHERE (TT='D') AND (Lp=0) "));
                nrKonstrukcji = (byte)(nrKonstrukcji + 1);
                // Empty Ogranicznik and Separator are stored as NULL, so ImportFromCSV falls back
                // to a space and CommonInfo.CSVSeparator; LinieP, LinieK and Kodowanie are written
                // as bare numbers.
                if (lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"insert into fksTransTxt (TT, Nr, Lp, Typ, Format, Ogr, LinieP, LinieK, Sep, Kodowanie, Aktualizacja, Uzytkownik)
VALUES ('D', {0}, 0, '{1}', '{2}', {3},{4},
{5},{6}, {7}, GETDATE(), '{8}')", nrKonstrukcji,
                    SqlText(importObj.Nazwa),
                    SqlText(importObj.FormatDaty),
                    importObj.Ogranicznik == string.Empty ? "NULL" : "'" + SqlText(importObj.Ogranicznik) + "'",
                    importObj.LinieP,
                    importObj.LinieK,
                    importObj.Separator == string.Empty ? "NULL" : "'" + SqlText(importObj.Separator) + "'",
                    importObj.Kodowanie,
                    SqlText(lanroVio.CommonInfo.LoginName))) == 0)
                {
                    // When the header insert affects no row, the detail rows are not inserted.
                    new System.Threading.Thread(lanroVio.SplashInfoThread.DoWork).Start("Nie udało się wczytać definicji importu");
                    return;
                }
                // The new template's ID is read back by its Nr so the reloaded list can select it.
                int IDTemplate = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL(String.Format("SELECT ID FROM fksTransTxt WHERE TT='D' AND (Lp=0) AND (Nr={0})", nrKonstrukcji)));
                // wczytujemy wiersze z pliku
                int howMany = importObj.Wiersze.Count;
                for (int row = 0; row < howMany; row++)
                {
                    // Each detail row keeps the Lp from the file and its field name in Typ, under
                    // the new Nr.
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format(@"insert into fksTransTxt (TT, Nr, Lp, Typ, Aktualizacja, Uzytkownik)
VALUES ('D', {0},{1}, '{2}', GETDATE(),'{3}')", nrKonstrukcji,
                            importObj.Wiersze[row].Lp,
                            SqlText(importObj.Wiersze[row].Nazwa),
                            SqlText(lanroVio.CommonInfo.LoginName)));
                    frm.StepMsg = "Dodawanie wiersza " + importObj.Wiersze[row].Lp.ToString();
                }

                frm.Close();
                // Reloading with the new ID selects the imported template instead of the one
                // stored in settings.
                OpenTemplates(IDTemplate);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd importu XML: " + ex.Message + (ex.InnerException != null ? "\nOpis: " + ex.InnerException.Message : string.Empty), "Błąd");

            }
        }

        public void SaveToXML()
        {
            // Does nothing when no template is selected.
            if (cbSzablonImportu.SelectedItem == null) return;
            DataTable dtKonstrukcja = new DataTable();
            // Lp>=0 returns both the header and the detail rows of the selected template's Nr; the
            // code below reads Rows[0] as the header.
            lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT ID, TT, Lp, Typ, Format, Ogr, LinieP, LinieK, Sep, Kodowanie, Aktualizacja, Uzytkownik 
 from fksTransTxt WHERE (TT='D') AND (Lp>=0) AND Nr={0}", Convert.ToByte(((DataRowView)cbSzablonImportu.SelectedItem)["Nr"])), out dtKonstrukcja);


            // Fewer than two rows means the template has no field definitions to export.
            if (dtKonstrukcja.Rows.Count < 2)
            {
                new System.Threading.Thread(lanroVio.SplashInfoThread.DoWork).Start("Szablon nie zawiera definicji");
                return;
            }
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                P88XML_ImportDekCSV serObj = new P88XML_ImportDekCSV();

                // Null columns become empty strings, which ReadFromXML turns back into NULL for
                // Ogranicznik and Separator.
                serObj.Nazwa = dtKonstrukcja.Rows[0]["Typ"] as string ?? string.Empty;
                serObj.FormatDaty = dtKonstrukcja.Rows[0]["Format"] as string ?? string.Empty;
                serObj.Separator = dtKonstrukcja.Rows[0]["Sep"] as string ?? string.Empty;
                serObj.Ogranicznik = dtKonstrukcja.Rows[0]["Ogr"] as string ?? string.Empty;
                if (dtKonstrukcja.Rows[0]["LinieP"] != DBNull.Value)
                    serObj.LinieP = Convert.ToInt16(dtKonstrukcja.Rows[0]["LinieP"]);
                if (dtKonstrukcja.Rows[0]["LinieK"] != DBNull.Value)
                    serObj.LinieK = Convert.ToInt16(dtKonstrukcja.Rows[0]["LinieK"]);
                if (dtKonstrukcja.Rows[0]["Kodowanie"] != DBNull.Value)
                    serObj.Kodowanie = Convert.ToByte(dtKonstrukcja.Rows[0]["Kodowanie"]);

                //Szczegóły
                Wiersz oWiersz;
                List<Wiersz> Wiersze = new List<Wiersz>();
                // Detail rows start at index 1, each exported as its Lp and field name.
                for (int i = 1; i < dtKonstrukcja.Rows.Count; i++)
                {
                    oWiersz = new Wiersz();
                    oWiersz.Lp = Convert.ToInt16(dtKonstrukcja.Rows[i]["Lp"]);
                    oWiersz.Nazwa = dtKonstrukcja.Rows[i]["Typ"] as string ?? string.Empty;
                    Wiersze.Add(oWiersz);
                }
                serObj.Wiersze = Wiersze;

                // The proposed file name is the template name made file-safe by GetSafeFileName.
                dlg.FileName = CommonInfo.GetSafeFileName(serObj.Nazwa + ".xml");
                dlg.Title = "Zapisz szablon importu jako..";
                dlg.DefaultExt = ".xml";
                dlg.Filter = "Pliki XML|*.xml";

                if (dlg.ShowDialog() != DialogResult.OK) return;

                try
                {
                    using (StreamWriter sw = new StreamWriter(dlg.FileName))
                    {
                        // Mapping the empty prefix to an empty namespace keeps the serializer from
                        // adding the default xsi and xsd declarations to the root element.
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        ns.Add("", "");
                        XmlSerializer serializer1 = new XmlSerializer(typeof(P88XML_ImportDekCSV));
                        serializer1.Serialize(sw, serObj, ns);
                        sw.Flush();
                        MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {

                    MessageBox.Show("Błąd zapisu: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void ctxWczytajInternetXML_Click(object sender, EventArgs e)
        {

            string zipFileName = "";

            // Fetches the list of downloadable definitions in category "ImportCSV" and "Dekrety"
            // for "P88-FK"; the user picks one, it is downloaded, loaded through ReadFromXML and
            // then deleted.
            TorsaTec.P88XMLSlowniki xmlSlowniki = new TorsaTec.P88XMLSlowniki("P88-FK");


            System.Collections.Generic.List<TorsaTec.P88XMLSlowniki.P88XMLDefinicjaPliku> listaPlikow = xmlSlowniki.GetFileList("ImportCSV", "Dekrety", "");



            // The failure flag is checked before the list is used, and the error text comes from
            // the same object.
            if (xmlSlowniki.GetFileListFailed == true)
            {
                MessageBox.Show("Błąd: " + xmlSlowniki.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (listaPlikow.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            using (TorsaTec.F_ListaPlikow frm = new TorsaTec.F_ListaPlikow(listaPlikow))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    zipFileName = xmlSlowniki.GetXMLFile(frm.GetFileName);
                    ReadFromXML(zipFileName);
                    try
                    {
                        // A failed delete of the downloaded file is ignored so it cannot hide the
                        // result of the import.
                        File.Delete(zipFileName);
                    }
                    catch
                    { }

                }


            }


        }

        #endregion

    }
}
