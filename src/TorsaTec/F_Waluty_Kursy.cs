/*
 * Shows currency exchange rates from tslKursyWalut for one day or one whole month, and lets the
 * user add, edit, delete, filter and export rows or download rates through KursyWalut. The view
 * mode in widokKursow and the date picker set the range dzienP..dzienK, and LoadData uses that
 * range as its query bounds. Navigation, view changes and downloads end by calling LoadData, which
 * rebuilds the BindingSource and DataTable and rebinds the grid and navigator. Without an MDI
 * parent the form works as a picker: btnChoose is shown, and Enter or a double-click returns OK
 * with the chosen row available through CurrID, CurrDataTabeli and CurrSymbWal. UstawUkladKursow
 * has to run before the first LoadData, because it is what sets the range fields.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Linq; 

namespace TorsaTec
{
    public partial class F_Waluty_Kursy : Form
    {
        /// <summary>
        /// Restores the saved view index from the "Uklad" setting, defaulting to 0, and keeps the
        /// starting index in cbUklad.Tag so FormClosed saves the setting only when it changed. No
        /// data is loaded here; the Shown handler does that.
        /// </summary>
        public F_Waluty_Kursy( string filtrWaluty ="")
        {
            InitializeComponent(); 
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            int widok = 0;
            int.TryParse(frmSettings.GetSettingValue("Uklad", "0"), out widok);
            // Setting the index fires SelectedIndexChanged, but that handler ignores it because
            // the combo does not have focus yet.
            cbUklad.SelectedIndex = widok;
            cbUklad.Tag = cbUklad.SelectedIndex;
            widokKursow = (WidokKursow)widok;
            // A non-empty code becomes a BindingSource filter expression, e.g. "EUR" gives
            // IDWaluty = 'EUR'; an empty string means no filter.
            _filtrWaluty = filtrWaluty != string.Empty ? $"IDWaluty = '{filtrWaluty}'" : string.Empty;
            btnFilter.Checked = !string.IsNullOrEmpty(_filtrWaluty);
        }

        /// <summary>
        /// Overrides the view read from settings; it takes effect when Shown calls
        /// UstawUkladKursow.
        /// </summary>
        public WidokKursow UstawWidokKursow
        {
            set { widokKursow = value; }
        }
        /// <summary>
        /// Returns -1 when there is no current row, e.g. the list is empty or everything is
        /// filtered out.
        /// </summary>
        public int CurrID
        {
            get
            {
                if (bs.Current != null)
                    return Convert.ToInt32((bs.Current as DataRowView)["ID"]);
                else
                    return -1;
            }
        }
        /// <summary>
        /// Falls back to today's date when no row is current.
        /// </summary>
        public DateTime CurrDataTabeli
        {
            get
            {
                if (bs.Current != null)
                    return Convert.ToDateTime((bs.Current as DataRowView)["Dzien"]);
                else
                    return DateTime.Now.Date;
            }
        }
        public string CurrSymbWal
        {
            get
            {
                if (bs.Current != null)
                    return Convert.ToString((bs.Current as DataRowView)["IDWaluty"]);
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Each call replaces bs and dt with new objects and fills dt with the rates whose Dzien
        /// lies between dzienP and dzienK inclusive. ID, if not -1, is the row to select after
        /// loading.
        /// </summary>
        public void LoadData(int ID)
        {
            this.bs = new BindingSource();
            this.dt = new System.Data.DataTable();
            try
            {
                // Table TslKursyWalut
                System.Data.SqlClient.SqlCommand SQLComd_KURSY = new System.Data.SqlClient.SqlCommand();
                // LEFT JOIN keeps a rate even when its currency code has no entry in tslWaluta, in
                // which case Nazwa is null.
                SQLComd_KURSY.CommandText = @"select KW.ID, KW.Dzien, WA.Nazwa, KW.IDWaluty, KW.Przelicznik, KW.Kurs, KW.NrTabeli, KW.Wsk,  KW.Aktualizacja, KW.Uzytkownik 
                                from tslKursyWalut KW
                                LEFT JOIN tslWaluta WA ON WA.IDWaluty = KW.IDWaluty WHERE KW.Dzien Between @DzienP AND @DzienK ORDER BY KW.Dzien, KW.IDWaluty";
                SQLComd_KURSY.Connection = lanroVio.CommonInfo.Conn;
                string parameterName = "DzienP";
                SQLComd_KURSY.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                SQLComd_KURSY.Parameters["@" + parameterName].SourceVersion = System.Data.DataRowVersion.Current;
                SQLComd_KURSY.Parameters["@" + parameterName].SourceColumn = parameterName;
                SQLComd_KURSY.Parameters["@" + parameterName].Value = dzienP;
                parameterName = "DzienK";
                SQLComd_KURSY.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + parameterName, System.Data.SqlDbType.DateTime));
                SQLComd_KURSY.Parameters["@" + parameterName].SourceVersion = System.Data.DataRowVersion.Current;
                SQLComd_KURSY.Parameters["@" + parameterName].SourceColumn = parameterName;
                SQLComd_KURSY.Parameters["@" + parameterName].Value = dzienK;
                this.da = new System.Data.SqlClient.SqlDataAdapter(SQLComd_KURSY);
                // AddWithKey brings the table's key information into dt along with the columns.
                this.da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                // The adapter gets only a delete command. Additions and edits are saved by
                // F_Waluty_Kursy_Add, and this form then reloads.
                System.Data.SqlClient.SqlCommand SQLComd_DEL = new System.Data.SqlClient.SqlCommand();
                SQLComd_DEL.CommandText = @"delete from tslKursyWalut WHERE ID=@ID";
                SQLComd_DEL.Connection = lanroVio.CommonInfo.Conn;
                parameterName = "ID";
                SQLComd_DEL.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + parameterName, System.Data.SqlDbType.Int));
                SQLComd_DEL.Parameters["@" + parameterName].SourceVersion = System.Data.DataRowVersion.Current;
                SQLComd_DEL.Parameters["@" + parameterName].SourceColumn = parameterName;
                this.da.DeleteCommand = SQLComd_DEL;
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (System.Data.SqlClient.SqlException E)
            {
                MessageBox.Show(E.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Rebinding is needed because bs was just replaced; without it the grid and navigator
            // would keep showing the previous source.
            dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            // The new BindingSource starts unfiltered, so the stored filter is applied again here.
            bs.Filter = _filtrWaluty;
            btnFilter.Checked = !string.IsNullOrEmpty(_filtrWaluty);
            if (ID != -1)
            {
                // Find returns -1 when the ID is not in the loaded range or is hidden by the
                // filter; the position then stays on the first row.
                int pos = bs.Find("ID", ID);
                if (pos >= 0)
                    bs.Position = pos;
            }
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
        }
        /// <summary>
        /// With addNew true the dialog gets -1 as its ID; otherwise it gets the current row's ID,
        /// and the method does nothing when no row is current. The picker's date is passed as the
        /// default day. After OK, the dialog's CurrID is used to reselect the saved row.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            int note = -1;
            DataRowView dRV = (DataRowView)bs.Current;
            if (addNew == false)
            {
                if (dRV == null) return;
                note = (int)dRV["ID"];
            }
            F_Waluty_Kursy_Add F = new F_Waluty_Kursy_Add(note, dtpKursNaDzien.Value.Date);
            try
            {
                if (F.ShowDialog() == DialogResult.OK)
                    LoadData(F.CurrID);
            }
            finally
            {
                if (F != null)
                    ((IDisposable)F).Dispose();
            }
        }
        /// <summary>
        /// RemoveCurrent marks the row deleted in dt, and SaveData sends the delete through the
        /// adapter. Nothing happens without a current row or when the user answers No.
        /// </summary>
        private void DeleteIt()
        {
            if (this.bs.Current != null && MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.bs.RemoveCurrent();
                SaveData();
            }
        }
        /// <summary>
        /// The three arrays run in parallel: display label, column name and type (D for date, S for
        /// string). The column names must match the columns returned by LoadData's query.
        /// </summary>
        private void FilterIt()
        {
            lanroVio.F_FilterBuilderForm Filter = new lanroVio.F_FilterBuilderForm();
            Filter.Fields4Filter = new string[] { "Data tabeli", "Kod waluty", "Nazwa" };
            Filter.FieldsNames = new string[] { "Dzien", "IDWaluty", "Nazwa" };
            Filter.Fields4FilterType = new string[] { "D", "S", "S" };
            Filter.DefaultField = "Nazwa";
            Filter.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            Filter.ShowDialog();
            this.bs.Filter = Filter.GetFiter();
            // The result is also stored in _filtrWaluty, so the filter survives the next LoadData,
            // which always replaces the BindingSource.
            _filtrWaluty = Filter.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(this.bs.Filter);
        }
        /// <summary>
        /// If validation fails nothing is written, but the data is reloaded anyway, which discards
        /// the pending removal.
        /// </summary>
        private void SaveData()
        {
            if (this.Validate())
            {
                this.bs.EndEdit();
                this.da.Update(this.dt);
            }
            LoadData(-1);
        }
        /// <summary>
        /// Acts only in picker mode; setting DialogResult closes the modal form with OK. It does
        /// nothing when no row is current.
        /// </summary>
        private void ChooseIt()
        {
            if (btnChoose.Visible == false) return;
            if (bs.Current != null)
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Disables the date controls and the navigator so the range cannot change during the
        /// download; finally turns them back on even if the download throws. This method does not
        /// reload the list; its caller does.
        /// </summary>
        private void PobierzKurs(DateTime naDzien)
        {
            btnNextDay.Enabled = false;
            btnPobierz.Enabled = false;
            btnPobierzMiesiac.Enabled = false;
            btnPrevDay.Enabled = false;
            dtpKursNaDzien.Enabled = false;
            bindingNavi.Enabled = false;
            try
            {
                KursyWalut kw = new KursyWalut();
                kw.PobierzKurs(naDzien);
            }
            finally
            {
                btnNextDay.Enabled = true;
                btnPobierz.Enabled = true;
                btnPobierzMiesiac.Enabled = true;
                btnPrevDay.Enabled = true;
                dtpKursNaDzien.Enabled = true;
                bindingNavi.Enabled = true;
            }
        }
        /// <summary>
        /// In day view both bounds are the picked date. In month view, a value on the 17th of a
        /// 31-day month gives dzienP on the 1st and dzienK on the 1st of the next month minus one
        /// day, which is the 31st. In a 28-day February dzienK is the 28th. The single-day download
        /// button is hidden in month view.
        /// </summary>
        private void UstawUkladKursow()
        {
            switch (widokKursow)
            {
                case WidokKursow.dzien:
                    {
                        dtpKursNaDzien.CustomFormat = "dd-MM-yyyy";
                        dtpKursNaDzien.ShowUpDown = false;
                        dzienP = dtpKursNaDzien.Value.Date;
                        dzienK = dzienP;
                        btnPobierz.Visible = true;
                        break;
                    }
                case WidokKursow.miesiac:
                    {
                        dtpKursNaDzien.CustomFormat = "MM-yyyy";
                        // In month view the picker uses up/down spinning instead of the calendar
                        // drop-down.
                        dtpKursNaDzien.ShowUpDown = true;
                        dzienP = new DateTime(dtpKursNaDzien.Value.Year, dtpKursNaDzien.Value.Month, 1);
                        dzienK = dzienP.AddMonths(1).AddDays(-1);
                        btnPobierz.Visible = false;
                        break;
                    }
            }
        }
        private void btnDelete_Click(object sender, EventArgs e)
        { this.DeleteIt(); }
        private void btnFilter_Click(object sender, EventArgs e)
        { this.FilterIt(); }
        private void btnAdd_Click(object sender, EventArgs e)
        { this.AddEdit(true); }
        private void btnEdit_Click(object sender, EventArgs e)
        { this.AddEdit(false); }
        private void btnExit_Click(object sender, EventArgs e)
        { this.Close(); }
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid as it is shown, with the shared separator.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, lanroVio.CommonInfo.CSVSeparator);
        }
        private void F_Waluty_Kursy_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Window settings are saved only in MDI mode, the same case in which Shown applies them.
        /// </summary>
        private void F_Waluty_Kursy_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Convert.ToInt32(cbUklad.Tag) != cbUklad.SelectedIndex)
                frmSettings.SetSettingValue("Uklad", cbUklad.SelectedIndex.ToString());
            if (MdiParent != null)
                frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// Decides between MDI mode and picker mode, sets the range, and only then does the first
        /// load.
        /// </summary>
        private void F_Waluty_Kursy_Shown(object sender, EventArgs e)
        {
            btnChoose.Visible = MdiParent == null;
            if (MdiParent != null)
                frmSettings.ApplySettings(this);
            else
            {
                Text = "Wybierz - " + Text;
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.CenterParent;
            }
            this.UstawUkladKursow();

            LoadData(-1);
        }
        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. A key found in the shared
        /// accelerator table runs its action and is marked handled, even when no case in the switch
        /// matches it.
        /// </summary>
        private void F_Waluty_Kursy_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            lanroVio.AcceleratorKey acceleratorKey = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators acceleratorValue = lanroVio.Accelerators.Unspecified;
            if (lanroVio.Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                acceleratorValue = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (acceleratorValue)
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;
                    case lanroVio.Accelerators.Insert:
                        this.AddEdit(true);
                        break;
                    case lanroVio.Accelerators.Edit:
                        this.AddEdit(false);
                        break;
                    case lanroVio.Accelerators.Filter:
                        this.FilterIt();
                        break;
                    case lanroVio.Accelerators.Delete:
                        this.DeleteIt();
                        break;
                }
                e.Handled = true;
                return;
            }
            // Enter in the date picker is left to that control, where it reloads the data instead
            // of choosing a row.
            if ((e.KeyCode == Keys.Return) && (btnChoose.Visible) && !dtpKursNaDzien.Focused)
            {
                this.ChooseIt();
                e.Handled = true;
            }

        }
        /// <summary>
        /// Enter reloads the data at once and stores the date in lastDate, which the Leave handler
        /// compares against.
        /// </summary>
        private void dtpKursNaDzien_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lastDate = dtpKursNaDzien.Value.Date;
                LoadData(-1);
            }
        }
        /// <summary>
        /// Moves back one month or one day depending on the view. The new value raises
        /// ValueChanged, which recomputes dzienP and dzienK before LoadData runs.
        /// </summary>
        private void btnPrevDay_Click(object sender, EventArgs e)
        {
            switch (widokKursow)
            {
                case WidokKursow.miesiac:
                    dtpKursNaDzien.Value = dtpKursNaDzien.Value.Date.AddMonths(-1);
                    break;
                case WidokKursow.dzien:
                    dtpKursNaDzien.Value = dtpKursNaDzien.Value.Date.AddDays(-1);
                    break;
            }
            LoadData(-1);
        }
        /// <summary>
        /// Same as the previous-day button, moving forward.
        /// </summary>
        private void btnNextDay_Click(object sender, EventArgs e)
        {
            switch (widokKursow)
            {
                case WidokKursow.miesiac:
                    dtpKursNaDzien.Value = dtpKursNaDzien.Value.Date.AddMonths(1);
                    break;
                case WidokKursow.dzien:
                    dtpKursNaDzien.Value = dtpKursNaDzien.Value.Date.AddDays(1);
                    break;
            }
            LoadData(-1);
        }
        /// <summary>
        /// Downloads rates only if at least one currency has Pobierac=1, then reloads to show the
        /// result.
        /// </summary>
        private void btnPobierz_Click(object sender, EventArgs e)
        {
            if ((int)lanroVio.CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tslWaluta WHERE Pobierac=1") > 0)
            {
                PobierzKurs(dtpKursNaDzien.Value.Date);
                LoadData(-1);
            }
            else
                MessageBox.Show("W słowniku walut nie zaznaczono żadnych walut do pobierania kursów", "Uwaga");
        }

        /// <summary>
        /// Requests rates day by day from the 1st of dzienK's month up to dzienK. The local dzienP
        /// and dzienK hide the fields of the same names, so the range shown on screen is left
        /// unchanged.
        /// </summary>
        private void btnPobierzMiesiac_Click(object sender, EventArgs e)
        {
            if ((int)lanroVio.CommonInfo.ReturnSingleValueFromSQL($"select COUNT(*) from tslWaluta WHERE Pobierac=1") > 0)
            {
                btnNextDay.Enabled = false;
                btnPobierz.Enabled = false;
                btnPobierzMiesiac.Enabled = false;
                btnPrevDay.Enabled = false;
                dtpKursNaDzien.Enabled = false;
                bindingNavi.Enabled = false;
                try
                {
                    DateTime dzienP = new DateTime(this.dzienK.Year, this.dzienK.Month, 1);
                    DateTime dzienK = this.dzienK;
                    // Example: if today is the 12th and month view has dzienK on the 31st of this
                    // month, the end becomes today and days 1 to 12 are requested. For a month
                    // after the current one, the end becomes the 1st, so only one day is
                    // requested.
                    if ((dzienK.Month == DateTime.Now.Month) && (dzienK.Year == DateTime.Now.Year) && (dzienK.Day > DateTime.Now.Day))
                        dzienK = DateTime.Now.Date;
                    else
                    if (dzienK > DateTime.Now.Date)
                        dzienK = dzienP;

                    KursyWalut kw = new KursyWalut();
                    // The loop runs dzienK.Day times, moving dzienP forward one day each time.
                    for (int dd = 1; dd <= dzienK.Day; dd++)
                    {
                        kw.PobierzKurs(dzienP);
                        dzienP = dzienP.AddDays(1);
                    }
                }
                finally
                {
                    btnNextDay.Enabled = true;
                    btnPobierz.Enabled = true;
                    btnPobierzMiesiac.Enabled = true;
                    btnPrevDay.Enabled = true;
                    dtpKursNaDzien.Enabled = true;
                    bindingNavi.Enabled = true;
                }
                LoadData(-1);
            }
            else
                MessageBox.Show("W słowniku walut nie zaznaczono żadnych walut do pobierania kursów", "Uwaga");
        }
        /// <summary>
        /// Remembers the value on entry; Leave reloads only if it changed while the picker had
        /// focus, because ValueChanged itself does not reload.
        /// </summary>
        private void dtpKursNaDzien_Enter(object sender, EventArgs e)
        {
            lastDate = dtpKursNaDzien.Value;
        }
        private void dtpKursNaDzien_Leave(object sender, EventArgs e)
        {
            if (lastDate != dtpKursNaDzien.Value)
            {
                lastDate = dtpKursNaDzien.Value;
                LoadData(-1);
            }
        }
        private void cbUklad_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only to user changes. The cast depends on the item order: index 0 "Kursy z
            // dnia" is dzien and index 1 is miesiac.
            if (cbUklad.Focused)
            {
                widokKursow = (WidokKursow)cbUklad.SelectedIndex;
                UstawUkladKursow();
                LoadData(-1);
            }
        }
        /// <summary>
        /// Keeps the range in step with the picker without reloading. Reloads come from the
        /// buttons, from Enter, or from leaving the picker.
        /// </summary>
        private void dtpKursNaDzien_ValueChanged(object sender, EventArgs e)
        {
            switch (widokKursow)
            {
                case WidokKursow.dzien:
                    {
                        dzienP = dtpKursNaDzien.Value.Date;
                        dzienK = dzienP;
                        break;
                    }
                case WidokKursow.miesiac:
                    dzienP = new DateTime(dtpKursNaDzien.Value.Year, dtpKursNaDzien.Value.Month, 1);
                    dzienK = dzienP.AddMonths(1).AddDays(-1);

                    break;
            }
        }

        private void btnChoose_Click(object sender, EventArgs e)
        {
            ChooseIt();
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a header does not choose
            // anything.
            if (e.RowIndex >= 0)
                ChooseIt();
        }
    }
}
