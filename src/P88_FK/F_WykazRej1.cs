/*
 * Shows the rows of fksWykazRej, joined with their group name, group VAT flag and register type,
 * in a read-only grid bound through a BindingSource, and lets the user add, edit, delete, filter,
 * refresh and export them. LoadData rebuilds the BindingSource and DataTable on every call, fills
 * them through a SqlDataAdapter that carries only a delete command, reapplies the previous filter
 * and selects a given NRej. Adding and editing happen in a separate dialog, after which the list
 * is reloaded. Deleting removes the current row and sends it to the database through SaveData,
 * which then reloads. Toolbar buttons and accelerator keys call the same methods.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using lanroVio;
using System.Data.SqlClient;
using System;
using System.Drawing.Printing;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;

namespace P88_FK
{
    public partial class F_WykazRej1 : Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name; it is applied in Shown and saved in FormClosed.
        /// </summary>
        FormSettingStore frmSettings;
        public F_WykazRej1()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);

            // LoadData replaces bs, so the grid is bound again there; with AutoGenerateColumns
            // off, only the designer columns appear, each matched to its DataPropertyName.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgMain.AutoGenerateColumns = false;

            dgcGRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWskVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetVatZapl.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetSA.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetOO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetZal.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdetStawkaVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// All three are replaced on each LoadData call, so every other method works on whatever
        /// the latest load created.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;


        // Ładuje dane
        public void LoadData(int NrRej, bool withFilter)
        {
            // The old filter is read before bs is replaced; the first load passes withFilter
            // false, so it starts unfiltered.
            string tmpFilter = string.Empty;
            if (withFilter)
            {
                tmpFilter = bs != null ? bs.Filter : string.Empty;
            }
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand(@"select r.* ,NazwaG=g.Nazwa,
                    TypN=TR.Nazwa, g.WskVAT
                FROM fksWykazRej  r
                LEFT OUTER JOIN fksGrupyRej g ON r.GRej=g.GRej
				LEFT JOIN dbo.Fn_fkTypyRej() TR ON TR.Typ = G.Typ
                ORDER BY r.NRej", CommonInfo.Conn);
                // AddWithKey also loads the table's primary key into dt.
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                string _idField = "NRej";
                // This is the adapter's only command, so da.Update can only push deletions; new
                // and edited rows are saved by the separate dialog.
                SqlCommand delCmd = new SqlCommand("delete from fksWykazRej WHERE " + _idField + "=@" + _idField, CommonInfo.Conn);
                delCmd.Parameters.Add(new SqlParameter("@" + _idField, SqlDbType.Int));
                delCmd.Parameters["@" + _idField].SourceVersion = DataRowVersion.Current;
                delCmd.Parameters["@" + _idField].SourceColumn = _idField;
                da.DeleteCommand = delCmd;

                // If Fill throws, the error is shown and bs is left with no data source, so the
                // grid comes up empty.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (tmpFilter != string.Empty)
            {
                bs.Filter = tmpFilter;
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // -1 means "no row to select"; if Find returns -1 the position is left as it is, e.g.
            // after a reload for NRej 12 that no longer matches the filter.
            if (NrRej > -1)
            {
                int idx = bs.Find("NRej", NrRej);
                if (idx >= 0)
                {
                    bs.Position = idx;
                }
            }

            // The toolbar button shows as pressed only when a filter was carried over from the
            // previous load.
            btnFilter.Checked = !string.IsNullOrEmpty(tmpFilter);

        }

        // Dodaj/Edytuj
        private void AddEdit(bool addNew)
        {
            int nr = -1;
            string gRej = string.Empty;
            // drv is null when the list is empty; editing then does nothing, while adding still
            // opens the dialog, with no group preset.
            DataRowView drv = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (drv == null)
                {
                    return;
                }
                else
                {
                    nr = (Int32)drv["NRej"];
                    gRej = (String)drv["GRej"];
                }
            }
            else
            {
                if (drv != null)
                {
                    // When adding, the selected row's group is passed so the new register is
                    // placed in that group by default.
                    gRej = (String)drv["GRej"];
                }
            }

            // nr stays -1 for a new record; on OK the list reloads with its filter and selects the
            // record's CurrID.
            using (F_WykazRejSzcz_Add f = new F_WykazRejSzcz_Add(gRej, nr))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    LoadData(f.CurrID, true);
                }
            }



        }

        // Usuwanie
        private void DeleteIt()
        {
            if (bs.Current == null) { return; }
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                int nr = -1;
                // Picks the row above for reselection: deleting position 3 of 5 selects the NRej
                // at position 2; at position 0 or with one row, nr stays -1.
                if (bs.Count > 1 && bs.Position > 0)
                {
                    nr = (Int32)((DataRowView)bs[bs.Position - 1])["NRej"];
                }
                // The row is marked deleted in dt; SaveData then sends that deletion through da.
                bs.RemoveCurrent();
                SaveData(nr);

            }
        }

        // Odświerza
        private void RefreshIt()
        {
            int nr = -1;
            if (bs.Current != null)
            {
                nr = (int)((DataRowView)bs.Current)["NRej"];
            }
            LoadData(nr, true);
        }

        private void FilterIt()
        {
            F_FilterBuilderForm FiltrForm = new F_FilterBuilderForm();
            // Three parallel arrays matched by index: the label, the column name and the type code
            // ("N" or "S"); a new filter field needs an entry at the same index in each.
            FiltrForm.Fields4Filter = new string[] { "Rejestr", "Nazwa rejestru", "Grupa rejestrów", "Nazwa grupy", "Typ rejestrów" };
            FiltrForm.FieldsNames = new string[] { "NRej", "Nazwa", "GRej", "NazwaG", "TypN"  };
            FiltrForm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S" };
            FiltrForm.DefaultField = "GRej";
            FiltrForm.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            FiltrForm.ShowDialog();
            // The filter is set from whatever the dialog returns once it closes.
            bs.Filter = FiltrForm.GetFiter();
        }

        private void SaveData(int NR)
        {
            // If validation fails the update is skipped, but the reload below still runs.
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException SQLerr)
                {
                    CommonInfo.SQLErrorHandlerMsg(SQLerr);
                }
            }
            // Reloading from the database after the update means a deletion that failed shows its
            // row again.
            LoadData(NR, true);
        }
        #region " Buttons handling "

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


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        #endregion

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as displayed, so the current filter applies, using the shared
            // separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        #region " Event Handling "

        private void F_WykazRej1_Load(object sender, EventArgs e)
        {
            LoadData(-1, false);
        }

        private void F_WykazRej1_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_WykazRej1_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        #endregion

        private void F_WykazRej1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey cklucz = new AcceleratorKey(e.KeyData);
            Accelerators skrot = Accelerators.Unspecified;
            // Handled becomes true for any key found in the accelerator table, even one with no
            // case in the switch below.
            if (Parametry.accelHash.ContainsKey(cklucz))
            {
                skrot = (Accelerators)Parametry.accelHash[e.KeyData];

                switch (skrot)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            }
        }



    }
}
