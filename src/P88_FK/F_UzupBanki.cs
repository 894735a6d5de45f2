/*
 * Shows the rows of the session-local temporary table #TransBank, with names and addresses joined
 * from client, employee and office tables, and lets the user fix rows flagged in Blad before the
 * import is accepted. LoadData rebuilds the shared bs, dt and da on every call, and binds the grid
 * and navigator to the new BindingSource. Edit, AddAccount and DeleteIt change rows and then
 * reload, passing the ID of the row that should stay selected. The form closes with
 * DialogResult.OK only through Zapisz or the Exit accelerator; every other close ends as No.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using lanroVio;
using FastReport;

namespace P88_FK
{
    /// <summary>
    /// Uzupełnienie danych w imporotowanym wyciągu
    /// </summary>
    public partial class F_UzupBanki : Form
    {
        /// <summary>
        /// Ustawienia 
        /// </summary>
        private FormSettingStore frmSettings = null;
        /// <summary>
        /// Źródło danych
        /// </summary>
        BindingSource bs = new BindingSource();
        /// <summary>
        /// Rows of #TransBank as last loaded; replaced by LoadData, so any reference held across a
        /// reload points at a stale table.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Null until the first LoadData; SaveData relies on it existing and on the DeleteCommand
        /// that LoadData attaches.
        /// </summary>
        SqlDataAdapter da = null;
        /// <summary>
        /// Rok obrachunkowy
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Narrowed to Int16 from the current context ID; passed to the edit form and put into the
        /// account search query.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);

        /// <summary>
        /// Grid binding is set before columns are configured; AutoGenerateColumns off means only
        /// the designer columns, matched by DataPropertyName, are shown, although the query returns
        /// every #TransBank column.
        /// </summary>
        public F_UzupBanki()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            this.dgMain.DataSource = bs;
            //Wyłączyć autogenerowane kolumny
            this.dgMain.AutoGenerateColumns = false;
            //Eliminacja migotania
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcStronaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataOp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcLpW.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcVat.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Header clicks cannot reorder rows, so the grid keeps the LpW, Lp order from the
            // query.
            foreach (DataGridViewColumn dc in dgMain.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        #region Metody
        /// <summary>
        /// ID selects the row to focus after loading; -1 leaves the first row current. BladN turns
        /// Blad into text: 1 gives "brak konta"; 2 gives "brak pracownika" for Rozrachunki 1 or 5,
        /// "brak urzędu" for 7, otherwise "brak kontrahenta". Kontrahent comes from whichever of
        /// the contractor, employee or office IDs is set, checked in that order.
        /// </summary>
        public void LoadData(int ID)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(@"SELECT BladN=
                                            CASE WHEN ds.Blad=1 THEN 'brak konta' 
                                            WHEN ds.Blad=2 THEN 
                                                CASE 
                                                    WHEN Rozrachunki IN (1,5) THEN 'brak pracownika'
                                                    WHEN Rozrachunki = 7 THEN 'brak urzędu'
                                                    ELSE 'brak kontrahenta' 
                                                END
                                            ELSE '' END,
                    StronaN=CASE WHEN ds.Strona=1 THEN 'Wn' ELSE 'Ma' END,
                    TypN=CASE WHEN ds.Typ=1 THEN 'Kredyt(uznanie)' WHEN ds.Typ=2 THEN 'Storno kredytu'
                    WHEN ds.Typ=3 THEN 'Debet(obciążenie)' WHEN ds.Typ=4 THEN 'Storno debetu' ELSE '???' END, 
                    p.NrEto, 
                    Kontrahent=CASE WHEN ds.IDKontrahenta Is Not Null THEN RTRIM(IsNull(o.Nazwa_Firmy,'')) 
				    WHEN ds.UID_tblPracownicy Is Not Null THEN IsNull(p.Nazwisko,'')+' '+IsNull(p.Imie,'')+' '+IsNull(p.ImieDrugie,'') 
				    WHEN ds.IDUrzedu Is NOT Null THEN u.Nazwa  ELSE '' END,
                    AdresKontrahenta=CASE WHEN o.IDOdbiorcy Is Not Null THEN IsNull(o.Ulica,'')+', '+IsNull(o.Kod_Pocztowy,'')+' '+IsNull(o.Miasto,'')
				    WHEN u.ID Is NOT Null THEN IsNull(u.Ulica,'')+', '+IsNull(u.KodPocztowy,'')+' '+IsNull(u.Miasto,'') ELSE '' END,
                    ds.* 
                FROM #TransBank ds
                LEFT OUTER JOIN tblKlienci o ON ds.IDKontrahenta=o.IDOdbiorcy
                LEFT OUTER JOIN tblPracownicy p ON ds.UID_tblPracownicy=p.UID
                LEFT OUTER JOIN fksUrzedyWykaz u ON ds.IDUrzedu=u.ID
                ORDER By ds.LpW,ds.Lp", CommonInfo.Conn);

                // Only a DeleteCommand is given, so Update can write back row deletions; edits to
                // cells are made by other SQL elsewhere.
                da = new SqlDataAdapter(cmd);
                // Brings the source's key information into dt when filling, so the table carries a
                // primary key where #TransBank defines one.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                //Kasowanie
                SqlCommand delCmd = new SqlCommand("DELETE FROM #TransBank WHERE ID=@ID", CommonInfo.Conn);

                string lcName = "ID";
                // The @ID parameter takes its value from the ID column of each row that Update
                // processes.
                delCmd.Parameters.Add(new SqlParameter("@" + lcName, SqlDbType.Int));
                delCmd.Parameters["@" + lcName].SourceVersion = DataRowVersion.Current;
                delCmd.Parameters["@" + lcName].SourceColumn = lcName;

                da.DeleteCommand = delCmd;

                da.Fill(dt);
                //BindingSource
                bs.DataSource = dt;
            }
            catch (SqlException ex2)
            {
                // On a query error the message is shown and bs stays without a data source, so the
                // grid comes up empty.
                MessageBox.Show(ex2.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Both bindings must be set again because bs was replaced; otherwise the grid and
            // navigator would still show the old source.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (ID != -1)
            {
                // Find returns -1 when the ID is no longer present, for example after a delete,
                // and then the position stays on the first row.
                int pos = bs.Find("ID", ID);
                if (pos >= 0) bs.Position = pos;
            }
        }
        /// <summary>
        /// Assigns a contractor, employee or office through F_UzupBanki_Add for the current row or
        /// for a multi-row selection. With several rows, every selected row must have an account
        /// (Blad not 1) and the same settlement group as the first selected row.
        /// </summary>
        private void Edit()
        {
            int ID = -1;
            DataRowView r = (DataRowView)bs.Current;
            if (r == null) return;
            List<int> Lista = new List<int>();
            if (dgMain.SelectedRows.Count > 1)
            {
                if (MessageBox.Show("Zaznaczono wiele wierszy do poprawy, czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                if ((DataRowView)dgMain.SelectedRows[0].DataBoundItem == null) return;

                {
                    DataRowView ri; int t; int t1;
                    //Sprawdzić czy typ rozrachunku jest taki sam dla wszystkich znaczników
                    int t1_ = 0;
                    // Settlement group: Rozrachunki 1 or 5 is group 1, 7 is group 2, anything else
                    // 0. For example, rows with 1 and 5 both give 1 and pass, while 1 and 7 give 1
                    // and 2 and are rejected.
                    int rt = Convert.ToInt32(((DataRowView)dgMain.SelectedRows[0].DataBoundItem)["Rozrachunki"]);
                    switch (rt)
                    {
                        case 1:
                        case 5:
                            t1_ = 1;
                            break;
                        case 7:
                            t1_ = 2;
                            break;
                        default:
                            break;
                    }
                    t1 = t1_;
                    for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        ri = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                        if (ri != null)
                        {
                            if ((int)ri["Blad"] == 1)
                            {
                                MessageBox.Show("Co najmniej jeden z wierszy nie ma przypisanego konta księgowego wg algorytmu, nie można przypisać kontrahenta/pracownika", "Uwaga");
                                return;
                            }

                            t = Convert.ToInt32(ri["Rozrachunki"]);
                            switch (t)
                            {
                                case 1:
                                case 5:
                                    t1 = 1;
                                    break;
                                case 7:
                                    t1 = 2;
                                    break;
                                default:
                                    t1 = 0;
                                    break;
                            }
                            if (t1_ != t1)
                            {
                                MessageBox.Show("Zaznaczono rózne typy wierszy z różnymi rozrachunkami, nie można przypisać kontrahenta/pracownika", "Uwaga");
                                return;
                            }

                            // Only selected rows that passed both checks are collected; the list
                            // goes to the edit form only when it is not empty.
                            Lista.Add((int)ri["ID"]);
                        }
                    }
                }
            }

            // The current row's ID is always passed, even with a multi-selection, and is used
            // again to refocus after reload.
            ID = (int)r["ID"];
            // The no-account check for a single row is here because the loop above runs only when
            // more than one row is selected.
            if (dgMain.SelectedRows.Count < 2 && (int)r["Blad"] == 1)
            {
                MessageBox.Show("W podanym wierszu nie ma przypisanego konta księgowego wg algorytmu, nie można przypisać kontrahenta/pracownika", "Uwaga");
                return;
            }

            using (F_UzupBanki_Add frmAdd = new F_UzupBanki_Add(_JK, _RokObr, ID))
            {
                if (Lista.Count > 0) frmAdd.ListaPozycji = Lista;
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    LoadData(ID);
                }
            };
        }
        /// <summary>
        /// Lets the user pick an analytic account (Syntetyka=0) of the current JK and RokObr and
        /// writes it straight into #TransBank for every selected row, then reloads. The whole
        /// action is refused when any selected row already has Blad 0. Example: 3 rows selected, 1
        /// of them with Blad 0, gives the message "1 z 3".
        /// </summary>
        private void AddAccount()
        {
            //Jeżeli ustawiona chociaż jedna pomiń zmianę
            int Zm = 0;
            for (int i = 0; i < dgMain.SelectedRows.Count; i++)
            {
                if ((int)((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["Blad"] == 0) Zm++;
            }
            if (Zm > 0)
            {
                MessageBox.Show(String.Format("{0} z {1} ma już przypisane konta rozpoznane przez algorytmy, nie jest możliwa zmiana kont",Zm,dgMain.SelectedRows.Count), "Uwaga");
                return;
            }

            F_SearchForm frmS = new F_SearchForm();
            // RokObr has its apostrophes doubled before it is placed in the SQL text;
            // <DisplayFields> and <SearchFields> are left for F_SearchForm to fill in.
            frmS.SearchQuery = String.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE  (JK={0}) AND (RokObr='{1}')  AND Syntetyka=0 AND <SearchFields> ORDER BY Konto",_JK, (_RokObr ?? "").Replace("'", "''"));
            frmS.KeyField = "UID";
            frmS.KeyFieldVisble = false;
            frmS.Fields4Filter = new string[] { @"Konto", @"Nazwa" };
            frmS.Fields4FilterType = new string[] { "S", "S" };
            frmS.FieldsNames = new string[] { @"Konto", @"Nazwa" };
            frmS.AddOnFields = new string[] { "Rozrachunki" };
            frmS.AddOnFieldsNames = new string[] { "Rozrachunki" };
            frmS.AlwaysReturnResults = true;
            frmS.DefaultField = "Konto";
            frmS.ConnectionString = CommonInfo.ConnectionString;
            if ((frmS.ShowDialog() == DialogResult.OK) && (frmS.KeyValue != null))
            {
                int ID = 0;
                // The current row's ID is kept so LoadData can reselect it after the updates.
                if (bs.Current != null) ID = (int)((DataRowView)bs.Current)["ID"];
                string Konto = (string)frmS.CurrentRow()["Konto"];
                {
                    int t; for (int i = 0; i < dgMain.SelectedRows.Count; i++)
                    {
                        // A null Rozrachunki on the chosen account counts as 0, meaning the
                        // account needs no settlement party.
                        if (frmS.CurrentRow()["Rozrachunki"] == DBNull.Value) t = 0;
                        else t = Convert.ToInt32(frmS.CurrentRow()["Rozrachunki"]);
                        // Blad becomes 2 when the account needs a party (t > 0), so the row next
                        // needs Edit; otherwise it becomes 0. Strona is 1 for Typ 3 and 4 and 0
                        // for the rest. Example: an account with Rozrachunki 7 on a Typ 3 row
                        // gives Blad 2, shown as "brak urzędu", with side Wn.
                        CommonInfo.ExecuteNonQuerySQL(String.Format(@"UPDATE #TransBank  SET Konto='{0}', UID_Konta='{1}', Rozrachunki={2}, Blad={3}, Strona = CASE WHEN Typ IN (3,4) THEN 1 ELSE 0 END WHERE ID={4}", Konto.Replace("'", "''"), ((Guid)frmS.KeyValue).ToString(), t, (t > 0) ? 2 : 0, ((DataRowView)dgMain.SelectedRows[i].DataBoundItem)["ID"]));
                    }
                }
                LoadData(ID);
            }

        }
        /// <summary>
        /// The ID of the row above is taken before removal so the reload focuses on it. When the
        /// first row is deleted, ID stays -1 and focus goes to the new first row.
        /// </summary>
        private void DeleteIt()
        {
            if (bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int ID = -1;
                if (bs.Count > 1 && bs.Position > 0)
                {
                    ID = (int)((DataRowView)bs[bs.Position - 1])["ID"];
                }
                // RemoveCurrent only marks the row as deleted in dt; SaveData then sends the
                // deletion to #TransBank through da.
                bs.RemoveCurrent();
                SaveData(ID);
            }
        }
        /// <summary>
        /// Zapis danych w grddzie
        /// </summary>
        private void SaveData(int ID)
        {
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(ID);
        }
        /// <summary>
        /// The filter fields are the display columns built by the query, such as BladN and TypN,
        /// not the raw codes. Because LoadData creates a new BindingSource, a filter set here is
        /// not kept after any reload.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm frmFilter = new F_FilterBuilderForm();
            frmFilter.FieldList = new List<F_FilterBuilderForm.FieldsDefinition>() {
                new F_FilterBuilderForm.FieldsDefinition{
                    DisplayName = "Info",
                    FieldName = "BladN",
                    Type = F_FilterBuilderForm.FieldTypes.S
                },
                 new F_FilterBuilderForm.FieldsDefinition{
                    DisplayName = "Konto",
                    FieldName = "Konto",
                    Type = F_FilterBuilderForm.FieldTypes.S
                },
                   new F_FilterBuilderForm.FieldsDefinition{
                    DisplayName = "Kontrahent",
                    FieldName = "Kontrahent",
                    Type = F_FilterBuilderForm.FieldTypes.S
                },
                   new F_FilterBuilderForm.FieldsDefinition{
                    DisplayName = "Typ operacji",
                    FieldName = "TypN",
                    Type = F_FilterBuilderForm.FieldTypes.S
                },
                   new F_FilterBuilderForm.FieldsDefinition{
                    DisplayName = "GVC",
                    FieldName = "GVC",
                    Type = F_FilterBuilderForm.FieldTypes.S
                },
                   new F_FilterBuilderForm.FieldsDefinition{
                    DisplayName = "SWIFT",
                    FieldName = "SWIFT",
                    Type = F_FilterBuilderForm.FieldTypes.S
                },
            };
            frmFilter.DefaultField = "KOntrahent";
            frmFilter.Location = new Point(Location.X + 20, Location.Y + 20);
            frmFilter.ShowDialog();
            bs.Filter = frmFilter.GetFiter();
            // The button's checked state shows whether a filter is active.
            btnFilter.Checked = !String.IsNullOrEmpty(bs.Filter);
        }
        #endregion Metody

        #region Zdarzenia
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void btnEdit_MouseEnter(object sender, EventArgs e)
        {
            btnEdit.ShowDropDown();
        }

        private void btnEditKontr_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing through this button means the data is not accepted; the FormClosed handler
            // keeps No.
            DialogResult = DialogResult.No;
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void F_UzupBanki_Load(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void F_UzupBanki_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close without OK, including the window's close box, ends as No; the window
            // settings are then stored.
            if (DialogResult != DialogResult.OK) DialogResult = DialogResult.No;
            frmSettings.SaveSettings(this);
        }

        private void F_UzupBanki_Shown(object sender, EventArgs e)
        {
            // Saved settings are applied once the form is visible.
            frmSettings.ApplySettings(this);
        }

        /// <summary>
        /// KeyPreview is set, so the form gets keys before the grid. Any key found in
        /// Parametry.accelHash is marked handled, even when the switch has no case for it.
        /// </summary>
        private void F_UzupBanki_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey cod = new AcceleratorKey(e.KeyData);
            Accelerators accl = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(cod))
            {
                accl = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (accl)
                {
                    case Accelerators.Exit:
                        // Unlike the Exit button, this accelerator closes the form with OK and
                        // skips the error count check in btnZapisz_Click.
                        DialogResult = DialogResult.OK;
                        Close();
                        break;
                    case Accelerators.Edit:
                        btnEdit.ShowDropDown();
                        btnEditKontr.Select();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            // Counts every row in dt, not only the rows left by the filter. Example: 2 of 10 rows
            // with Blad not 0 gives the question "2 z 10", and No keeps the form open.
            int t = 0; for (int i = 0; i < dt.Rows.Count; i++) if ((int)dt.Rows[i]["Blad"] != 0) t++;
            if (t > 0)
                if (MessageBox.Show(String.Format("{0} z {1} pozycji ma błędy, które nie pozwalają ich automatycznie zaksięgować, czy chcesz zapisać?", t, dt.Rows.Count), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A negative RowIndex is a header cell.
            if (e.RowIndex < 0) return;
            // Every cell of a row with Blad 1 or 2 is tinted; a null Blad is left unstyled.
            if ((dgMain.Rows[e.RowIndex].DataBoundItem != null) && ((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Blad"] != DBNull.Value && Convert.ToInt32(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Blad"]) > 0)
            {
                e.CellStyle.BackColor = Color.MistyRose;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnEditAccount_Click(object sender, EventArgs e)
        {
            AddAccount();
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Double-click picks the fix that matches the error: Blad 1 opens the account
                // picker and Blad 2 opens the party assignment. Rows with no error do nothing.
                switch (Convert.ToInt32(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Blad"]))
                {
                    case 1:
                        AddAccount();
                        break;
                    case 2:
                        Edit();
                        break;
                }
            }
        }

        #endregion Zdarzenia
    }
}
