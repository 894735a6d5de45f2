/*
 * Shows the rows of fksGrupyVat in an editable grid and writes every added, changed or deleted row
 * back through one SqlDataAdapter, whose insert, update and delete commands LoadData builds. Table
 * events give each new row its key and defaults, and check each symbol before the table takes it.
 * SaveData pushes the pending changes and then calls LoadData again, so each save, delete or
 * refresh rebuilds the source, table and adapter and returns to the current row by its UID.
 * Toolbar clicks and the accelerator keys handled in KeyDown call the same private methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// VAT groups (fksGrupyVat) that the VAT registers and declarations sum by. There is no dialog for
    /// a group: the rows are typed in the grid and written with Save; Typ is the register type the
    /// group belongs to.
    /// </summary>
    public partial class F_GrupyVAT : Form
    {
        /// <summary>
        /// Both are replaced on every LoadData call, and the grid and navigator are rebound to the
        /// new source at the end of that call.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private readonly FormSettingStore frmSettings;

        public F_GrupyVAT()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            // The grid keeps only the three designer columns, so UID, Aktualizacja and Uzytkownik
            // stay in the table but are not shown.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        /// <summary>
        /// UID names the row to select after loading; Guid.Empty, or a UID no longer in the table,
        /// leaves the new source at its starting position.
        /// </summary>
        public void LoadData(Guid UID)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                da = new SqlDataAdapter(new SqlCommand("SELECT UID, GVat, Nazwa, Typ, Aktualizacja, Uzytkownik FROM fksGrupyVat ORDER BY GVat", CommonInfo.Conn));
                // AddWithKey also loads the table's key and column constraints from the database
                // schema into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.InsertCommand = new SqlCommand("INSERT INTO fksGrupyVat (UID, GVat, Nazwa, Typ, Aktualizacja, Uzytkownik) VALUES (@UID, @GVat, @Nazwa, @Typ, @Aktualizacja, @Uzytkownik)", CommonInfo.Conn);
                da.UpdateCommand = new SqlCommand("UPDATE fksGrupyVat SET GVat=@GVat, Nazwa=@Nazwa, Typ=@Typ, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", CommonInfo.Conn);
                da.DeleteCommand = new SqlCommand("DELETE FROM fksGrupyVat WHERE UID=@UID", CommonInfo.Conn);
                // Insert and update share the data parameters; each one takes its value from the
                // source column named last, and size 0 lets the value set its own length.
                foreach (SqlCommand cmd in new[] { da.InsertCommand, da.UpdateCommand })
                {
                    cmd.Parameters.Add("@GVat", SqlDbType.NVarChar, 0, "GVat");
                    cmd.Parameters.Add("@Nazwa", SqlDbType.NVarChar, 0, "Nazwa");
                    cmd.Parameters.Add("@Typ", SqlDbType.TinyInt, 0, "Typ");
                    cmd.Parameters.Add("@Aktualizacja", SqlDbType.DateTime, 0, "Aktualizacja");
                    cmd.Parameters.Add("@Uzytkownik", SqlDbType.NVarChar, 0, "Uzytkownik");
                }
                foreach (SqlCommand cmd in new[] { da.InsertCommand, da.UpdateCommand, da.DeleteCommand })
                    cmd.Parameters.Add("@UID", SqlDbType.UniqueIdentifier, 0, "UID");
                da.Fill(dt);
                // The handlers are attached after Fill, so filling the table runs neither the
                // defaults nor the symbol check.
                dt.TableNewRow += dt_TableNewRow;
                dt.ColumnChanging += dt_ColumnChanging;
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After a database error the grid is still bound below, to the new and possibly
                // empty table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (UID != Guid.Empty)
            {
                int pos = bs.Find("UID", UID);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        /// <summary>
        /// With addNew false, only the current cell is opened for editing.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (addNew)
            {
                // The new row is looked up, as the list may keep it away from the current position.
                int pos = bs.IndexOf(bs.AddNew());
                // bs.AddNew raises dt.TableNewRow, so the row already has its key and defaults
                // when it appears.
                bs.Position = pos;
                // Editing starts in the symbol column, the value that dt_ColumnChanging checks.
                dgMain.CurrentCell = dgMain.Rows[pos].Cells[dgcGVat.Index];
            }
            dgMain.BeginEdit(true);
        }

        /// <summary>
        /// A new group gets its key and the author and date of the entry.
        /// </summary>
        private void dt_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["UID"] = Guid.NewGuid();
            // Typ starts at 0 until the user types another register type.
            e.Row["Typ"] = 0;
            e.Row["Aktualizacja"] = DateTime.Now;
            e.Row["Uzytkownik"] = CommonInfo.LoginName;
        }

        /// <summary>
        /// The symbol of a group may not be empty nor repeat another group's symbol.
        /// </summary>
        private void dt_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // A throw here rejects the value: the grid reports it through dgMain_DataError, and
            // SaveData catches it as an ArgumentException.
            if (e.Column.ColumnName != "GVat")
                return;
            string gvat = Convert.ToString(e.ProposedValue).Trim();
            if (gvat.Length == 0)
                throw new ArgumentException("Symbol grupy VAT musi być wpisany");
            // Example: if another live row holds "A1", typing " a1 " trims to "a1", matches
            // without regard to case and is refused, while " B2 " is stored as "B2".
            foreach (DataRow row in dt.Rows)
                if (row != e.Row && row.RowState != DataRowState.Deleted && string.Equals(Convert.ToString(row["GVat"]).Trim(), gvat, StringComparison.OrdinalIgnoreCase))
                    throw new ArgumentException("Taka grupa VAT już istnieje");
            e.ProposedValue = gvat;
            // Only a changed symbol updates the time and user stamp; edits to other columns do
            // not.
            e.Row["Aktualizacja"] = DateTime.Now;
            e.Row["Uzytkownik"] = CommonInfo.LoginName;
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą grupę?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The removal is saved at once, so a delete also writes any other pending edits.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void SaveData()
        {
            // Validate commits the focused control first; if validation is cancelled, nothing is
            // written.
            if (Validate())
            {
                dgMain.EndEdit();
                // The UID is read before saving so LoadData can return to that row; after a
                // delete, it is the row that took the deleted row's place.
                Guid uid = bs.Current == null ? Guid.Empty : (Guid)((DataRowView)bs.Current)["UID"];
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (ArgumentException ex)
                {
                    // Returning here skips the reload, so the user's unsaved edits stay in place
                    // to be corrected.
                    MessageBox.Show(ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                // After a SqlException the reload discards every change that was not written.
                LoadData(uid);
            }
        }

        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            frm.Fields4Filter = new string[] { "Grupa VAT", "Nazwa" };
            frm.FieldsNames = new string[] { "GVat", "Nazwa" };
            frm.Fields4FilterType = new string[] { "S", "S" };
            frm.DefaultField = "Nazwa";
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();
            // The filter belongs to the current bs, so the next LoadData, and with it any save or
            // refresh, clears it.
            bs.Filter = frm.GetFiter();
        }

        private void RefreshIt()
        {
            // A refresh rebuilds the table, so unsaved edits are dropped.
            LoadData(bs.Current == null ? Guid.Empty : (Guid)((DataRowView)bs.Current)["UID"]);
        }

        private void F_GrupyVAT_Load(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        private void F_GrupyVAT_Shown(object sender, EventArgs e)
        {
            // Stored settings are applied on Shown, after the designer layout, and saved again
            // when the form closes.
            frmSettings.ApplySettings(this);
        }

        private void F_GrupyVAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_GrupyVAT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Every key found in the accelerator table is marked handled, even when no case below
            // matches it.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Save: SaveData(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Replaces the grid's default error dialog with just the message, such as the text
            // from the symbol check.
            MessageBox.Show(e.Exception.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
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

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
