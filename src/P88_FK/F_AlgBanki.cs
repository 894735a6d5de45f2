/*
 * Shows the rows of fktTransmisjaWyc_alg for the current JK context in a read-only grid, with add,
 * edit and clone through F_AlgBanki_Add, plus delete, filter, CSV export and renumbering. LoadData
 * builds a new BindingSource, DataTable and SqlDataAdapter on every call and rebinds the grid and
 * navigator to them, so bs, dt and da always belong to the last load. Add, edit, delete and
 * renumber all end in LoadData with an ID, which keeps the filter and reselects that row. A delete
 * first removes the row from bs, and SaveData then sends it through da.Update before reloading.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    public partial class F_AlgBanki : Form
    {

        /// <summary>
        /// Handlers read the current row from this field, which LoadData replaces on each call.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        lanroVio.FormSettingStore frmSettings;
        string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Read once at construction; Convert.ToInt16 throws there if the context ID does not fit
        /// in a short. It limits the SELECT and the renumbering, and is passed to the dialog.
        /// </summary>
        short _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);

        public F_AlgBanki()
        {

            InitializeComponent();
            // Keyed by the form's Name; settings are applied on Shown and saved on FormClosed.
            frmSettings = new lanroVio.FormSettingStore(this.Name);

            dgMain.DataSource = bs;
            // With auto-generation off, only the designer's columns appear, each mapped to a query
            // column through DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            //Kosmetyka dla dataGridView
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            this.dgcStronaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight; 
        }
        public void LoadData(int ID, bool withFilter)
        {
            // The filter is read from the old bs before it is replaced, because the new
            // BindingSource starts with none.
            string xx = string.Empty;
            if (withFilter)
                xx = bs != null ? bs.Filter : string.Empty;

            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmdSel = new SqlCommand(string.Format(@"SELECT SposobN=IsNull(p.Nazwa,''),
                StronaN=CASE WHEN a.Strona=1 THEN 'Wn' ELSE 'Ma' END,
                TypN=CASE WHEN a.Typ=1 THEN 'Kredyt(uznanie)' WHEN a.Typ=2 THEN 'Storno kredytu'
                WHEN a.Typ=3 THEN 'Debet(obciążenie)' WHEN a.Typ=4 THEN 'Storno debetu' ELSE '???' END,
                OperTn=CASE WHEN IsNull(a.OperT,0)=0 THEN 'i' ELSE 'lub' END,
                KontrTn=CASE WHEN IsNull(a.KontrT,0)=0 THEN 'i' ELSE 'lub' END, a.* ,
                Pracownik=CASE WHEN o.UID Is Null THEN '' ELSE convert(varchar(10),o.NrEto)+' - '+IsNull(o.Nazwisko,'')+' '+IsNull(o.Imie,'')END
                FROM fktTransmisjaWyc_alg a
                LEFT OUTER JOIN fktTransmisjaWyc_par p ON a.Sposob=p.ID
                LEFT OUTER JOIN tblPracownicy o ON a.UID_tblPracownicy=o.UID
                WHERE a.JK={0} ORDER By a.Lp, p.Nazwa", _JK), lanroVio.CommonInfo.Conn);
                
                da = new SqlDataAdapter(cmdSel);
                // Brings the table's key information into dt along with its columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Only a delete command is set, so SaveData can push just row deletions through
                // this adapter.
                SqlCommand cmdDel = new SqlCommand("DELETE FROM fktTransmisjaWyc_alg WHERE ID=@ID", lanroVio.CommonInfo.Conn);
                {
                    const string paraName = "ID";
                    cmdDel.Parameters.Add(new SqlParameter("@" + paraName, SqlDbType.Int));
                    cmdDel.Parameters["@" + paraName].SourceVersion = DataRowVersion.Current;
                    // At update time @ID takes its value from each changed row's ID column.
                    cmdDel.Parameters["@" + paraName].SourceColumn = paraName;
                }
                da.DeleteCommand = cmdDel;

                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an error the method goes on with the empty table, so the grid shows no
                // rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!string.IsNullOrEmpty(xx))
            {
                bs.Filter = xx;
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            // -1 leaves the default position. If Find returns -1, for example because the filter
            // hides the row, the position is also left unchanged.
            if (ID != -1)
            {
                int Pos = bs.Find("ID", ID);
                if (Pos >= 0)
                    bs.Position = Pos;
            }
        }
        /// <summary>
        /// rowID stays -1 for a new row and ID2Clone stays -1 unless cloning; the dialog receives
        /// both values. Edit needs a current row, but add does not.
        /// </summary>
        void AddEdit(bool addNew, bool withClone = false)
        {
            int rowID = -1;

            int ID2Clone = -1;
            DataRowView dRow = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (dRow == null) return;
                rowID = (int)dRow["ID"];
            }
            else
            {
                if (withClone)
                {
                    dRow = (DataRowView)bs.Current;
                    if (dRow != null)
                        ID2Clone = Convert.ToInt32(dRow["ID"]);
                }
            }

            using (F_AlgBanki_Add f1 = new F_AlgBanki_Add(this, _JK, _RokObr, rowID, ID2Clone))
            {
                DialogResult rr = f1.ShowDialog();
                if (rr == DialogResult.OK)
                {
                    // For a new row the ID comes from the dialog's CurrID, so the reload selects
                    // the row just saved. Cancel reloads nothing.
                    if (rowID == -1)
                        rowID = f1.CurrID;
                    LoadData(rowID, true);
                }
            }
        }

        /// <summary>
        /// Example of the next selection: with three rows at position 2, the row at position 1 is
        /// chosen. At position 0, or with a single row, newID is -1 and the reload lands on the
        /// first row.
        /// </summary>
        void DeleteIt()
        {
            if (bs.Current == null) return;
            DialogResult rr = MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (rr == DialogResult.Yes)
            {
                int newID = -1;
                if (bs.Count > 1)
                    if (bs.Position > 0)
                        newID = (int)((DataRowView)bs[bs.Position - 1])["ID"];
                // Marks the row deleted in dt; the database is unchanged until da.Update in
                // SaveData.
                bs.RemoveCurrent();
                SaveData(newID);
            }
        }
        void SaveData(int ID)
        {
            // Form.Validate returns false if validating the focused control is cancelled. Update
            // is then skipped, and the reload into a fresh table drops the pending deletion.
            if (Validate())
            {
                bs.EndEdit();
                da.Update(dt);
            }
            LoadData(ID, true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();            
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEdit(true);
        }
        
        private void btnEdit_Click(object sender, EventArgs e)
        {
            AddEdit(false);
        }

        private void btnClone_Click(object sender, EventArgs e)
        {
            AddEdit(true, true);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator);
        }

        private void F_AlgBanki_Load(object sender, EventArgs e)
        {
            LoadData(-1, false);            
        }

        private void F_AlgBanki_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_AlgBanki_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }

        private void F_AlgBanki_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the grid. Any mapped key is
            // marked handled, including Print, Refresh and Filter, whose cases do nothing.
            e.Handled = false;
            lanroVio.AcceleratorKey key = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators func = lanroVio.Accelerators.Unspecified;
            //to się dzieje bez względu na zawartość siatki
            if (lanroVio.Parametry.accelHash.ContainsKey(key))
            {
                func = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (func)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case lanroVio.Accelerators.Delete:
                        DeleteIt();
                        break;
                    case lanroVio.Accelerators.Print:
                        break;
                    case lanroVio.Accelerators.Refresh:
                        break;
                    case lanroVio.Accelerators.Filter:                        
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnFilterF_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// Offers only the SposobN column, as a string field. The resulting filter string goes
        /// straight onto bs, and later reloads keep it because they pass withFilter true.
        /// </summary>
        void FilterIt()
        {
            lanroVio.F_FilterBuilderForm f_filter = new lanroVio.F_FilterBuilderForm();
            f_filter.Fields4Filter = new string[] { "Sposób"};
            f_filter.FieldsNames = new string[] { "SposobN"};
            f_filter.Fields4FilterType = new string[] { "S"};
            f_filter.DefaultField = "Sposób";
            f_filter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            f_filter.ShowDialog();
            bs.Filter = f_filter.GetFiter();
        }

        /// <summary>
        /// Numbers this JK's rows by ascending LP and multiplies by the step. Example: LP 3, 7, 20
        /// with step 10 become 10, 20, 30. Rows with equal LP get no fixed relative order.
        /// </summary>
        void RenumberIt(short coIle)
        {
            string zapytSQL = $@"WITH NewSequence AS
(
  SELECT
    ID, LP,
    ROW_NUMBER() OVER(ORDER BY LP) as LP_New
  FROM fktTransmisjaWyc_alg WHERE JK={_JK}
)
UPDATE NewSequence  SET LP = LP_New * {coIle};";

            lanroVio.CommonInfo.ExecuteNonQuerySQL(zapytSQL);

            // bs has not been reloaded yet, so the current row still identifies what to reselect
            // after renumbering.
            int rowID = -1;
            if (bs.Current != null)
                rowID = (int)((DataRowView)bs.Current)["ID"];
            LoadData(rowID, true);
        }

        private void btnRenumberItems_Co1_Click(object sender, EventArgs e)
        {
            RenumberIt(1);
        }

        private void btnRenumberItems_Co5_Click(object sender, EventArgs e)
        {
            RenumberIt(5);
        }

        private void btnRenumberItems_Co10_Click(object sender, EventArgs e)
        {
            RenumberIt(10);
        }

        private void btnRenumberItems_MouseEnter(object sender, EventArgs e)
        {
            // Hovering opens the split button's menu without a click on its arrow.
            btnRenumberItems.ShowDropDown();
        }
    }
}
