/*
 * Edits one row of kdsTransBanki through data-bound header controls and lists that row's positions
 * from kdsTransBankiSzcz in a read-only grid. On load, OpenData builds the header adapter, fills a
 * one-row table (or adds a row with defaults) and binds the controls; LoadData then fills the
 * position grid. SaveData commits the shared row view drv through the adapter, copies the database
 * ID back into _ID and only then enables the position panel, since AddEdit and the position editor
 * need a saved format ID. Deleting a position goes through the detail adapter and is followed by a
 * full reload of the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// One transfer file format (kdsTransBanki) with its positions (kdsTransBankiSzcz), opened from
    /// F_PrzelewyFormat. An ID of -1 starts a new format of the current unit; its positions can be
    /// added once the format itself is saved. Positions are edited in F_PrzelewyFormatSzcz_Add,
    /// which reloads this list through LoadData.
    /// </summary>
    public partial class F_PrzelewyFormatSzcz : Form
    {
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Format key: -1 until the first save, then the identity read back in SaveData; used by
        /// LoadData, AddEdit and the list refresh.
        /// </summary>
        private int _ID;
        private DataTable dt = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// The single header row being edited, shared by OpenData and SaveData; it is kept in edit
        /// mode between saves.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;
        /// <summary>
        /// Replaced, together with dtDetail and daDetail, on every LoadData call, so no code should
        /// keep a reference to an earlier instance.
        /// </summary>
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        private SqlDataAdapter daDetail;

        public F_PrzelewyFormatSzcz(int ID)
        {
            InitializeComponent();
            // Layout settings are keyed by the form's Name, applied in Shown and stored in
            // FormClosed.
            frmSettings = new FormSettingStore(this.Name);
            _ID = ID;
            dgDetail.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);

            // Encoding choices with byte IDs, matching the (byte)0 default and the TinyInt column
            // PolskieZnaki that the combo's SelectedValue is bound to in OpenData.
            DataTable dtZnaki = new DataTable();
            dtZnaki.Columns.Add("ID", typeof(byte));
            dtZnaki.Columns.Add("Nazwa", typeof(string));
            dtZnaki.Rows.Add((byte)0, "wg ustawień komputera");
            dtZnaki.Rows.Add((byte)1, "iso-8859-2");
            dtZnaki.Rows.Add((byte)2, "UTF-8");
            cbPolskieZnaki.DisplayMember = "Nazwa";
            cbPolskieZnaki.ValueMember = "ID";
            cbPolskieZnaki.DataSource = dtZnaki;
        }

        private void OpenData()
        {
            try
            {
                SqlCommand selectCmd = new SqlCommand(@"SELECT ID, JK, Modul, Format, NapisF, KontoF, FormatDaty, PolskieZnaki, RozPlik, BezZnakow,
                    BezSymboluKraju, Aktualizacja, Uzytkownik FROM kdsTransBanki WHERE ID=@ID", CommonInfo.Conn);
                selectCmd.Parameters.AddWithValue("@ID", _ID);
                da = new SqlDataAdapter(selectCmd);
                // AddWithKey loads the key and column lengths, which the MaxLength settings below
                // read; without it each MaxLength stays at the DataColumn default of -1.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand(@"INSERT INTO kdsTransBanki (JK, Modul, Format, NapisF, KontoF, FormatDaty, PolskieZnaki, RozPlik, BezZnakow,
                    BezSymboluKraju, Aktualizacja, Uzytkownik)
                    VALUES (@JK, @Modul, @Format, @NapisF, @KontoF, @FormatDaty, @PolskieZnaki, @RozPlik, @BezZnakow, @BezSymboluKraju, @Aktualizacja, @Uzytkownik)
                    SELECT ID=SCOPE_IDENTITY()", CommonInfo.Conn);
                // The row returned by SELECT ID=SCOPE_IDENTITY() is written back into the inserted
                // DataRow, which is how SaveData finds the new ID in drv["ID"].
                da.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                da.UpdateCommand = new SqlCommand(@"UPDATE kdsTransBanki SET Format=@Format, NapisF=@NapisF, KontoF=@KontoF, FormatDaty=@FormatDaty,
                    PolskieZnaki=@PolskieZnaki, RozPlik=@RozPlik, BezZnakow=@BezZnakow, BezSymboluKraju=@BezSymboluKraju,
                    Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE ID=@ID", CommonInfo.Conn);
                // JK and Modul are written only on insert and the UPDATE never changes them; @ID
                // is needed only by the UPDATE's WHERE clause.
                da.InsertCommand.Parameters.Add("@JK", SqlDbType.SmallInt, 0, "JK");
                da.InsertCommand.Parameters.Add("@Modul", SqlDbType.NVarChar, 0, "Modul");
                da.UpdateCommand.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                // Both commands share these parameters, each mapped to its DataTable source
                // column, so a column added to either SQL text needs its parameter added here as
                // well.
                foreach (SqlCommand cmd in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    cmd.Parameters.Add("@Format", SqlDbType.NVarChar, 0, "Format");
                    cmd.Parameters.Add("@NapisF", SqlDbType.NVarChar, 0, "NapisF");
                    cmd.Parameters.Add("@KontoF", SqlDbType.NVarChar, 0, "KontoF");
                    cmd.Parameters.Add("@FormatDaty", SqlDbType.NVarChar, 0, "FormatDaty");
                    cmd.Parameters.Add("@PolskieZnaki", SqlDbType.TinyInt, 0, "PolskieZnaki");
                    cmd.Parameters.Add("@RozPlik", SqlDbType.NVarChar, 0, "RozPlik");
                    cmd.Parameters.Add("@BezZnakow", SqlDbType.NVarChar, 0, "BezZnakow");
                    cmd.Parameters.Add("@BezSymboluKraju", SqlDbType.Bit, 0, "BezSymboluKraju");
                    cmd.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    cmd.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                dt = new DataTable();
                da.Fill(dt);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bs.DataSource = dt;
            // A new row is started for ID -1 or when no row has that ID, e.g. an ID deleted
            // elsewhere gives bs.Count 0. Defaults: current unit and module, account placeholder
            // "-", encoding 0, flag false, time stamp and login.
            if (_ID < 0 || bs.Count == 0)
            {
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
                drv["Modul"] = CommonInfo.ModuleName;
                drv["KontoF"] = "-";
                drv["PolskieZnaki"] = (byte)0;
                drv["BezSymboluKraju"] = false;
                drv["Aktualizacja"] = DateTime.Now;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                bs.ResetCurrentItem();
            }
            else
            {
                drv = (DataRowView)bs.Current;
                // Opened for edit so that SaveData's bs.EndEdit commits the bound changes and the
                // row reaches da.Update as modified.
                drv.BeginEdit();
            }

            tbFormat.DataBindings.Add("Text", bs, "Format", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFormat.MaxLength = dt.Columns["Format"].MaxLength;
            tbNapisF.DataBindings.Add("Text", bs, "NapisF", true, DataSourceUpdateMode.OnPropertyChanged);
            tbNapisF.MaxLength = dt.Columns["NapisF"].MaxLength;
            tbKontoF.DataBindings.Add("Text", bs, "KontoF", true, DataSourceUpdateMode.OnPropertyChanged);
            tbKontoF.MaxLength = dt.Columns["KontoF"].MaxLength;
            tbFormatDaty.DataBindings.Add("Text", bs, "FormatDaty", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFormatDaty.MaxLength = dt.Columns["FormatDaty"].MaxLength;
            cbPolskieZnaki.DataBindings.Add("SelectedValue", bs, "PolskieZnaki", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRozPlik.DataBindings.Add("Text", bs, "RozPlik", true, DataSourceUpdateMode.OnPropertyChanged);
            tbRozPlik.MaxLength = dt.Columns["RozPlik"].MaxLength;
            tbBezZnakow.DataBindings.Add("Text", bs, "BezZnakow", true, DataSourceUpdateMode.OnPropertyChanged);
            tbBezZnakow.MaxLength = dt.Columns["BezZnakow"].MaxLength;
            chbBezSymboluKraju.DataBindings.Add("Checked", bs, "BezSymboluKraju", true, DataSourceUpdateMode.OnPropertyChanged);
            // Positions stay locked while the format has no positive ID; SaveData unlocks them
            // after the first successful save.
            panDetail.Enabled = _ID > 0;
        }

        /// <summary>
        /// Reloads the positions of the format and moves to position IDPoz (-1 keeps the first).
        /// </summary>
        public void LoadData(int IDPoz)
        {
            // A fresh source and table on each call mean rows from an earlier load never linger;
            // the grid and navigator are rebound to them below.
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            try
            {
                // Typ1, Jak1 and TypP1 turn codes into grid text: Typ 1 gives 'wiersz przelewu', 2
                // 'wiersz końca pliku', anything else (NULL included) the start-of-file text; Jak
                // L or P gives a side, anything else an empty string.
                SqlCommand cmd = new SqlCommand(@"SELECT *,
                    Typ1=CASE WHEN Typ=1 THEN 'wiersz przelewu' WHEN Typ=2 THEN 'wiersz końca pliku' ELSE 'wiersz początku pliku' END,
                    Jak1=CASE WHEN Jak='L' THEN 'lewa' WHEN Jak='P' THEN 'prawa' ELSE '' END,
                    TypP1=CASE WHEN TypP=1 THEN 'podzielona płatność' WHEN TypP=2 THEN 'przelew standard' ELSE '' END
                    FROM kdsTransBankiSzcz WHERE ID_kdsTransBanki=@ID ORDER BY Typ, Lp, Lp1", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@ID", _ID);
                daDetail = new SqlDataAdapter(cmd);
                daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a DeleteCommand is set, because this adapter only removes rows; adding and
                // editing positions are saved by the position editor.
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM kdsTransBankiSzcz WHERE ID=@ID", CommonInfo.Conn);
                deleteCmd.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
                daDetail.DeleteCommand = deleteCmd;
                daDetail.Fill(dtDetail);
                bsDetail.DataSource = dtDetail;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Rebinding also runs after a SqlException, which leaves an empty grid instead of
            // stale rows.
            dgDetail.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
            // Find returns -1 when no row has that ID, and the selection then stays on the first
            // row.
            if (IDPoz > 0)
            {
                int pos = bsDetail.Find("ID", IDPoz);
                if (pos >= 0)
                    bsDetail.Position = pos;
            }
        }

        private bool SaveData()
        {
            // Runs tbFormat_Validating, so an empty or blank format name stops the save before
            // anything is sent.
            if (!ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                // The time stamp and login are set on every save; EndEdit then commits the pending
                // edit, so Update sends an INSERT for a new row or an UPDATE for a changed one.
                drv["Aktualizacja"] = DateTime.Now;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                bs.EndEdit();
                da.Update(dt);
                // For a new row this is the identity copied back through the insert command's
                // returned record.
                _ID = Convert.ToInt32(drv["ID"]);
                // Reopened for edit so that the next save again commits through EndEdit.
                drv.BeginEdit();
                panDetail.Enabled = true;
                RefreshFormatList();
                return true;
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
        }

        /// <summary>
        /// Shows the saved format in the open list of formats.
        /// </summary>
        private void RefreshFormatList()
        {
            F_PrzelewyFormat list = CommonInfo.FindFormOpen("F_PrzelewyFormat") as F_PrzelewyFormat;
            // Nothing happens when the list form is not open.
            if (list != null)
            {
                list.IDa = _ID;
                list.LoadData();
            }
        }

        private void AddEdit(bool addNew)
        {
            // A format without a saved ID has nothing to attach positions to, so no editor opens.
            if (_ID < 0)
                return;
            // -1 asks the editor for a new position; editing passes the selected row's ID, and
            // with no selection the method returns.
            int IDPoz = -1;
            if (!addNew)
            {
                if (bsDetail.Current == null)
                    return;
                IDPoz = Convert.ToInt32(((DataRowView)bsDetail.Current)["ID"]);
            }
            // Shown modally and disposed as soon as it closes.
            using (F_PrzelewyFormatSzcz_Add frm = new F_PrzelewyFormatSzcz_Add(this, _ID, IDPoz))
                frm.ShowDialog();
        }

        private void DeleteIt()
        {
            if (bsDetail.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RemoveCurrent marks the filled row as Deleted in dtDetail, so the Update below
                // sends its DELETE by ID.
                bsDetail.RemoveCurrent();
                try
                {
                    daDetail.Update(dtDetail);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                // Reloads whether or not the delete succeeded, so the grid shows what the database
                // holds.
                LoadData(-1);
            }
        }

        private void F_PrzelewyFormatSzcz_Load(object sender, EventArgs e)
        {
            OpenData();
            LoadData(-1);
        }

        private void F_PrzelewyFormatSzcz_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // When the rights check returns true the form becomes read-only, with no header save
            // and no position changes. Shown runs after Load, so this overrides the panel state
            // set by OpenData.
            if (CommonInfo.LoginHasAppsRights("A", true, false))
            {
                btnSave.Enabled = false;
                panDetail.Enabled = false;
            }
        }

        private void F_PrzelewyFormatSzcz_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_PrzelewyFormatSzcz_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused control; any key found in the
            // accelerator table is marked handled, even when its action is skipped because the
            // button or panel is disabled.
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: if (btnSave.Enabled) SaveData(); break;
                    case Accelerators.Insert: if (panDetail.Enabled) AddEdit(true); break;
                    case Accelerators.Edit: if (panDetail.Enabled) AddEdit(false); break;
                    case Accelerators.Delete: if (panDetail.Enabled) DeleteIt(); break;
                }
                e.Handled = true;
            }
        }

        private void tbFormat_Validating(object sender, CancelEventArgs e)
        {
            // Trim makes a name of spaces only count as empty; after a cancel the Validated
            // handler is not raised, so the error mark stays until a valid name is entered.
            e.Cancel = tbFormat.Text.Trim().Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbFormat, "Nazwa formatu musi być wpisana");
        }

        private void tbFormat_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbFormat, string.Empty);
        }

        private void dgDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; the panel check blocks editing while positions are
            // locked or the form is read-only.
            if (e.RowIndex >= 0 && panDetail.Enabled)
                AddEdit(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// btnExit has CausesValidation turned off, so the form closes even when the format name is
        /// empty.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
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
    }
}
