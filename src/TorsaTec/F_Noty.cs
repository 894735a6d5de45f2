/*
 * Lists the records of tblNoty for the chosen JK and period in a read-only grid, and shows the
 * before and after texts of the current record in two read-only boxes below it. On Load the column
 * toggles and both combo boxes are filled. Shown restores the saved layout and calls LoadData.
 * LoadData rebuilds the BindingSource and DataTable, restores the previous sort and filter, and
 * hooks CurrentChanged so that each move reloads the texts through LoadDetailData. Add and edit
 * open F_Noty_Add and reload afterwards. Delete marks the current row and pushes it through the
 * adapter that LoadData built, so LoadData must have run before SaveData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TorsaTec;

public partial class F_Noty : Form
{
    /// <summary>
    /// Replaced by every LoadData call. The grid, the navigator and LoadDetailData all read this
    /// field, so code must not hold on to an older instance.
    /// </summary>
    private BindingSource bs = new BindingSource();
    /// <summary>
    /// Filled by da. SaveData passes it to da.Update, which sends rows marked as deleted to the
    /// database.
    /// </summary>
    private DataTable dt = new DataTable();
    private DataTable dtDetail = new DataTable();
    /// <summary>
    /// Value that OpenDictionaries preselects in cbID, whose ValueMember is JK. It stays -1 when
    /// the context cannot be read. Inside LoadData the parameter of the same name hides this field.
    /// </summary>
    private short ID = -1;
    /// <summary>
    /// Semicolon-joined names of hidden grid columns, for example "dgcAkronim;". It is stored under
    /// "dgMainColumns2Hide".
    /// </summary>
    private string columns2hide = string.Empty;
    private DataTable tslSlownik = new DataTable();
    private DataTable tblOkresySpraw = new DataTable();
    /// <summary>
    /// Rebuilt by each query in LoadData, together with its DELETE command. If the query fails,
    /// this still holds the previous adapter.
    /// </summary>
    private SqlDataAdapter da;
    private SqlDataAdapter daDetail;
    /// <summary>
    /// Created in F_Noty_Load. DataGridColumnSelector, F_Noty_Shown and F_Noty_FormClosed all
    /// depend on it existing.
    /// </summary>
    private lanroVio.FormSettingStore frmSettings;

    public F_Noty()
    {
        InitializeComponent();
        dgMain.DataSource = bs;
        // Only the designer columns are shown. They bind to the query result through their
        // DataPropertyName.
        dgMain.AutoGenerateColumns = false;
        lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
        dgcIDPlatnika.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        dgcNrMag.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        lblID.Text = "&JK";
        // If the context value cannot be cast to short, the exception is swallowed and ID keeps
        // -1.
        try
        {
            ID = (short)lanroVio.CommonInfo.CurrentIDContext;
        }
        catch
        {
        }
        // Rebinds the first designer column, which the designer labels "ID", to the JK column of
        // the query.
        dgcNrMag.DataPropertyName = "JK";
        dgcNrMag.HeaderText = "JK";
    }

    /// <summary>
    /// Write-only. It must be set before Load, because OpenDictionaries reads ID at that point.
    /// </summary>
    public short SetNrID
    {
        set { ID = value; }
    }

    /// <summary>
    /// LoadData attaches this handler to each new BindingSource, so the texts follow navigation in
    /// the grid and the navigator.
    /// </summary>
    private void bs_CurrentChanged(object sender, EventArgs e)
    {
        LoadDetailData();
    }

    /// <summary>
    /// Ładuje słowniki
    /// </summary>
    private void OpenDictionaries()
    {
        var sql = "select JK, Nazwa from fksJednKalk";
        // For a User login, the JK list is limited to the submodules this login may access in the
        // current module. Single quotes are doubled so the names fit inside SQL string literals.
        // Any other login gets every JK, sorted by name.
        if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            sql += string.Format(
                @" WHERE JK IN (select SubModID from toolSysAppsAccess SAA
                                                        INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                        INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                        WHERE UZ.Login='{0}' AND NazwaMod = '{1}' AND Dostep=1) ORDER BY Nazwa",
                lanroVio.CommonInfo.LoginName?.Replace("'", "''"),
                lanroVio.CommonInfo.ModuleName?.Replace("'", "''"));
        else
            sql += " ORDER BY Nazwa";

        // The combo is bound only when the query succeeds. Otherwise cbID stays empty and LoadData
        // adds no JK condition.
        if (lanroVio.CommonInfo.OpenSQLDataTable(sql, out tslSlownik))
        {
            cbID.DisplayMember = "Nazwa";
            cbID.ValueMember = "JK";
            cbID.DisplayMemberColList = new[] { "Nazwa", "JK" };
            cbID.DataSource = tslSlownik;

            cbID.SelectedValue = ID;
        }

        sql = "SELECT * from tblOkresySpraw ORDER BY Symbol DESC";
        if (lanroVio.CommonInfo.OpenSQLDataTable(sql, out tblOkresySpraw))
        {
            cbRokObrotowy.DataSource = tblOkresySpraw;
            cbRokObrotowy.DisplayMember = "Symbol";
            cbRokObrotowy.ValueMember = "Symbol";
            // FindString matches by prefix and returns -1 when nothing matches. That clears the
            // selection, and LoadData then runs no query.
            cbRokObrotowy.SelectedIndex = cbRokObrotowy.FindString(lanroVio.CommonInfo.CurrentStringContext2);
        }
    }

    public void LoadData(int ID)
    {
        // The sort and filter are captured before bs is replaced, so a refresh keeps the user's
        // view.
        var sortedColumn = dgMain.SortedColumn;
        var sortOrder = dgMain.SortOrder;

        var filterSettings = bs != null
            ? bs.Filter
            : string.Empty;

        bs = new BindingSource();
        dt = new DataTable();

        var jkCondition = string.Empty;
        // When a JK is selected, a condition is appended, for example "AND PA.JK=3". Without a
        // selection, records of every JK in the period are loaded.
        if (cbID.SelectedItem != null) jkCondition = "AND PA.JK=" + Convert.ToInt16(cbID.SelectedValue);

        // With no period selected, no query runs and the grid is bound to a new empty table.
        if (cbRokObrotowy.SelectedItem != null)
        {
            try
            {
                // The selected period row's DataOd and DataDo set the range that the query tests
                // against OKR.DataOd.
                var okresDataOd =
                    (DateTime)((DataRowView)cbRokObrotowy.SelectedItem)["DataOd"];
                var okresDataDo =
                    (DateTime)((DataRowView)cbRokObrotowy.SelectedItem)["DataDo"];
            
                // OUTER APPLY takes at most one detail line per document, for the same buyer and
                // with a non-empty Faktura. So each record yields one row, with null invoice
                // fields when no line matches. The dates are written as yyyyMMdd, a form SQL
                // Server reads the same under any language setting.
                var sql = string.Format(@"select NT.ID, PA.JK, NT.NrKolejny, NT.DataWystawienia, NT.IDODbiorcy, DS.UID AS UID_fktDowodyKS, DSS.Faktura, DSS.DataWystawienia AS DataWystDokSprz, KL.Akronim, KL.Nazwa_Firmy, KL.Miasto from tblNoty NT
INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = NT.IDODbiorcy
INNER JOIN fktDowodyKs DS ON DS.UID = NT.UID_fktDowodyKs
OUTER APPLY (  
    Select TOP 1 DSS.Faktura, DSS.DataWystawienia 
    From fktDowodyKsSzcz DSS  
    WHERE DSS.UID_fktDowodyKs = DS.UID AND DSS.IDKontrahenta = NT.IDODbiorcy AND LEN(DSS.Faktura)>0
    ) DSS
INNER JOIN fktPaczki PA ON PA.UID = DS.UID_fktPaczki
INNER JOIN fksOkresySpraw OKR ON OKR.Symbol = PA.OkrSpr WHERE OKR.DataOd BETWEEN '{0}' AND '{1}' {2} ORDER BY NT.DataWystawienia DESC, NT.NrKolejny  DESC ", okresDataOd.ToString("yyyyMMdd"), okresDataDo.ToString("yyyyMMdd"), jkCondition);
                var sqlCmd = new SqlCommand(sql, lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(sqlCmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da = new SqlDataAdapter(sqlCmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Each row marked Deleted in dt is deleted by its ID value when SaveData calls
                // da.Update.
                var deleteCommand = new SqlCommand("DELETE FROM tblNoty WHERE ID=@ID", lanroVio.CommonInfo.Conn);
                var paramName = "ID";
                deleteCommand.Parameters.Add(new SqlParameter("@" + paramName, SqlDbType.Int)).SourceVersion =
                    DataRowVersion.Current;
                deleteCommand.Parameters["@" + paramName].SourceColumn = paramName;
                da.DeleteCommand = deleteCommand;
                
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // A SQL error is only reported. bs stays bound to the new empty table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reapplies the filter that was active before the reload.
            if (filterSettings != string.Empty) bs.Filter = filterSettings;
        }

        dgMain.DataSource = bs;
        bindingNavi.BindingSource = bs;

        // A previous user sort is restored. Without one, rows are sorted by sale document date,
        // newest first.
        if (sortedColumn != null)
            dgMain.Sort(sortedColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending
                ? ListSortDirection.Ascending
                : ListSortDirection.Descending);
        else
            dgMain.Sort(dgcDataWystDokSprz, ListSortDirection.Descending);

        bs.CurrentChanged += bs_CurrentChanged;
        // Here ID is the parameter. After an add or edit it is f.CurrID, and the grid moves to
        // that record. With -1, or an ID not found, the position stays at the first row.
        if (ID != -1)
        {
            var rowIndex = bs.Find("ID", ID);
            if (rowIndex >= 0) bs.Position = rowIndex;
        }

        // Called directly because the initial position may not raise CurrentChanged.
        LoadDetailData();
    }

    public void LoadDetailData()
    {
        var nagID = -1;
        // The boxes are cleared first, so no stale text remains when nothing is current or no row
        // comes back.
        tbPrzedZmiana.Text = string.Empty;
        tbPoZmianie.Text = string.Empty;

        if (bs.Current != null)
            nagID = (int)((DataRowView)bs.Current)["ID"];
        else
            return;

        dtDetail = new DataTable();
        // Only the first returned row is used. A NULL text becomes an empty string through the "as
        // string" conversion.
        lanroVio.CommonInfo.OpenSQLDataTable(
            $"SELECT TrescPrzed, TrescPo FROM tblNoty where ID={nagID}", out dtDetail);

        if (dtDetail.Rows.Count > 0)
        {
            tbPrzedZmiana.Text = (dtDetail.Rows[0]["TrescPrzed"] as string) ?? string.Empty;
            tbPoZmianie.Text = (dtDetail.Rows[0]["TrescPo"] as string) ?? string.Empty;
        }
    }

    /// <summary>
    /// Okno dodania / edycji
    /// </summary>        
    private void AddEdit(bool addNew)
    {
        // A period is required for both add and edit, because its Symbol is passed to F_Noty_Add.
        if (cbRokObrotowy.SelectedItem == null)
        {
            MessageBox.Show("Wybierz rok obrotowy dla not", "Uwaga", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
            return;
        }

        // Stays -1 when adding. When editing, it takes the current row's ID.
        var ID_DaneNaNocie = -1;
        var JK = (short)-1;
        var datarowview = (DataRowView)bs.Current;
        if (!addNew)
        {
            if (datarowview == null)
                return;

            ID_DaneNaNocie = (int)datarowview["ID"];
        }
        else
        {
            if (cbID.SelectedItem == null)
            {
                MessageBox.Show("Wybierz magazyn faktur/not aby dodać", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
        }

        // A new note takes the cost unit from the combo box, whose SelectedValue must hold a short
        // for this cast. An edited note keeps the cost unit of its row.
        JK = addNew ? (short)cbID.SelectedValue : Convert.ToInt16(datarowview["JK"]);

        // Only an OK result reloads, selecting the record whose ID F_Noty_Add reports in CurrID.
        using (var f = new F_Noty_Add(ID_DaneNaNocie, (string)cbRokObrotowy.SelectedValue, JK))
        {
            if (f.ShowDialog() == DialogResult.OK) LoadData(f.CurrID);
        }
    }

    /// <summary>
    /// Usuwa notę
    /// </summary> 
    private void DeleteIt()
    {
        if (lanroVio.CommonInfo.LoginHasAppsRights("R", true, false) || bs.Current == null) return;

        if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            // This marks the row Deleted in dt; SaveData then sends the deletion through da's
            // DELETE command.
            bs.RemoveCurrent();
            SaveData();
        }
    }

    /// <summary>
    /// Zapisuje dane w wybranej tabeli
    /// </summary>
    public void SaveData()
    {
        // Form.Validate checks the active control. If validation fails, nothing is sent, but the
        // reload below still discards the marked deletion.
        if (Validate())
        {
            bs.EndEdit();
            da.Update(dt);
        }

        // Reloads and starts at the first row.
        LoadData(-1);
    }
    
    /// <summary>
    /// Filtruje dane w tabeli
    /// </summary>
    private void FilterIt()
    {
        var filter = new lanroVio.F_FilterBuilderForm();
        // The three arrays are read by index: label, column name and type. For example, index 1
        // pairs "Data wyst." with DataWystawienia and type D. They must keep the same length and
        // order.
        filter.Fields4Filter = new[] { "Nr Noty", "Data wyst.", "ID Odbiorcy", "Akronim odb.", "Nazwa odb.", "Miasto", "Faktura" };
        filter.FieldsNames = new[] { "NrKolejny", "DataWystawienia", "IDODbiorcy", "Akronim", "Nazwa_Firmy", "Miasto", "Faktura" };
        filter.Fields4FilterType = new[] { "S", "D", "N", "S", "S", "S", "S" };

        filter.DefaultField = "Nr Noty";
        filter.Location = new Point(Location.X + 20, Location.Y + 20);
        filter.ShowDialog();
        // Applied to the current bs. LoadData carries it over to the next one.
        bs.Filter = filter.GetFiter();
    }

    private void PrintIt()
    {
        // Any open print form is closed first, so only one F_PrintFR is shown at a time.
        var frm = lanroVio.CommonInfo.FindFormOpen("F_PrintFR");
        if (frm != null) frm.Close();

        var datarowview = (DataRowView)bs.Current;
        if (datarowview == null)
            return;

        // Prints the NotaKor1 report for the current record's ID, as a child of this form's MDI
        // parent.
        var frmPDF = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.NotaKor1);
        frmPDF.MdiParent = MdiParent;
        frmPDF.CurrID = (int)datarowview["ID"];
        frmPDF.Show();
    }

    private void F_Noty_Load(object sender, EventArgs e)
    {
        // Must come before DataGridColumnSelector, which reads the hidden-column setting through
        // it.
        frmSettings = new lanroVio.FormSettingStore(Name);

        DataGridColumnSelector();
        OpenDictionaries();
    }

    private void cbMagazyn_SelectionChangeCommitted(object sender, EventArgs e)
    {
        LoadData(-1);
    }

    private void cbWK_SelectionChangeCommitted(object sender, EventArgs e)
    {
        LoadData(-1);
    }

    private void cbCoPokazac_SelectionChangeCommitted(object sender, EventArgs e)
    {
        LoadData(-1);
    }

    private void F_Noty_FormClosed(object sender, FormClosedEventArgs e)
    {
        frmSettings.SaveSettings(this);
    }

    private void F_Noty_Shown(object sender, EventArgs e)
    {
        // The saved settings are applied before the first load. Focus then goes to the grid when
        // it has rows, and to the JK combo otherwise.
        frmSettings.ApplySettings(this);
        LoadData(-1);
        if (dgMain.Rows.Count > 0)
            dgMain.Focus();
        else
            cbID.Focus();
    }

    private void btnAdd_Click(object sender, EventArgs e)
    {
        AddEdit(true);
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {
        AddEdit(false);
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
        DeleteIt();
    }

    private void btnPrint_Click(object sender, EventArgs e)
    {
        PrintIt();
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
        FilterIt();
    }

    private void btnExportToCSV_Click(object sender, EventArgs e)
    {
        lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain);
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        LoadData(-1);
    }

    private void dgDetail_DoubleClick(object sender, EventArgs e)
    {
    }

    private void F_Noty_Resize(object sender, EventArgs e)
    {
        splitContainer.Refresh();
    }

    private void F_Noty_KeyDown(object sender, KeyEventArgs e)
    {
        var key = new lanroVio.AcceleratorKey(e.KeyData);
        var acc = lanroVio.Accelerators.Unspecified;

        // Keys found in the shared accelerator table are mapped to form actions. The key press is
        // suppressed for every mapped key, including keys this switch does not handle.
        if (lanroVio.Parametry.accelHash.ContainsKey(key))
        {
            acc = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
            switch (acc)
            {
                case lanroVio.Accelerators.Insert:
                    AddEdit(true);
                    break;
                case lanroVio.Accelerators.Edit:
                    AddEdit(false);
                    break;
                case lanroVio.Accelerators.Exit:
                    Close();
                    break;
                case lanroVio.Accelerators.Delete:
                    DeleteIt();
                    break;
                case lanroVio.Accelerators.Filter:
                    FilterIt();
                    break;
                case lanroVio.Accelerators.Print:
                    PrintIt();
                    break;
                case lanroVio.Accelerators.Refresh:
                    LoadData(-1);
                    break;
            }

            e.SuppressKeyPress = true;
        }
    }

    private void DataGridColumnSelector()
    {
        columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", string.Empty);

        // Only these two columns can be toggled. Each one gets a checkable menu item whose Tag
        // holds the column name.
        var colname = new[] { "dgcAkronim", "dgcMiasto" };
        for (var i = 0; i < colname.Length; i++)
        {
            var item = new ToolStripMenuItem();
            item.Name = "dgmitm" + colname[i];
            item.Tag = colname[i];
            item.Text = dgMain.Columns[colname[i]].HeaderText;
            item.CheckOnClick = true;
            // This is a substring test against the stored semicolon-joined string.
            if (columns2hide.Contains(colname[i]))
            {
                item.Checked = false;
                dgMain.Columns[colname[i]].Visible = false;
            }
            else
            {
                item.Checked = true;
                dgMain.Columns[colname[i]].Visible = true;
            }

            item.Click += tsmItm_Click;
            btnGridSetting.DropDownItems.Add(item);
        }
    }

    private void tsmItm_Click(object sender, EventArgs e)
    {
        dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;


        // The list is rebuilt from every unchecked item and saved right away. For example,
        // unchecking only Miasto stores "dgcMiasto;".
        var sb = new StringBuilder();
        foreach (ToolStripMenuItem it in btnGridSetting.DropDownItems)
            if (it.Checked == false)
                sb.Append((string)it.Tag + ";");

        columns2hide = sb.ToString();

        frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);
    }

    private void cmsdgMain_ZmienStatusArchiwum_Click(object sender, EventArgs e)
    {
        if (dgMain.SelectedRows.Count == 0) return;

        if (MessageBox.Show("Czy zmienić status archiwum dla zaznaczonych zleceń?",
                "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
            == DialogResult.Yes)
        {
            var fpf = new lanroVio.F_ProgressForm();
            fpf.MinProgressValue = 0;
            // The progress bar has one step for each selected row.
            fpf.MaxProgressValue = dgMain.SelectedRows.Count;
            fpf.InfoMsg = "Zmiana statusu Noty";
            fpf.Show();

            try
            {
                for (var i = 0; i < dgMain.SelectedRows.Count; i++)
                {
                    fpf.StepMsg = ((DataRowView)bs.Current)["NrNoty"] as string ?? string.Empty;

                    fpf.StepProgress();
                    // "Arch=~Arch" applies a bitwise NOT to Arch, flipping its value on each run.
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(
                        $"update tslNryZlecen set Arch=~Arch WHERE UID='{(Guid)((DataRowView)bs.Current)["UID"]}'");
                }
            }
            finally
            {
                fpf.Close();
                LoadData(-1);
            }
        }
    }
}
