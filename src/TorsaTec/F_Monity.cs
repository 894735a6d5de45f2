/*
 * Lists the payment reminders of one unit and financial year, filtered by customer when a customer
 * ID is given, and shows the invoices of whichever reminder is current in a second grid. LoadData
 * fills the reminder table and rebinds both grids, and LoadDetailData refills the invoice grid
 * each time the current reminder changes. The adapter kept in da is reused by DeleteIt to write a
 * removed row back to the database. Adding, deleting, refreshing and every other mutation reload
 * the whole list, and the UID of the current reminder is used to select it again afterwards.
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
    /// Payment reminders (fktMonity) of a unit and financial year with the invoices each names
    /// (fktMonitySzcz). New reminders are made by F_Monity_AddAuto from the unpaid sales invoices;
    /// the current one is printed through F_PrintFR.
    /// An empty year and -1 for the customer or unit mean the current year, every customer and the
    /// current unit.
    /// </summary>
    public partial class F_Monity : Form
    {
        /// <summary>
        /// Applied to the form in Shown and saved in FormClosed, so position and layout persist
        /// between openings.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// Created by LoadData and kept for DeleteIt; its DeleteCommand removes a reminder together
        /// with its invoice rows.
        /// </summary>
        private SqlDataAdapter da;
        private BindingSource bsDetail = new BindingSource();
        private DataTable dtDetail = new DataTable();
        private readonly string _rokObr;
        private readonly int _IDKontrahenta;
        private readonly short _JK;

        public F_Monity(string rokObr, int IDKontrahenta, short JK)
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
            // For example, an empty rokObr becomes CommonInfo.CurrentStringContext2, and JK -1
            // becomes CommonInfo.CurrentIDContext; IDKontrahenta is kept as given, so -1 stays -1.
            _rokObr = string.IsNullOrEmpty(rokObr) ? CommonInfo.CurrentStringContext2 : rokObr;
            _IDKontrahenta = IDKontrahenta;
            _JK = JK > -1 ? JK : Convert.ToInt16(CommonInfo.CurrentIDContext);
            dgMain.AutoGenerateColumns = false;
            dgDetail.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            CommonInfo.DataGridDoubleBuffered(dgDetail, true);
            Text = string.Format("Monity - rok {0}", _rokObr);
        }

        public void LoadData(Guid UID)
        {
            // The handler comes off the old BindingSource before it is replaced, so at most one
            // instance ever raises bs_CurrentChanged; on the first call nothing is attached yet
            // and the removal does nothing.
            bs.CurrentChanged -= bs_CurrentChanged;
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // When @IDKontrahenta is below zero, the first half of the OR is true and every
                // customer passes; with 25, only the reminders of customer 25 are returned.
                SqlCommand cmd = new SqlCommand(@"SELECT M.UID, M.JK, M.RokObr, M.IDKontrahenta, M.Typ, M.DataMonitu, M.NrMonitu, M.Kwota, M.IDWaluty,
                    M.Aktualizacja, M.Uzytkownik, KL.Akronim, KL.Nazwa_Firmy, KL.Nal_EMAIL
                    FROM fktMonity M LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = M.IDKontrahenta
                    WHERE M.JK=@JK AND M.RokObr=@RokObr AND (@IDKontrahenta<0 OR M.IDKontrahenta=@IDKontrahenta)
                    ORDER BY M.DataMonitu DESC, KL.Nazwa_Firmy", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", _rokObr ?? string.Empty);
                cmd.Parameters.AddWithValue("@IDKontrahenta", _IDKontrahenta);
                da = new SqlDataAdapter(cmd);
                // The invoice rows are deleted before their reminder in one batch; @UID takes its
                // value from the UID column of each row the adapter finds marked as deleted.
                SqlCommand deleteCmd = new SqlCommand("DELETE FROM fktMonitySzcz WHERE UID_fktMonity=@UID; DELETE FROM fktMonity WHERE UID=@UID", CommonInfo.Conn);
                deleteCmd.Parameters.Add("@UID", SqlDbType.UniqueIdentifier, 0, "UID");
                da.DeleteCommand = deleteCmd;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // On failure the error is shown and bs is left without a data source, so the grids
                // are bound to an empty list.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Find returns -1 when the UID is no longer present; Position then stays on the first
            // row.
            if (UID != Guid.Empty)
            {
                int pos = bs.Find("UID", UID);
                if (pos >= 0)
                    bs.Position = pos;
            }
            // The handler is attached only after positioning, so selecting a row here does not
            // load the invoices; the direct call below loads them once.
            bs.CurrentChanged += bs_CurrentChanged;
            LoadDetailData();
        }

        private void LoadDetailData()
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            // Without a current reminder, bsDetail gets no data source and the invoice grid is
            // cleared.
            if (bs.Current != null)
            {
                SqlCommand cmd = new SqlCommand(@"SELECT Faktura, DataWystawienia, TerminZaplaty, KwotaFaktury, DoZaplaty, IDWaluty
                    FROM fktMonitySzcz WHERE UID_fktMonity=@UID ORDER BY TerminZaplaty, Faktura", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@UID", (Guid)((DataRowView)bs.Current)["UID"]);
                try
                {
                    using (SqlDataAdapter daDetail = new SqlDataAdapter(cmd))
                        daDetail.Fill(dtDetail);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                bsDetail.DataSource = dtDetail;
            }
            dgDetail.DataSource = bsDetail;
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            LoadDetailData();
        }

        /// <summary>
        /// Guid.Empty when the list is empty; LoadData treats that value as "no row to select".
        /// </summary>
        private Guid CurrUID
        {
            get { return bs.Current == null ? Guid.Empty : (Guid)((DataRowView)bs.Current)["UID"]; }
        }

        /// <summary>
        /// Makes reminders for the customers with overdue invoices, as F_Monity_AddAuto is set.
        /// </summary>
        private void AddAuto()
        {
            // A true result from this call stops the method; Shown uses the same call to disable
            // the add and delete buttons.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;
            using (F_Monity_AddAuto frm = new F_Monity_AddAuto(_rokObr))
                frm.ShowDialog();
            // The dialog result is not checked: the list is always reloaded, keeping the current
            // reminder selected.
            LoadData(CurrUID);
        }

        private void DeleteIt()
        {
            if (bs.Current == null || CommonInfo.LoginHasAppsRights("D", true, false))
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć ten monit?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // RemoveCurrent marks the DataRow as deleted, and da.Update then runs the
                // DeleteCommand for it.
                bs.RemoveCurrent();
                try
                {
                    da.Update(dt);
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                }
                // The list is reloaded whether or not the update failed, so the grid shows what is
                // actually in the database.
                LoadData(Guid.Empty);
            }
        }

        /// <summary>
        /// Prints the current reminder with its invoices: in złoty (fk_MonitN) when it has no
        /// currency or PLN, else in its currency (fk_MonitW).
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null)
                return;
            DataTable dane;
            try
            {
                // The INNER JOIN returns no rows for a reminder that has no invoices.
                dane = P88_FK.SlownikiSql.Table(@"SELECT M.NrMonitu, M.DataMonitu, M.Kwota, M.IDWaluty, M.IDKontrahenta,
                    KL.Nazwa_Firmy, KL.Ulica, KL.Kod_Pocztowy, KL.Miasto, KL.NIP, S.Faktura, S.DataWystawienia, S.TerminZaplaty, S.KwotaFaktury, S.DoZaplaty
                    FROM fktMonity M INNER JOIN fktMonitySzcz S ON S.UID_fktMonity = M.UID LEFT JOIN tblKlienci KL ON KL.IDOdbiorcy = M.IDKontrahenta
                    WHERE M.UID=@UID ORDER BY S.TerminZaplaty, S.Faktura", "@UID", CurrUID);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return;
            }
            Form open = CommonInfo.FindFormOpen("F_PrintFR");
            // Any F_PrintFR already open is closed first, so only one is open at a time.
            if (open != null) open.Close();
            // Convert.ToString gives an empty string for a DBNull currency, so a reminder with no
            // currency is printed like one in PLN, while "EUR" selects fk_MonitW.
            string waluta = Convert.ToString(((DataRowView)bs.Current)["IDWaluty"]);
            FRPrintingForm.F_PrintFR frm = new FRPrintingForm.F_PrintFR(waluta.Length == 0 || waluta == "PLN"
                ? FRPrintingForm.F_PrintFR.zest.fk_MonitN : FRPrintingForm.F_PrintFR.zest.fk_MonitW);
            frm.CurrJK = _JK;
            frm.CurrRokObr = _rokObr;
            frm.DaneSzczegolowe = dane;
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void FilterIt()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            // The three arrays are index-aligned: the label shown, the column filtered and its
            // type, with "S" for text and "N" for numbers.
            frm.Fields4Filter = new string[] { "Akronim", "Kontrahent", "ID kontrahenta" };
            frm.FieldsNames = new string[] { "Akronim", "Nazwa_Firmy", "IDKontrahenta" };
            frm.Fields4FilterType = new string[] { "S", "S", "N" };
            frm.DefaultField = "Nazwa_Firmy";
            frm.Location = new Point(Location.X + 20, Location.Y + 20);
            frm.ShowDialog();
            // The filter only narrows the loaded rows; LoadData replaces bs, so the filter does
            // not survive a refresh.
            bs.Filter = frm.GetFiter();
        }

        private void F_Monity_Load(object sender, EventArgs e)
        {
            LoadData(Guid.Empty);
        }

        private void F_Monity_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnAddAuto.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        private void F_Monity_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_Monity_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Insert: AddAuto(); break;
                    case Accelerators.Filter: FilterIt(); break;
                    case Accelerators.Refresh: LoadData(CurrUID); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Print: PrintIt(); break;
                }
                // Any mapped key is marked handled, including those with no case in this switch.
                e.Handled = true;
            }
        }

        private void btnAddAuto_Click(object sender, EventArgs e)
        {
            AddAuto();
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
            LoadData(CurrUID);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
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
