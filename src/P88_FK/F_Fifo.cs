/*
 * Shows, for one accounting unit and fiscal year, the per-currency balance of every account
 * flagged for FIFO, with a master grid of accounts and a detail grid of movements for the selected
 * account. On Shown the form restores its settings, fills the unit and year combos, then calls
 * LoadData. LoadData rebuilds the master source and calls bs_CurrentChanged, which updates the
 * header label and reloads the detail through LoadDetailData. The fields _JK and _RokObr hold the
 * current unit and year; LoadData uses them as query parameters and PrintIt passes them to
 * reports. Only a user-driven change in a combo updates them, through Nalicz.
 */
#region << Using >>

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using lanroVio;
using norneVia;

#endregion

namespace P88_FK
{
    public partial class F_Fifo : Form
    {
        /// <summary>
        /// Master source and table; LoadData replaces both on every call and re-points dgMain and
        /// bindingNavi at the new source.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Created only in LoadDetailData, which runs through bs_CurrentChanged at the end of every
        /// LoadData, so it exists once the first load has finished.
        /// </summary>
        BindingSource bsDetail;
        DataTable dtDetail = new DataTable();
        SqlDataAdapter da;
        SqlDataAdapter daDetail;
        DataTable dtRok;
        DataTable dtJedn;
        Guid _UID = Guid.Empty;
        /// <summary>
        /// Starting year and unit come from the shared CommonInfo context; afterwards only Nalicz
        /// changes them.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Keyed on the form's Name; ApplySettings runs in F_Fifo_Shown and SaveSettings in
        /// F_Fifo_FormClosed.
        /// </summary>
        FormSettingStore frmSettings;

        #region << Init >>

        /// <summary>
        /// Turning off AutoGenerateColumns keeps the grids to the designer columns, which bind by
        /// DataPropertyName. All header cells of a grid share one 10-point Font object instead of
        /// creating one Font per column.
        /// </summary>
        public F_Fifo()
        {
            this.InitializeComponent();
            this.frmSettings = new FormSettingStore(this.Name);

            this.dgMain.DataSource = this.bs;
            this.dgMain.AutoGenerateColumns = false;
            // enable double buffering
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this.dgcKwotaS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcKwotaF.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcWsk.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // ustawia rozmiar czcionki nagłowka
            this.dgcIDWaluty.HeaderCell.Style.Font = new Font(this.dgMain.Font.Name, 10f, System.Drawing.FontStyle.Regular);
            this.dgcWsk.HeaderCell.Style.Font = this.dgcIDWaluty.HeaderCell.Style.Font;
            this.dgcKwotaS.HeaderCell.Style.Font = this.dgcIDWaluty.HeaderCell.Style.Font;
            this.dgcKwotaF.HeaderCell.Style.Font = this.dgcIDWaluty.HeaderCell.Style.Font;
            this.dgcKonto.HeaderCell.Style.Font = this.dgcIDWaluty.HeaderCell.Style.Font;
            this.dgcNazwa.HeaderCell.Style.Font = this.dgcIDWaluty.HeaderCell.Style.Font;

            CommonInfo.DataGridDoubleBuffered(this.dgDetail, true);
            this.dgDetail.AutoGenerateColumns = false;

            this.dgcdTyp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdBO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdDataOperacji.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdDataOperacjiFifo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdKurs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdKwotaP.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdKwotaR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdKwotaS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcdTyp.HeaderCell.Style.Font = new Font(this.dgMain.Font.Name, 10f, System.Drawing.FontStyle.Regular);
            this.dgcdBO.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdNrDow.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdDataOperacji.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdDataOperacjiFifo.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdIDWaluty.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdKurs.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdKwotaP.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdKwotaR.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdKwotaS.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdNrTabeli.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
            this.dgcdDzien.HeaderCell.Style.Font = this.dgcdTyp.HeaderCell.Style.Font;
        }
        #endregion

        #region << Dane >>

        public void LoadData()
        {
            // A new BindingSource drops the grid's sort, so the sorted column and direction are
            // captured here and reapplied once the new source is bound.
            DataGridViewColumn dgClmn = this.dgMain.SortedColumn;
            System.Windows.Forms.SortOrder dgOrder = this.dgMain.SortOrder;

            bs = new BindingSource();
            dt = new DataTable();

            // The progress form is shown without a bar and closed right after the query, whether
            // or not a SqlException was caught.
            F_ProgressForm fPF = new F_ProgressForm();
            fPF.StepMsg = "Pobieram dane";
            fPF.HideProgressBar = true;
            fPF.Show();

            try
            {
                // The inner query groups postings by currency and account for the chosen unit and
                // year, keeping only accounts with Fifo=1. KwotaS adds side-1 amounts and
                // subtracts all others; KwotaA adds side 1 but subtracts side 0 only when UID_ROR
                // is set. Example: side 1 100, side 0 30 with UID_ROR, side 0 20 without:
                // KwotaS=50, KwotaA=70. For FifoK=0 the outer query shows KwotaA as KwotaF and
                // sets Wsk to '?' because 50<>70; otherwise KwotaF equals KwotaS.
                SqlCommand sC = new SqlCommand(
                 @"SELECT a.UID, a.Konto,a.Nazwa, a.IDWaluty, a.FifoK,
                    a.KwotaS, KwotaF=CASE WHEN (a.FifoK=0) THEN a.KwotaA ELSE a.KwotaS END, 
					Wsk=CASE WHEN (a.FifoK=0) AND (a.KwotaS<>a.KwotaA) THEN '?' ELSE ' ' END
	                FROM
                    (SELECT w.IDWaluty,UID=ds.UID_fktPlanKont,k.Konto,k.Nazwa,k.FifoK,
	                KwotaS=SUM(CASE WHEN ds.Strona=1 THEN IsNull(ds.KwotaW,0) ELSE -1*IsNull(ds.KwotaW,0)END),
					KwotaA=SUM(CASE WHEN ds.Strona=1 THEN IsNull(ds.KwotaW,0)
					WHEN (ds.Strona=0) AND (UID_ROR Is Not NUll) THEN -1*IsNull(ds.KwotaW,0) ELSE 0 END)
	                FROM fktDowodyKsSzcz ds
	                INNER JOIN fktPLanKont k ON ds.UID_fktPlanKont=k.UID 
	                INNER  JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
	                WHERE (k.JK=@JK) AND (k.RokObr=@RokObr) AND (k.Fifo=1)
	                GROUP BY  w.IDWaluty,ds.UID_fktPlanKont,k.Konto,k.Nazwa,k.FifoK) a
	                ORDER BY a.IDWaluty", CommonInfo.Conn);
                sC.Parameters.AddWithValue("@JK", _JK);
                // A null year is sent as DBNull; under standard SQL NULL comparison
                // k.RokObr=@RokObr then matches no rows and the grid is empty.
                sC.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
                da = new SqlDataAdapter(sC);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            fPF.Close();
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = bs;
            // Any stored order other than Ascending is reapplied as Descending.
            if (dgClmn != null)
            {
                this.dgMain.Sort(dgClmn, dgOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            // The handler is attached to the newly created source; the previous source is dropped
            // together with its subscription.
            this.bs.CurrentChanged += new System.EventHandler(this.bs_CurrentChanged);
            // The source's position was set before the handler was attached, so it is called
            // directly to fill the label and detail for the first row.
            bs_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// IDd is an Lp value to select after loading; -1 means select the last row. With no
        /// current master row the detail source stays without data, which clears dgDetail.
        /// </summary>
        private void LoadDetailData(long IDd)
        {
            bsDetail = new BindingSource();
            dtDetail = new DataTable();
            if (this.bs.Current != null)
            {
                DataRowView drv = (DataRowView)this.bs.Current;
                try
                {
                    SqlCommand sC = new SqlCommand(
                  @"EXEC dbo.fk_wgKursuFifoP1 @UID"
                    , CommonInfo.Conn);
                    // The stored procedure receives the account UID of the current master row; the
                    // cast needs that column to hold a Guid, not DBNull.
                    sC.Parameters.AddWithValue("@UID", (Guid)drv["UID"]);
                    daDetail = new SqlDataAdapter(sC);
                    daDetail.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daDetail.Fill(dtDetail);
                    bsDetail.DataSource = dtDetail;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.dgDetail.DataSource = this.bsDetail;
            this.bindingNaviD.BindingSource = bsDetail;
            // With zero or one row there is nothing to move, so repositioning only happens for two
            // or more rows; by default the last row becomes current.
            if (bsDetail.Count > 1)
            {
                int ind = this.bsDetail.Count - 1;
                if (IDd != -1)
                {
                    ind = this.bsDetail.Find("Lp", IDd);
                    if (ind < 0)
                        ind = this.bs.Count - 1;
                }
                // Guards against a negative index, which Position would not accept as a row.
                if (ind >= 0)
                    this.bsDetail.Position = ind;
            }

            // The handler has no body; it is attached to each new detail source.
            this.bsDetail.CurrentChanged += new System.EventHandler(this.bsDetail_CurrentChanged);
            bsDetail_CurrentChanged(null, EventArgs.Empty);
        }

        private void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region << Wydruki >>
        /// <summary>
        /// Co selects the report: 0 detailed, 1 general, 2 state only, matching the three print
        /// menu items; the Print accelerator uses 0. Any open F_PrintFR is closed first so only one
        /// print window exists. The report receives the unit, year and the Konto of the current
        /// master row, so nothing happens without a current row.
        /// </summary>
        private void PrintIt(byte Co)
        {
            if (this.bs.Current == null)
                return;

            FRPrintingForm.F_PrintFR fR;
            fR = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (fR != null)
            {
                fR.Close();
            }
            switch (Co)
            {
                case 0:
                    fR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_FifoS);
                    break;
                case 1:
                    fR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_FifoO);
                    break;
                case 2:
                    fR = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_FifoW);
                    break;
            }
            // The year is appended to the window title so the preview shows which year it covers.
            fR.Text = fR.Text + "    Stan waluty na kontach FIFO  (" + _RokObr + ")";
            fR.CurrJK = _JK;
            fR.CurrRokObr = _RokObr;
            fR.CurrTextID = (string)((DataRowView)this.bs.Current)["Konto"];
            fR.ReportFriendlyName = "StanWalutyFIFO";
            fR.MdiParent = this.MdiParent;
            fR.Show();
        }

        #endregion
        #region << Utylitki >>
        /// <summary>
        /// Reloads using the current _JK and _RokObr, not the combos, so a refresh keeps the last
        /// applied selection.
        /// </summary>
        private void RefreshIt()
        {
            LoadData();
        }
        #endregion
        #region << Obroty >>

        /// <summary>
        /// Needs a current detail row; the master row is then also current, because details are
        /// only loaded for a current master row.
        /// </summary>
        private void Obroty()
        {
            if (this.bsDetail.Current == null)
                return;

            Guid UIDk = System.Guid.Empty;
            Guid UIDkonto = (Guid)((DataRowView)this.bs.Current)["UID"];
            DataRowView row = (DataRowView)this.bsDetail.Current;
            // Rows of type "R" link to their document through UIDr; every other type uses UIDp.
            if ((string)row["Typ"] == "R")
                UIDk = (Guid)row["UIDr"];
            else
                UIDk = (Guid)row["UIDp"];

            // Builds the first header line from the document number and the operation date
            // formatted as day-month-year.
            string Nag = (string)row["NrDow"] + "    data operacji: " + ((DateTime)row["DataOperacji"]).ToString("dd-MM-yyyy");
            // Builds the amounts line, adding five spaces between the parts. Example: KwotaP 100,
            // KwotaR null, KwotaS 250 gives "przychód: 100.00     stan: 250.00" (separators follow
            // the current culture); a null KwotaS prints "stan: 0".
            string Nag2 = "";
            if (row["KwotaP"] != DBNull.Value)
                Nag2 = "przychód: " + ((Decimal)row["KwotaP"]).ToString("N2");
            if (row["KwotaR"] != DBNull.Value)
            {
                if (Nag2.Length > 0)
                    Nag2 = Nag2 + "     ";
                Nag2 = Nag2 + "rozchód: " + ((Decimal)row["KwotaR"]).ToString("N2");
            }
            if  (Nag2.Length > 0)
                Nag2 = Nag2 + "     ";
            if (row["KwotaS"] != DBNull.Value)
                Nag2 = Nag2 + "stan: " + ((Decimal)row["KwotaS"]).ToString("N2");
            else
                Nag2 = Nag2 +  "stan: 0";

            Form fFind;
            // A single F_FIfoO window is kept: an open one is refreshed through Ustaw instead of
            // opening a second.
            fFind = CommonInfo.FindFormOpen("F_FIfoO");
            if (fFind == null)
            {
                fFind = new F_FIfoO(UIDkonto, UIDk, Nag, Nag2);
                fFind.MdiParent = this.MdiParent;
                fFind.Show();
            }
            else
                ((F_FIfoO)fFind).Ustaw(UIDkonto, UIDk, Nag, Nag2);
            fFind.BringToFront();

        }
        #endregion
        #region << Events >>

        /// <summary>
        /// The label is reset before the account number and name are appended, so repeated calls do
        /// not add to each other's text. Every change of master row reloads the detail with -1, so
        /// the detail opens on its last row.
        /// </summary>
        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            lblDowod.Text = "Stan waluty:  ";
            if (this.bs.Current != null)
            {
                DataRowView drv = (DataRowView)this.bs.Current;
                if (drv["Konto"] != DBNull.Value)
                    lblDowod.Text += Convert.ToString(drv["Konto"]);
                if (drv["Nazwa"] != DBNull.Value)
                    lblDowod.Text += " - " + Convert.ToString(drv["Nazwa"]);
            }
             LoadDetailData(-1);
        }

        #endregion













        #region << Kontrolki >>

        private void F_Fifo_Shown(object sender, EventArgs e)
        {
            // Settings are applied before the data loads, and Slowniki runs before LoadData so the
            // combos already show the context unit and year.
            this.frmSettings.ApplySettings(this);
            Slowniki();  
            LoadData();

            if (this.dgMain.Rows.Count > 0)
                this.dgMain.Focus();
        }

        private void F_Fifo_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
            // The movements window depends on this form's selection, so it is closed together with
            // this form.
            Form fFIfo = CommonInfo.FindFormOpen("F_FIfoO");
            if (fFIfo != null)
                fFIfo.Close();
        }

        #endregion

        #region << Key handling >>

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the grids. Keys found in the shared
        /// accelerator table are always marked handled, including Filter, which does nothing here.
        /// </summary>
        private void F_Fifo_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            Accelerators st = Accelerators.Unspecified;

            if (Parametry.accelHash.ContainsKey(accKey))
            {
                st = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (st)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Print:
                        PrintIt(0);
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                } //switch
                e.Handled = true;
                return;
            }
            // Return opens the movements window only when the detail grid has rows, but is
            // consumed either way so the grid does not move to the next row.
            if (e.KeyCode == Keys.Return)
            {
                if (this.dgDetail.RowCount > 0)
                    Obroty();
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

        #endregion

        #region << Eventy buttonów >>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the visible master grid with a semicolon separator.
            CommonInfo.ExtractDatagridToCSV(dgMain, ";");
        }


        private void btnPrint0_Click(object sender, EventArgs e)
        {
            PrintIt(0); 
        }

        private void btnPrint1_Click(object sender, EventArgs e)
        {
            PrintIt(1); 
        }
        private void btnPrint2_Click(object sender, EventArgs e)
        {
            PrintIt(2);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExportToCSVD_Click(object sender, EventArgs e)
        {
            // Exports the detail grid the same way as the master grid.
            CommonInfo.ExtractDatagridToCSV(dgDetail, ";");
        }

        private void btnObroty_Click(object sender, EventArgs e)
        {
            Obroty();
        }

   

        #endregion

        /// <summary>
        /// A right click on a data cell makes that cell current, so later actions work on the
        /// clicked row; clicks on headers, where an index is -1, are ignored.
        /// </summary>
        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (e.Button == MouseButtons.Right)
                {
                    DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                    this.dgDetail.CurrentCell = cell;
                    this.dgDetail.PointToClient(Cursor.Position);

                }
            }

        }

        private void F_Fifo_Load(object sender, EventArgs e)
        {

        }

        #region << Forkularz >>
        /// <summary>
        /// Years are listed newest first by DataDo and Symbol serves as both display text and
        /// value, matched against _RokObr. A User login sees only units for which an access row
        /// with Dostep=1 exists for its login and module name; other login types see all units.
        /// </summary>
        void Slowniki()
        {
            // Rok
            dtRok = new DataTable();
            CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", out dtRok);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;

            // jednostka
            dtJedn = new DataTable();
            string qry = "SELECT ";
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                qry += @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= @Login AND NazwaMod = @NazwaMod) A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
            }
            else
                qry += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";


            try
            {
                SqlCommand sCJ = new SqlCommand(qry, CommonInfo.Conn);
                sCJ.Parameters.AddWithValue("@Login", (object)CommonInfo.LoginName ?? DBNull.Value);
                sCJ.Parameters.AddWithValue("@NazwaMod", (object)CommonInfo.ModuleName ?? DBNull.Value);
                SqlDataAdapter daJedn = new SqlDataAdapter(sCJ);
                // On a SqlException the table stays empty, so the unit combo is bound to no rows.
                daJedn.Fill(dtJedn);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            //	wyswietla odpowiednia jednostke;
            cbJedn.SelectedValue = _JK;

        }

        /// <summary>
        /// The Focused check ignores changes made by code, such as binding and setting
        /// SelectedValue in Slowniki, so only a user's choice reloads data.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
                Nalicz();

        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
                Nalicz();
        }

        /// <summary>
        /// The casts need both combos to have a selected value, and the JK column must come back as
        /// a short for the unboxing to work. Data is reloaded only when the unit or year actually
        /// differs from the one shown.
        /// </summary>
        private void Nalicz()
        {
            string rok = (string)cbRok.SelectedValue;
            short jk = (short)cbJedn.SelectedValue;

            if (_JK != jk || _RokObr != rok)
            {
                _RokObr = rok;
                _JK = jk;
                LoadData();
            }
        }

        #endregion


        /// <summary>
        /// Colours the account-state and FIFO-state cells MistyRose when the query set Wsk to '?',
        /// that is, for FifoK=0 accounts whose two balances differ. Columns are matched by their
        /// Name, so renaming them in the designer would stop the highlight.
        /// </summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                if (dgMain.Columns[e.ColumnIndex].Name == "dgcKwotaS" || dgMain.Columns[e.ColumnIndex].Name == "dgcKwotaF")
                {
                    if (((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Wsk"] != DBNull.Value)
                        if ((string)((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Wsk"] == "?")
                            e.CellStyle.BackColor = Color.MistyRose;
                }
            }


        }
    }
}
