/*
 * Shows the VAT rates stored in tslVAT for one country in a read-only grid, with add and edit done
 * through the F_VAT_Add dialog, deletion through the data adapter, filtering and CSV export. On
 * load the country combo is filled first and LoadData then queries that country's rates. LoadData
 * builds a new BindingSource and DataTable on every call, so add, edit, delete and a country
 * change all end in a fresh reload. When the form is not an MDI child it works as a picker:
 * ChooseIt sets DialogResult to OK, and the caller can read CurrIDKRaju from the chosen row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using System.ComponentModel;

namespace TorsaTec
{
    /// Description: Obsługa stawek VAT, wymogów dla VAT oraz kodów odwrotnego obciążenia
    public partial class F_VAT : Form
    {
        /// <summary>
        /// Settings are keyed by the form's Name. They are applied only when the form is an MDI
        /// child, but saved on every close.
        /// </summary>
        lanroVio.FormSettingStore frmSettings;
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        DataTable dtKraje = new DataTable();

        /// <summary>
        /// The country passed to the constructor. It is selected on load and restored by
        /// cbKrajVAT_Validating when the combo has no matching item.
        /// </summary>
        string _IDKRaju = string.Empty;


        /// <summary>
        /// blokujKraj disables the country combo so the list stays on IDKraju. DialogResult starts
        /// as Cancel, so closing without choosing reports Cancel.
        /// </summary>
        public F_VAT(string IDKraju = "", bool blokujKraj = false)
        {
            InitializeComponent();
            _IDKRaju = IDKraju;
            cbKrajVAT.Enabled = !blokujKraj;
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcOdwrotneObciazenie.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcAktualny.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWymaganeKWIU.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcPodpowiadac.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Replaces bs and dt, then rebinds the grid and the navigator. A filter set earlier by
        /// FilterIt does not carry over to the new BindingSource. A non-empty VAT moves the
        /// position to that rate after sorting.
        /// </summary>
        public void LoadData(string VAT)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select VAT, AKtualny, WymaganeKWiU, OdwrotneObciazenie, Podpowiadac, IDKraju,  Aktualizacja, Uzytkownik "
                    + "from tslVAT WHERE IDKRaju=@IDKraju "
                    + "ORDER By VAT", CommonInfo.Conn);
                // A missing or non-string selection becomes an empty string, which matches the
                // empty IDKraju row added to the country list in F_VAT_Load.
                cmd.Parameters.AddWithValue("@IDKraju", cbKrajVAT.SelectedValue as string ?? string.Empty);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // The delete command matches on VAT and IDKraju, so deleting a rate removes it only
                // for the row's own country in tslVAT.
                SqlCommand cmdDel = new SqlCommand("DELETE FROM tslVAT WHERE VAT=@VAT AND IDKraju=@IDKraju", CommonInfo.Conn);
                string strPar = "VAT";
                cmdDel.Parameters.Add(new SqlParameter("@" + strPar, SqlDbType.NVarChar));
                cmdDel.Parameters["@" + strPar].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@" + strPar].SourceColumn = strPar;
                cmdDel.Parameters.Add(new SqlParameter("@IDKraju", SqlDbType.NVarChar));
                cmdDel.Parameters["@IDKraju"].SourceVersion = DataRowVersion.Current;
                cmdDel.Parameters["@IDKraju"].SourceColumn = "IDKraju";
                da.DeleteCommand = cmdDel;

                // If Fill throws, the error is shown and the grid is still rebound to the new
                // BindingSource, which then has no data source.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Sort(dgcVAT, ListSortDirection.Ascending);
            if (VAT != string.Empty)
            {
                // Find returns -1 when the rate is absent. In that case the position stays on the
                // first row.
                int i = bs.Find("VAT", VAT);
                if (i >= 0)
                    bs.Position = i;
            }
        }


        /// <summary>
        /// Empty when there is no current row or when its IDKraju is not a string, for example
        /// DBNull.
        /// </summary>
        public string CurrIDKRaju
        {
            get
            {
                if (bs.Current != null)
                    return (((DataRowView)bs.Current)["IDKraju"] as string ?? string.Empty);
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// A new rate gets an empty VAT and the combo's country. An edit takes VAT and IDKraju from
        /// the current row and does nothing without one. Only an OK result reloads, and the
        /// dialog's CurrVAT is then reselected.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            string newVAT = String.Empty;
            string idKraj = cbKrajVAT.SelectedValue as string ?? string.Empty;
            DataRowView curr = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (curr == null) return;
                newVAT = (string)curr["VAT"];
                idKraj = (string)curr["IDKraju"];
            }
            using (F_VAT_Add dlg = new F_VAT_Add(newVAT, idKraj))
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    LoadData(dlg.CurrVAT);
                }
        }
        private void DeleteIt()
        {
            if (bs.Current != null)
                if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // RemoveCurrent only marks the row in dt. The database row goes away when
                    // SaveData runs da.Update through the DeleteCommand set up in LoadData.
                    bs.RemoveCurrent();
                    SaveData();
                }
        }
        /// <summary>
        /// Offers VAT as the only field, typed as "S". The returned filter is applied to the
        /// current BindingSource after the dialog closes.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm dlg = new F_FilterBuilderForm();
            dlg.Fields4Filter = new string[] { "VAT" };
            dlg.FieldsNames = new string[] { "VAT" };
            dlg.Fields4FilterType = new string[] { "S" };
            dlg.DefaultField = "VAT";
            dlg.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            dlg.ShowDialog();
            bs.Filter = dlg.GetFiter();
        }

        /// <summary>
        /// Acts only in picker mode. Setting DialogResult on a modal form closes it with OK.
        /// </summary>
        private void ChooseIt()
        {
            if (!btnChoose.Visible) return;
            if (bs.Current != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// LoadData runs whether the save succeeds, fails validation or throws. The grid therefore
        /// always shows the database state afterwards, and an unsaved deletion is not kept.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                try
                {
                    bs.EndEdit();
                    da.Update(dt);
                }
                catch (SqlException e)
                {
                    CommonInfo.SQLErrorHandlerMsg(e);
                }
            }
            LoadData(string.Empty);
        }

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
            this.Close();
        }
        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }
        private void F_VAT_Load(object sender, EventArgs e)
        {

            // The first row has an empty IDKraju and stands for the default rates. It is followed
            // by countries from tslKraje with UE=1, shown as "code - name".
            CommonInfo.OpenSQLDataTable("SELECT '' AS IDKraju, ' domyślne dla bieżącej waluty' AS Nazwa UNION ALL\r\n" +
                "SELECT IDKraju, IDKraju + ' - ' + Nazwa AS Nazwa FROM tslKraje WHERE UE=1", out dtKraje);
            cbKrajVAT.DisplayMember = "Nazwa";
            cbKrajVAT.ValueMember = "IDKRaju";
            cbKrajVAT.DataSource = dtKraje;
            // The country is set before LoadData so the first query uses it. SelectedIndexChanged
            // does not reload here because the combo is not focused.
            cbKrajVAT.SelectedValue = _IDKRaju;
            LoadData(string.Empty);
        }

        private void F_VAT_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_VAT_Shown(object sender, EventArgs e)
        {
            // An MDI child restores its saved layout. Any other host gets the picker title, the
            // Choose button and a position centred on the parent.
            btnChoose.Visible = (this.MdiParent == null);
            if (this.MdiParent != null)
                frmSettings.ApplySettings(this);
            else
            {
                this.Text = "Wybierz - " + this.Text;
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls. Any key found in
        /// Parametry.accelHash is marked handled, even when it maps to no action here.
        /// </summary>
        private void F_VAT_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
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
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }



        private void cbKrajVAT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits reloads to selections made by the user, not to changes the
            // code makes.
            if (cbKrajVAT.Focused) LoadData(string.Empty);
        }

        private void cbKrajVAT_Validating(object sender, CancelEventArgs e)
        {
            // Text typed into the combo that matches no item leaves SelectedItem null, so the
            // constructor's country is put back.
            if (cbKrajVAT.SelectedItem == null)
                cbKrajVAT.SelectedValue = _IDKRaju;
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a data row chooses in picker mode. A header double-click (RowIndex
            // -1) or any double-click outside picker mode opens the editor for the current row.
            if (e.RowIndex >= 0 && btnChoose.Visible)
                ChooseIt();
            else
                AddEdit(false);
        }

    }
}
