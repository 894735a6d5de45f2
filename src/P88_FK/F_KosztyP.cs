/*
 * Shows and maintains the cost-split rows tied to one parent record, whose key `_UIDp` comes from
 * the constructor. When the form is first shown, `F_KosztyP_Shown` fills the top info labels from
 * that parent and calls `LoadData`, which queries the rows into a new `DataTable` and
 * `BindingSource` and rebinds the grid and navigator. Add and edit go through the `F_KosztyP_Add`
 * dialog and then reload. Delete removes the current row locally and pushes it through the
 * adapter's `DeleteCommand` in `SaveData`, which always reloads afterwards. Column visibility is
 * saved through `frmSettings` as a semicolon list of column names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using lanroVio;
using FastReport;
using FastReport.Data;
using FastReport.Preview;
using System.Data.SqlTypes;
using FastReport.Barcode;
using System.Linq;

namespace P88_FK
{
    public partial class F_KosztyP : Form
    {        
        /// <summary>
        /// Replaced by a new instance on every `LoadData`, so `dgMain` and `bindingNavi` are
        /// rebound there each time; never hold a reference to an older instance.
        /// </summary>
        BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private Guid _UIDp = Guid.Empty;
        /// <summary>
        /// Key of the row being edited, or `Guid.Empty` when adding; after a successful dialog it
        /// holds the saved row's key, so the reload selects that row.
        /// </summary>
        private Guid _UID = Guid.Empty;
        private String _Kontr = "";
        private String _Przedst = "";
        /// <summary>
        /// Starts from the current context and is overwritten in `F_KosztyP_Shown` by the parent
        /// account's `JK` when that row exists; it is passed to the add/edit dialog.
        /// </summary>
        private Int16 _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Created in `LoadData` with only a `DeleteCommand`, so `SaveData` can write back
        /// deletions only; `SaveData` before any load would find it null.
        /// </summary>
        private SqlDataAdapter da;

        /// <summary>
        /// When true, add, edit and delete return without doing anything.
        /// </summary>
        private bool _Blokada = false;
        /// <summary>
        /// Semicolon-terminated names of hidden columns, e.g. "dgcJK;dgcRegion;", read and written
        /// under the key "dgMainColumns2Hide".
        /// </summary>
        string columns2hide = string.Empty;


        private enum PanParamSize
        {
            min = 32,
            max = 72
        }


        public F_KosztyP(Guid UID, bool Blokada)
        {
            InitializeComponent();
            this._UIDp = UID; this._Blokada = Blokada;
            dgMain.DataSource = bs;

            // Only the designer columns appear, matched by `DataPropertyName`; other selected
            // fields such as `UID` stay in the table for lookups without being shown.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcIDKontrahenta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDDystrybutora.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // ustawienia czcionek
            dgcJK.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            // All header cells share the one 10-point font object created on the line above.
            dgcIDKontrahenta.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcKontrahent.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcKoszt.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcKosztN.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcIDAkwizytora.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcAkwizytor.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcRegion.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcIDDystrybutora.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcDystrybutor.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcNrZlecenia.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcAktualizacja.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            dgcUzytkownik.HeaderCell.Style.Font = dgcJK.HeaderCell.Style.Font;
            frmSettings = new FormSettingStore(Name);

            // Needs `frmSettings` from the line above, because it reads the saved hidden-column
            // list while building the menu.
            DataGridColumnSelector();
        }

        #region FormBodyActions - AddEdit, DeleteIt, RefreshIt, PrintIt
        private void AddEdit(bool addNew)
        {
            // A true result from this rights check blocks add and edit; `F_KosztyP_Shown` also
            // disables the matching buttons on the same check.
            if (CommonInfo.LoginHasAppsRights("D"))
            {
                return;
            }

            if (!_Blokada)
            {
                _UID = Guid.Empty;
                DataRowView drv = (DataRowView)bs.Current;

                if (!addNew)
                {
                    if (drv == null) return;
                    // Editing requires a current row; its `UID` tells the dialog which record to
                    // load.
                    _UID = (Guid)drv["UID"];
                }

                bool Jk_Visible = true;
                bool Koszt_Visible = true;
                bool Kwota_Visible = true;
                bool IDA_Visible = true;
                bool IDD_Visible = true;
                bool NrZl_Visible = true;

                // Reads columns by index in the `Columns` collection, which keeps the order they
                // were added in `InitializeComponent` even when the user drags columns. For
                // example, index 2 is `dgcKontrahent` and index 11 is `dgcNrZlecenia`.
                if (!dgMain.Columns[0].Visible) Jk_Visible = false;
                // `&` evaluates both sides, and the flag turns false only when both indexed
                // columns are hidden.
                if (!dgMain.Columns[1].Visible & !dgMain.Columns[2].Visible) Koszt_Visible = false;
                if (!dgMain.Columns[6].Visible & !dgMain.Columns[7].Visible) Kwota_Visible = false;
                if (!dgMain.Columns[8].Visible) IDA_Visible = false;
                if (!dgMain.Columns[9].Visible & !dgMain.Columns[10].Visible) IDD_Visible = false;
                if (!dgMain.Columns[11].Visible) NrZl_Visible = false;

                using (F_KosztyP_Add f = new F_KosztyP_Add(_UID, _UIDp, _JK, Jk_Visible, Koszt_Visible, Kwota_Visible, IDA_Visible, IDD_Visible, NrZl_Visible))
                {
                    f.Napis1 = this.lblKonto.Text + "   " + this.lblKwota.Text;
                    f.Napis2 = this.lblTresc.Text;

                    // Only an OK result reloads; cancelling leaves the grid and its position
                    // unchanged.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        _UID = f.CurrUID;
                        LoadData(_UID);
                    }
                }
            }
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D"))
            {
                return;
            }
            if (_Blokada)
            {
                return;
            }

            if (bs.Current == null) { return; }

            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycje kosztu  ?"
                , "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Guid UIDp = Guid.Empty;
                // Picks the row above the deleted one to select after the reload. With three rows
                // and position 2, it takes row 1's `UID`. Deleting the first row, or the only row,
                // leaves `Guid.Empty`, so no row is searched for.
                if (bs.Count > 1)
                {
                    if (bs.Position > 0)
                    {
                        UIDp = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
                    }
                }

                // Marks the `DataRow` deleted in `dt`; nothing reaches the database until
                // `SaveData` runs `da.Update`.
                bs.RemoveCurrent();
                SaveData(UIDp);
            }
        }

        private void RefreshIt()
        {
            Guid UIDp = Guid.Empty;

            if (bs != null && bs.Current != null)
            {
                // Remembers the current row so `LoadData` can select it again if it still exists.
                UIDp = (Guid)((DataRowView)bs.Current)["UID"];
            }

            LoadData(UIDp);
        }

        private void PrintIt()
        {
       

            if (bs.Current == null) { return; }

        }
        #endregion

        #region FormActions - LoadData(),  SaveData()
        /// <summary>
        /// The parameter only chooses which row to select afterwards; the query itself always
        /// filters by `_UIDp`. The grid's sort column and direction are captured first and
        /// reapplied after rebinding, because the new `BindingSource` arrives unsorted.
        /// </summary>
        public void LoadData(Guid UIDp)
        {
            DataGridViewColumn sortCol = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrd = dgMain.SortOrder;

            dgMain.Visible = false;
            F_ProgressForm progressForm = new F_ProgressForm();
            progressForm.InfoMsg = "Ładuję dane..";
            progressForm.HideProgressBar = true;
            progressForm.Show();

            // Lets the progress form paint before the blocking `Fill` call.
            Application.DoEvents();

            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // `KosztN` indents the cost name by two spaces per `Poziom` level, so level 2
                // gives four leading spaces. `Akwizytor` joins first and last name, with `IsNull`
                // turning missing parts into empty strings. The outer joins keep rows whose
                // lookups find no match.
                string query = @"SELECT r.*, 
                KosztN=Space(2*IsNull(s.Poziom,0))+s.Nazwa,
                Kontrahent=k.Nazwa_Firmy, Dystrybutor=d.Nazwa_Firmy,
                Akwizytor=IsNull(a.Imie,'')+' '+IsNull(a.Nazwisko,'')
                FROM fktRozksiegowanie r
                LEFT OUTER JOIN fksRozksiegowanie s ON r.Koszt=s.Koszt
                LEFT OUTER JOIN tblKlienci k ON r.IDKontrahenta=k.IDOdbiorcy
                LEFT OUTER JOIN tblKlienci d ON r.IDDystrybutora=d.IDOdbiorcy
                LEFT OUTER JOIN tslAkwizytorzy a ON r.IDAkwizytora=a.IDAkwizytora
                WHERE r.UID_fktDowodyKsSzcz = @UIDp
                ORDER BY  r.Aktualizacja";

                SqlCommand cmd = new SqlCommand(query, CommonInfo.Conn);
                cmd.Parameters.Add(new SqlParameter("@UIDp", System.Data.SqlDbType.UniqueIdentifier)).Value = _UIDp;


                da = new SqlDataAdapter(cmd);
                // `AddWithKey` loads the primary key into `dt`, so deleted rows can be identified
                // when updating.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand cmd3 = new SqlCommand("DELETE FROM fktRozksiegowanie WHERE UID=@UID", CommonInfo.Conn);

                String name = "UID";
                cmd3.Parameters.Add(new SqlParameter("@" + name, System.Data.SqlDbType.UniqueIdentifier));
                // The `DELETE` takes `@UID` from each deleted row's `UID` column; `SourceColumn`
                // is what ties the parameter to the row data during `da.Update`.
                cmd3.Parameters["@" + name].SourceVersion = DataRowVersion.Current;
                cmd3.Parameters["@" + name].SourceColumn = name;

                da.DeleteCommand = cmd3;

                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException er)
            {
                MessageBox.Show(er.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            progressForm.Close();

            this.Enabled = true;

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;           

            if (sortCol != null)
            {
                // Any order other than `Ascending`, including `None`, is reapplied as
                // `Descending`.
                dgMain.Sort(sortCol, sortOrd == System.Windows.Forms.SortOrder.Ascending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending);
            }

            if (UIDp != System.Guid.Empty)
            {
                // Searches by the `UID` column; when the row no longer exists, the position stays
                // at the first row.
                int pos = bs.Find("UID", UIDp);
                if (pos >= 0) { bs.Position = pos; }
            }

            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
        }

        public void SaveData(Guid UIDp)
        {

            // `Validate` is false when a focused control rejects validation; the update is then
            // skipped, but the data is still reloaded.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();

                    // Sends only changed rows. Deletions are the only change this form makes to
                    // `dt`, and they go through the `DeleteCommand` built in `LoadData`.
                    da.Update(dt);
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Runs whether the update succeeded or failed, so the grid always shows the database
            // state afterwards.
            LoadData(UIDp);
        }

        private void DataGridColumnSelector()
        {
            columns2hide = frmSettings.GetSettingValue(this, "dgMainColumns2Hide", String.Empty);

            // Names must match the designer's column `Name` values; each one becomes a checkable
            // menu item whose `Tag` holds the name.
            string[] dgColumns = { "dgcJK", "dgcIDKontrahenta", "dgcKontrahent", "dgcKoszt", "dgcKosztN", "dgcKwota", "dgcIDAkwizytora", "dgcAkwizytor", "dgcRegion", "dgcIDDystrybutora", "dgcDystrybutor", "dgcNrZlecenia", "dgcAktualizacja", "dgcUzytkownik" };

            for (int i = 0; i < dgColumns.Length; i++)
            {
                ToolStripMenuItem tsmItm = new ToolStripMenuItem();
                tsmItm.Name = "dgmitm" + dgColumns[i];
                tsmItm.Tag = dgColumns[i];
                tsmItm.Text = dgMain.Columns[dgColumns[i]].HeaderText;
                tsmItm.CheckOnClick = true;

                // Matching is a plain `Contains` on the stored string, not a split on the
                // semicolons.
                if (columns2hide.Contains(dgColumns[i]))
                {
                    tsmItm.Checked = false;
                    dgMain.Columns[dgColumns[i]].Visible = false;
                }
                else
                {
                    tsmItm.Checked = true;
                    dgMain.Columns[dgColumns[i]].Visible = true;
                }
                tsmItm.Click += new System.EventHandler(tsmItm_Click);
                btnGridSetting.DropDownItems.Add(tsmItm);
            }
        }
        #endregion
        #region Event Buttons
        private void tsmItm_Click(object sender, EventArgs e)
        {
            // Applies the clicked item's new check state to its column, then rebuilds the whole
            // hidden list from every unchecked item in menu order and stores it at once.
            dgMain.Columns[(string)((ToolStripMenuItem)sender).Tag].Visible = ((ToolStripMenuItem)sender).Checked;
            StringBuilder str = new StringBuilder(); ;
            foreach (ToolStripMenuItem itm in btnGridSetting.DropDownItems)
                if (!itm.Checked)
                    str.Append((String)itm.Tag + ";");
            columns2hide = str.ToString();
            frmSettings.SetSettingValue(this, "dgMainColumns2Hide", columns2hide);

        }

        #endregion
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

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            AddEdit(false);
        }

      

        private void F_KosztyP_Load(object sender, EventArgs e)
        {
           
        }

        private void F_KosztyP_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the form settings, including the hidden-column list stored by `tsmItm_Click`,
            // when the form closes.
            frmSettings.SaveSettings(this);
            DialogResult = DialogResult.OK;
           
        }

        private void F_KosztyP_Shown(object sender, EventArgs e)
        {
            // Settings are applied here, after the form is created, rather than in the
            // constructor.
            frmSettings.ApplySettings(this);

            if (CommonInfo.LoginHasAppsRights("D"))
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            DataTable DT1;

            // Reads the parent record's text, amount and account for the top panel; the key is the
            // `Guid` `_UIDp` formatted into the SQL text.
            CommonInfo.OpenSQLDataTable(string.Format(@"SELECT ds.Tresc,ds.Kwota,k.Konto,k.Nazwa,k.JK FROM fktDowodyKsSzcz ds 
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID 
                WHERE ds.UID='{0}'", _UIDp), out DT1);

            // With no matching parent row, the labels keep their designer text and `_JK` keeps its
            // constructor value.
            if (DT1.Rows.Count > 0)
            {
                lblKwota.Text = "kwota: " + ((decimal)DT1.Rows[0]["Kwota"]).ToString("N2");
                lblKonto.Text = "konto: " + (string)DT1.Rows[0]["Konto"];
                lblTresc.Text = "treść dekretu: " + DT1.Rows[0]["Tresc"].ToString();
                _JK = (Int16)DT1.Rows[0]["JK"];
                
            }



            // `Guid.Empty` means no row is searched for, so the first row is current after the
            // first load.
            LoadData(System.Guid.Empty);
        }

        private void F_KosztyP_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey Key = new AcceleratorKey(e.KeyData);
            Accelerators Code = Accelerators.Unspecified;

            // `KeyPreview` is set in the designer, so the form sees keys before the grid. A mapped
            // key runs its action and is marked handled; `Filter` and unlisted codes do nothing.
            if (Parametry.accelHash.ContainsKey(Key))
            {
                Code = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (Code)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;

                    default:
                        break;
                }
                e.Handled = true;
                return;
            }


            // Return is swallowed so it does not reach the grid as Enter.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
                return;
            }

        }

        private void F_KosztyP_Activated(object sender, EventArgs e)
        {

        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // `RowIndex` is -1 on the column header, so header double-clicks do not open the
            // editor.
            if (e.RowIndex < 0) return;

            AddEdit(false);
        }

        private void dgMain_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
