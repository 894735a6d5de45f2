/*
 * Shows the fksWojewodztwa table in a read-only grid bound through a BindingSource over a
 * DataTable that a SqlDataAdapter fills. Adding and editing go through the F_Wojewodztwa_Add
 * dialog and then reload. Deleting removes the current row and pushes it to the database with the
 * adapter. Rows can be exported to XML with XmlSerializer, or imported from a local or downloaded
 * XML file one INSERT at a time. As an MDI child the form restores saved layout; otherwise it acts
 * as a chooser where Enter, a double-click or btnChoose return OK and the caller reads CurSymbol.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using gTools = lanroVio;
using Comunal = lanroVio.CommonInfo;

namespace TorsaTec
{
    public partial class F_Wojewodztwa : Form
    {
        /// <summary>
        /// Created in LoadData with only a DeleteCommand and an InsertCommand, so SaveData depends
        /// on LoadData having run first; the Load event guarantees that.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Replaced by a new instance on every LoadData, which rebinds the grid and navigator to
        /// it; CurSymbol, SaveToXML and the filter always work on the latest one.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Keyed by the form's Name; applied in Shown and saved on close, but only when the form is
        /// an MDI child.
        /// </summary>
        readonly gTools.FormSettingStore frmSettings;
        public F_Wojewodztwa()
        {
            InitializeComponent();
            frmSettings = new gTools.FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            // With generation off, only the designer columns appear, and each finds its data
            // through its DataPropertyName (IDWojewodztwa, Nazwa).
            dgMain.AutoGenerateColumns = false;
            gTools.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcID.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// Rebuilds the adapter, table and binding from scratch, then moves to the row whose
        /// IDWojewodztwa equals ID; an empty ID skips the search, and an unknown ID (Find returns
        /// -1) leaves the position on the first sorted row.
        /// </summary>
        public void LoadData(String ID)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("select * from fksWojewodztwa ORDER By IDWOjewodztwa", Comunal.Conn);
                da = new SqlDataAdapter(cmd);
                // Brings the table's primary key, if the database defines one, into dt along with
                // the columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand da_delCmd = new SqlCommand("DELETE FROM fksWojewodztwa WHERE IDWojewodztwa=@IDWojewodztwa", Comunal.Conn);
                SqlCommand da_insCmd = new SqlCommand(@"INSERT INTO fksWojewodztwa (IDWojewodztwa, Nazwa, Aktualizacja, Uzytkownik)
                                                        VALUES (@IDWojewodztwa, @Nazwa, @Aktualizacja, @Uzytkownik)", Comunal.Conn);
                string parName;
                parName = "IDWojewodztwa";
                // Each parameter is bound to a DataTable column through SourceColumn, so da.Update
                // fills it from the row being written instead of from code.
                da_delCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                da_delCmd.Parameters[("@" + parName)].SourceVersion = DataRowVersion.Current;
                da_delCmd.Parameters[("@" + parName)].SourceColumn = parName;

                parName = "IDWojewodztwa";
                da_insCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                da_insCmd.Parameters[("@" + parName)].SourceVersion = DataRowVersion.Current;
                da_insCmd.Parameters[("@" + parName)].SourceColumn = parName;

                parName = "Nazwa";
                da_insCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                da_insCmd.Parameters[("@" + parName)].SourceVersion = DataRowVersion.Current;
                da_insCmd.Parameters[("@" + parName)].SourceColumn = parName;

                parName = "Aktualizacja";
                da_insCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.DateTime));
                da_insCmd.Parameters[("@" + parName)].SourceVersion = DataRowVersion.Current;
                da_insCmd.Parameters[("@" + parName)].SourceColumn = parName;

                parName = "Uzytkownik";
                da_insCmd.Parameters.Add(new SqlParameter("@" + parName, SqlDbType.NVarChar));
                da_insCmd.Parameters[("@" + parName)].SourceVersion = DataRowVersion.Current;
                da_insCmd.Parameters[("@" + parName)].SourceColumn = parName;

                // No UpdateCommand is set, so da.Update here can only send rows in the Added or
                // Deleted state.
                da.DeleteCommand = da_delCmd;
                da.InsertCommand = da_insCmd;



                // Fill opens Comunal.Conn itself if it is closed and returns it to its earlier
                // state afterwards.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException eS)
            {
                // After a database error the method still goes on and binds the fresh, empty
                // table, so the grid shows no rows rather than the old ones.
                MessageBox.Show(eS.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Sorting comes before Find so that pos is an index into the sorted view that
            // bs.Position uses; with IDs "02", "10" and "04" loaded, finding "04" gives 1.
            dgMain.Sort(dgcID, ListSortDirection.Ascending);
            if (ID != String.Empty)
            {
                int pos = bs.Find("IDWojewodztwa", ID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
        }
        /// <summary>
        /// Symbol of the current row, or an empty string when there is no current row or the column
        /// holds DBNull (the as-cast turns DBNull into null).
        /// </summary>
        public string CurSymbol
        {
            get
            {
                if (bs.Current != null)
                {
                    return (((DataRowView)bs.Current)["IDWojewodztwa"] as string) ?? string.Empty;
                }
                return string.Empty;
            }

        }
        /// <summary>
        /// With addNew the dialog gets an empty ID; for an edit it gets the current row's ID, and
        /// nothing happens without a current row. After OK the list reloads and selects the record
        /// the dialog reports in CurrID.
        /// </summary>
        private void AddEdit(Boolean addNew)
        {
            String ID = String.Empty;
            DataRowView rV = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (rV == null) return;
                ID = ((string)rV["IDWojewodztwa"]);
            }
            using (F_Wojewodztwa_Add frmAdd = new F_Wojewodztwa_Add(ID))
            {
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    LoadData(frmAdd.CurrID);
                }
            }
        }
        /// <summary>
        /// RemoveCurrent marks the bound DataRow as Deleted in dt, and SaveData then sends it
        /// through the adapter's DeleteCommand.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bs.RemoveCurrent();
                SaveData();

            }
        }
        private void FilterIt()
        {
            // The three arrays are index-aligned: the display label "Symbol" goes with column
            // IDWojewodztwa and type "S", and "Nazwa" goes with column Nazwa and type "S".
            gTools.F_FilterBuilderForm frmFilter = new gTools.F_FilterBuilderForm()
            {
                Fields4Filter = new string[] { "Symbol", "Nazwa" },
                FieldsNames = new String[] { "IDWojewodztwa", "Nazwa" },
                Fields4FilterType = new string[] { "S", "S" },
                DefaultField = "Nazwa",
                Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20)
            };
            frmFilter.ShowDialog();
            // The dialog's result is applied whatever button closed it, and it replaces any
            // earlier filter.
            bs.Filter = frmFilter.GetFiter();
        }
        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, and the caller then
        /// reads CurSymbol; with no current row the form stays open.
        /// </summary>
        private void ChooseIt()
        {
            if (bs.Current != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// Validate commits pending control edits and EndEdit commits the row edit; da.Update then
        /// runs InsertCommand for Added rows and DeleteCommand for Deleted ones. The reload happens
        /// even when validation fails, which drops any uncommitted changes. Exceptions from Update
        /// are not caught here.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(String.Empty);
        }

        #region XML

        /// <summary>
        /// Root of the import/export format. Serialized, it looks like
        /// &lt;P88XMLWojewodztwa&gt;&lt;KodFormularza Wersja="1-0"
        /// KodSystemowy="P88XML_Wojewodztwa"/&gt;&lt;ListaWojewodztw&gt;&lt;Wojewodztwo&gt;&lt;Symbol&gt;..&lt;/Symbol&gt;&lt;Nazwa&gt;..&lt;/Nazwa&gt;&lt;/Wojewodztwo&gt;&lt;/ListaWojewodztw&gt;&lt;/P88XMLWojewodztwa&gt;.
        /// </summary>
        public class P88XMLWojewodztwa
        {
            private KodFormularza _kodFormularza;
            [XmlElement(ElementName = "KodFormularza")]
            public KodFormularza KodFormularza
            {
                get { return _kodFormularza; }
                set { _kodFormularza = value; }
            }

            [XmlArray("ListaWojewodztw")]
            [XmlArrayItem("Wojewodztwo")]
            public List<XMLWojewodztwo> Wojewodztwo{get;set;} 
            /// <summary>
            /// XmlSerializer also calls this constructor on import, so a file without a
            /// KodFormularza element keeps these defaults and passes the KodSystemowy check in
            /// ReadFromXML.
            /// </summary>
            public P88XMLWojewodztwa()
			{
                _kodFormularza = new KodFormularza();
            }

		}
        public class KodFormularza
        {
            private readonly string wersja;
            private readonly string kodSystemowy;
            [XmlAttribute]
            public String Wersja { get; set; }

            [XmlAttribute]
            public String KodSystemowy { get; set; }
            public KodFormularza()
			{
				// Every exported file carries these values, and ReadFromXML accepts only
				// KodSystemowy "P88XML_Wojewodztwa".
				Wersja = "1-0";
				KodSystemowy = "P88XML_Wojewodztwa";
			}
		
            
        }
        public class XMLWojewodztwo
        {
            public string Symbol{get ;set;}
            public string Nazwa{get ;set;}

        }
        /// <summary>
        /// bs.Count counts the filtered view, while the loop reads every row of dt. A filter
        /// therefore removes nothing from the file, but a filter that hides every row stops the
        /// export before the dialog opens.
        /// </summary>
        public void SaveToXML()
        {
            if (bs.Count == 0) return;
            using (SaveFileDialog saveDialog = new SaveFileDialog())
            {
                P88XMLWojewodztwa saveXML = new P88XMLWojewodztwa();
                XMLWojewodztwo OneZestawWydr;
                List<XMLWojewodztwo> zestawy = new List<XMLWojewodztwo>();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    OneZestawWydr = new XMLWojewodztwo();
                    // DBNull or non-string values become empty strings, and ReadFromXML later
                    // skips rows with an empty Symbol or Nazwa.
                    OneZestawWydr.Symbol = dt.Rows[i]["IDWojewodztwa"] as string ?? string.Empty;
                    OneZestawWydr.Nazwa = dt.Rows[i]["Nazwa"] as string ?? string.Empty;
                    zestawy.Add(OneZestawWydr);
                }
                saveXML.Wojewodztwo = zestawy;
                saveDialog.FileName = gTools.CommonInfo.GetSafeFileName("Wojewodztwa.xml");
                saveDialog.Title = "Zapisz format przelewu jako..";
                saveDialog.DefaultExt = ".xml";
                saveDialog.Filter = "Pliki XML|*.xml";
                if (saveDialog.ShowDialog() != DialogResult.OK) return;

                try
                {
                    using (StreamWriter sw = new StreamWriter(saveDialog.FileName))
                    {
                        XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                        // Mapping the empty prefix to the empty namespace keeps the serializer
                        // from adding the xsi and xsd declarations to the root element.
                        ns.Add("", "");

                        XmlSerializer serializer = new XmlSerializer(typeof(P88XMLWojewodztwa));
                        serializer.Serialize(sw, saveXML, ns);
                        sw.Flush();
                        MessageBox.Show("Plik został zapisany", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show("Błąd zapisu: " + error.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }
        /// <summary>
        /// Imports rows in three checks: the file must deserialize, carry KodSystemowy
        /// "P88XML_Wojewodztwa", and contain at least one row; the first failure shows a message
        /// and stops. Each valid row is then inserted with its own command, stamped with the
        /// current time and LoginName, and the grid is reloaded.
        /// </summary>
        private void ReadFromXML(String xmlFileName)
        {
            try
            {
                P88XMLWojewodztwa impFromXml = new P88XMLWojewodztwa();
                XmlSerializer szablon = new XmlSerializer(typeof(P88XMLWojewodztwa));
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read))
                using (XmlReader reader = XmlReader.Create(fs))
                {
                    try
                    {
                        impFromXml = (P88XMLWojewodztwa)szablon.Deserialize(reader);
                    }
                    catch (Exception eC)
                    {
                        // The inner exception is appended because XmlSerializer wraps parse
                        // errors, and the outer message alone says little about the cause.
                        MessageBox.Show("Błąd wczytywanie XML: " + eC.Message + (eC.InnerException != null ? Environment.NewLine + eC.InnerException.Message : string.Empty));
                        return;
                    }
                }
                if (impFromXml.KodFormularza.KodSystemowy != "P88XML_Wojewodztwa")
                {
                    MessageBox.Show("Błędny kod formularza konstrukcji województw", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    return;
                }

                // The list is null when the ListaWojewodztw element is missing and empty when it
                // has no Wojewodztwo items.
                if (impFromXml.Wojewodztwo == null || impFromXml.Wojewodztwo.Count==0)
                {
                    MessageBox.Show("Definicja nie zawiera żadnych wierszy do wczytania", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    return;
                }

                String InsertCmd = @"INSERT INTO fksWojewodztwa (IDWojewodztwa, Nazwa, Aktualizacja, Uzytkownik) 
VALUES (@IDWojewodztwa, @Nazwa, @Aktualizacja, @Uzytkownik)";


                gTools.F_ProgressForm frmProgress = new gTools.F_ProgressForm() { InfoMsg = "Import słownika" };
                frmProgress.Show();
                // The maximum counts every row, skipped ones too, because StepProgress runs for
                // each index; 5 rows with 2 lacking a Nazwa still step 5 times.
                frmProgress.MaxProgressValue = impFromXml.Wojewodztwo.Count;
                try
                {
                   
                    for (int i = 0; i < impFromXml.Wojewodztwo.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(impFromXml.Wojewodztwo[i].Symbol) && !string.IsNullOrEmpty(impFromXml.Wojewodztwo[i].Nazwa))
                        {
                            frmProgress.StepMsg = "Kod: " + impFromXml.Wojewodztwo[i].Symbol + " - " + impFromXml.Wojewodztwo[i].Nazwa;
                            using (SqlCommand cmd = new SqlCommand(InsertCmd, Comunal.Conn))
                            {
                                cmd.Parameters.AddWithValue("@IDWojewodztwa", impFromXml.Wojewodztwo[i].Symbol);
                                cmd.Parameters.AddWithValue("@Nazwa", impFromXml.Wojewodztwo[i].Nazwa);
                                cmd.Parameters.AddWithValue("@Aktualizacja", DateTime.Now);
                                cmd.Parameters.AddWithValue("@Uzytkownik", gTools.CommonInfo.LoginName);
                                try
                                {
                                    // ExecuteScalar only runs the INSERT here, and unlike Fill it
                                    // needs Comunal.Conn to be open already. Any error for a row,
                                    // such as an existing IDWojewodztwa, is ignored, and the loop
                                    // moves on to the next row.
                                    cmd.ExecuteScalar();
                                }
                                catch
                                { }
                            }
                        }
                        frmProgress.StepProgress();
                    }
                }
                finally
                {
                    // The progress form closes even when the loop throws; the outer catch then
                    // reports the error and LoadData is skipped.
                    frmProgress.Close();
                }
                LoadData(string.Empty);
            }
            catch (Exception eE)
            {
                MessageBox.Show("Błąd importu XML: " + eE.Message);
            }
        }
        #endregion
        #region events

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            Comunal.ExtractDatagridToCSV(dgMain, Comunal.CSVSeparator);
        }

        private void F_Wojewodztwa_Load(object sender, EventArgs e)
        {
            LoadData(String.Empty);
        }

        private void F_Wojewodztwa_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Layout is stored only in the MDI mode, matching Shown, which restores it only in
            // that mode.
            if (this.MdiParent != null) frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The MDI parent is known only once the form is shown, so the mode is chosen here. Without
        /// a parent, the title gains a "Wybierz - " prefix and btnChoose appears.
        /// </summary>
        private void F_Wojewodztwa_Shown(object sender, EventArgs e)
        {
            btnChoose.Visible = this.MdiParent == null;
            if (this.MdiParent != null)
            {
                frmSettings.ApplySettings(this);
            }
            else
            {
                this.Text = "Wybierz - " + this.Text;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the grid does. Keys found in the accelerator
        /// table run their action and are marked handled, even if the switch has no case for them.
        /// Other keys only act on Enter in chooser mode.
        /// </summary>
        private void F_Wojewodztwa_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            gTools.AcceleratorKey ak = new gTools.AcceleratorKey(e.KeyData);
            gTools.Accelerators acFunc = lanroVio.Accelerators.Unspecified;

            if (gTools.Parametry.accelHash.ContainsKey(ak))
            {

                acFunc = (gTools.Accelerators)gTools.Parametry.accelHash[e.KeyData];
                switch (acFunc)
                {
                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case lanroVio.Accelerators.Filter:
                        FilterIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;

                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Return && btnChoose.Visible)
                {
                    ChooseIt();
                    e.Handled = true;
                }
                return;
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnXML_Click(object sender, EventArgs e)
        {
            SaveToXML();
        }

        private void btnWczytXML_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFDlg = new OpenFileDialog())
            {
                openFDlg.Filter = "Pliki xml|*.xml";
                if (openFDlg.ShowDialog() == DialogResult.OK)
                {
                    ReadFromXML(openFDlg.FileName);

                }
            }
        }

        /// <summary>
        /// Asks the P88XMLSlowniki source for list "Wojewodztwo" under "Slowniki" and, if that is
        /// empty, asks again for "Wojewodztwa" with a fresh instance. The chosen file is imported
        /// through ReadFromXML and then deleted, and a failed delete is ignored.
        /// </summary>
        private void btnPobierzZInt_Click(object sender, EventArgs e)
        {
            String xmlFile = string.Empty;
            String osiedle = "Wspolne";
            P88XMLSlowniki XS = new P88XMLSlowniki(osiedle);
            List<P88XMLSlowniki.P88XMLDefinicjaPliku> fList = XS.GetFileList("Slowniki", "Wojewodztwo", string.Empty);
            if (XS.GetFileListFailed)
            {
                MessageBox.Show("Błąd: " + XS.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (fList.Count == 0)
            {
                XS = new P88XMLSlowniki(osiedle);
                fList = XS.GetFileList("Slowniki", "Wojewodztwa", string.Empty);
                if (XS.GetFileListFailed)
                {
                    MessageBox.Show("Błąd: " + XS.GetErrorMessage, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (fList.Count == 0)
            {
                MessageBox.Show("Błąd: Nie ma żadnych definicji do pobrania", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (F_ListaPlikow frmLP = new F_ListaPlikow(fList))
            {
                if (frmLP.ShowDialog() == DialogResult.OK)
                {
                    xmlFile = XS.GetXMLFile(frmLP.GetFileName);
                    ReadFromXML(xmlFile);
                    try
                    {
                        System.IO.File.Delete(xmlFile);
                    }
                    catch
                    {

                    }
                }
            }

        }

        /// <summary>
        /// In chooser mode any double-click, on a header too, picks the current row. Otherwise only
        /// a data cell opens the edit, since header clicks give an index of -1.
        /// </summary>
        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (btnChoose.Visible)
            {
                ChooseIt();
            }
            else
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    AddEdit(false);
                }
            }
        }

        private void btnWczytaj_Click(object sender, EventArgs e)
        {

        }

        #endregion


    }
}
