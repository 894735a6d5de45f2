/*
 * Lists customers from tblKlienci in a grid and either edits them or hands one back to the caller.
 * Each LoadData call builds a new DataTable, BindingSource and adapter. The grid, navigator,
 * filter, delete path and CurrIDOdbiorcy all work through those three fields, so a reload drops
 * anything tied to the old BindingSource. Adding and editing go through F_Klienci_Add and end with
 * a reload. Whether the form has an MDI parent decides whether a double-click chooses or edits,
 * and whether layout settings are kept.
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
    /// Customers (tblKlienci). As an MDI child it is the customer list of the Kartoteki menu, adding
    /// and editing through F_Klienci_Add (with the customer's banks, limits and documents); opened
    /// without a parent it is a picker. The list shows current customers unless all are asked for.
    /// </summary>
    public partial class F_Klienci : Form
    {
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// The adapter carries only a delete command, so Update can send deletions and nothing
        /// else; it is replaced together with bs and dt by each LoadData.
        /// </summary>
        private SqlDataAdapter da;
        private readonly FormSettingStore frmSettings;

        public F_Klienci()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
        }

        /// <summary>
        /// ID of the chosen customer, -1 when none.
        /// </summary>
        public int CurrIDOdbiorcy
        {
            get { return bs.Current == null ? -1 : Convert.ToInt32(((DataRowView)bs.Current)["IDOdbiorcy"]); }
        }

        public void LoadData(int IDOdbiorcy)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand selectCmd = new SqlCommand(@"SELECT IDOdbiorcy, IDPlatnika, Akronim, Nazwa_Firmy, Ulica, Kod_Pocztowy, Miasto, IDKraju, NIP, NIP_BEZ,
                    StatusKlienta, Typ_Klienta, Rodzaj, Aktualny, Telefon, EMAIL FROM tblKlienci
                    WHERE (@Wszyscy=1 OR Aktualny=1) ORDER BY Nazwa_Firmy", CommonInfo.Conn);
                // The checkbox becomes a query parameter rather than a grid filter. With
                // @Wszyscy=1 the OR is true for every row, and with 0 only the Aktualny test
                // remains.
                selectCmd.Parameters.AddWithValue("@Wszyscy", chbWszyscy.Checked ? 1 : 0);
                da = new SqlDataAdapter(selectCmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM tblKlienci WHERE IDOdbiorcy=@IDOdbiorcy", CommonInfo.Conn);
                deleteCmd.Parameters.Add(new SqlParameter("@IDOdbiorcy", SqlDbType.Int));
                // SourceColumn lets the adapter take the key of each deleted row when it runs the
                // delete command.
                deleteCmd.Parameters["@IDOdbiorcy"].SourceColumn = "IDOdbiorcy";
                da.DeleteCommand = deleteCmd;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // An ID above zero reselects that customer after the reload. With -1, or with an ID
            // the new list lacks (a customer whose Aktualny is not 1 while chbWszyscy is clear),
            // the first row stays current.
            if (IDOdbiorcy > 0)
            {
                int pos = bs.Find("IDOdbiorcy", IDOdbiorcy);
                if (pos >= 0)
                    bs.Position = pos;
            }
        }

        private void AddEdit(bool addNew)
        {
            // -1 is passed when adding; editing passes the selected customer's ID and does nothing
            // when the list is empty.
            int ID = -1;
            if (!addNew)
            {
                if (bs.Current == null)
                    return;
                ID = CurrIDOdbiorcy;
            }
            using (F_Klienci_Add frm = new F_Klienci_Add(ID))
            {
                // Only an OK result reloads, and the list then lands on frm.CurrIDOdbiorcy; a
                // cancelled card leaves the list as it was.
                if (frm.ShowDialog() == DialogResult.OK)
                    LoadData(frm.CurrIDOdbiorcy);
            }
        }

        private void DeleteIt()
        {
            if (bs.Current == null)
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RemoveCurrent only marks the DataRow as deleted; SaveData is what sends the
                // DELETE.
                bs.RemoveCurrent();
                SaveData();
            }
        }

        private void SaveData()
        {
            if (Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
            }
            // The reload runs whether or not the update went through. A delete that failed
            // therefore shows its row again, and the list starts over at its first row.
            LoadData(-1);
        }

        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            // The three arrays are read together by index: label "ID" goes with column IDOdbiorcy
            // and type "N", label "Nazwa" with Nazwa_Firmy, and so on.
            frm.Fields4Filter = new string[] { "ID", "Akronim", "Nazwa", "Miasto", "NIP (bez kresek)", "Status", "Typ" };
            frm.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_Firmy", "Miasto", "NIP_BEZ", "StatusKlienta", "Typ_Klienta" };
            frm.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S", "S" };
            frm.DefaultField = "Nazwa_Firmy";
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();
            // The filter only narrows the rows already read. A reload makes a new BindingSource,
            // so it drops any filter set here.
            bs.Filter = frm.GetFiter();
        }

        private void RefreshIt()
        {
            LoadData(CurrIDOdbiorcy);
        }

        private void ChooseIt()
        {
            // In a modal picker, setting DialogResult closes the form, and the caller can then
            // read CurrIDOdbiorcy; with no row selected nothing happens.
            if (bs.Current != null)
                DialogResult = DialogResult.OK;
        }

        private void F_Klienci_Load(object sender, EventArgs e)
        {
            LoadData(-1);
        }

        private void F_Klienci_Shown(object sender, EventArgs e)
        {
            // No MDI parent means the form works as a picker: it shows the choose button and a
            // prefixed title instead of the saved layout.
            btnChoose.Visible = (MdiParent == null);
            if (MdiParent != null)
                frmSettings.ApplySettings(this);
            else
                Text = "Wybierz - " + Text;
        }

        private void F_Klienci_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (MdiParent != null)
                frmSettings.SaveSettings(this);
        }

        private void F_Klienci_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Only keys found in Parametry.accelHash are handled. A mapped key with no case here
            // is still marked handled, so it does nothing.
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Refresh: RefreshIt(); break;
                    case Accelerators.Delete: DeleteIt(); break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // btnChoose.Visible, set in F_Klienci_Shown, tells the two uses apart: a double-click
            // chooses in the picker and edits in the MDI list.
            if (btnChoose.Visible)
                ChooseIt();
            else
                AddEdit(false);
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

        private void chbWszyscy_CheckedChanged(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
