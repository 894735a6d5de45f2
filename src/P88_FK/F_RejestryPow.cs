/*
 * Lists groups of VAT register rows that share register number, contractor ID and invoice and
 * occur more than once, for one calculation unit (_JK) and one accounting period (_RokObr). The
 * constructor takes the starting unit and period, falling back to the context values. On Shown,
 * the form applies stored settings, then Slowniki fills both combo boxes, Daty turns the period
 * symbol into the bounds _D1/_D2, and LoadData runs the grouped query into a fresh grid binding.
 * User changes in either combo go through Pokaz, which reloads only when the selection differs;
 * Ustaw lets a caller switch unit and period on an open window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using lanroVio;
using norneVia;

namespace P88_FK
{
    public partial class F_RejestryPow : System.Windows.Forms.Form
    {

        #region Variables Form
        /// <summary>
        /// Keyed by the form's Name; applied on Shown and saved on FormClosed, so layout persists
        /// between openings.
        /// </summary>
        private lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// Both bs and dt are replaced on every LoadData, so these first instances only serve until
        /// the first load.
        /// </summary>
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        private System.Data.DataTable dt = new System.Data.DataTable();
        private DataTable dtRok;
        private DataTable dtJedn;
        private SqlDataAdapter da;
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Both stay MinValue until Daty finds the period row; the combo handlers test _D1 against
        /// MinValue to skip reloads before the dates are known.
        /// </summary>
        private DateTime _D1 = DateTime.MinValue;
        private DateTime _D2 = DateTime.MinValue;

        private string columns2hide = string.Empty;
        #endregion

        #region FORM

        private enum PanParamSize
        {
            min = 32,
            max = 72
        }
        #endregion

        #region "Konstruktory"

        /// <summary>
        /// An empty RokObr or a negative JK keeps the context default, so F_RejestryPow(-1, "")
        /// uses both context values.
        /// </summary>
        public F_RejestryPow(short JK, string RokObr)
        {
            InitializeComponent();

            #region Przekazana tablica na starcie

            if (RokObr != string.Empty)
                _RokObr = RokObr;

            if (JK > -1)
                _JK = JK;

            #endregion

            // With AutoGenerateColumns off, only the four designer columns appear, each filled
            // through its DataPropertyName from the query's column names.
            this.dgMain.DataSource = this.bs;
            this.dgMain.AutoGenerateColumns = false;

            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // дополнительные форматы оформления колонок
            dgcNRej.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcIDKontrahenta.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcil.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One font instance is shared by all four header cells.
            dgcNRej.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcIDKontrahenta.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcFaktura.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            dgcil.HeaderCell.Style.Font = dgcNRej.HeaderCell.Style.Font;
            // загружаем настройки формы
            this.frmSettings = new lanroVio.FormSettingStore(base.Name);
        }

        #endregion

        #region "Zawiadywanie"

        /// <summary>
        /// The SelectedValue assignments do not reload, because the change handlers act only when
        /// the combo has focus; Daty and LoadData are therefore called explicitly, and Daty runs
        /// even when only the unit changes.
        /// </summary>
        public void Ustaw(short JK, string RokObr)
        {

            #region Przekazana tablica po starcie

            if (RokObr != string.Empty)
            {
                _RokObr = RokObr;
                cbRok.SelectedValue = _RokObr;
            }

            if (JK > -1)
            {
                _JK = JK;
                cbJedn.SelectedValue = _JK;
            }

            Daty();

            #endregion

            LoadData();
        }


        /// <summary>
        /// Загрузка словарей
        /// </summary>
        public void Slowniki()
        {
            dtRok = new DataTable();
            // Newest period first; Symbol is both display and value, so SelectedValue = _RokObr
            // selects by period symbol.
            lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw Order by DataDo DESC", out dtRok);

            this.cbRok.DisplayMember = "Symbol";
            this.cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new String[] { "Symbol" };
            this.cbRok.DataSource = this.dtRok;
            cbRok.SelectedValue = _RokObr;
            // Jednostka kalkulacyjna

            dtJedn = new DataTable();
            string SQL1 = "SELECT ";
            // A User login sees only units whose access flag for this login and module is 1; other
            // login types see every unit. Single quotes are doubled so the names stay inside the
            // SQL string literals.
            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                SQL1 += string.Format(
                    @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK",
                    (lanroVio.CommonInfo.LoginName ?? string.Empty).Replace("'", "''"),
                    (lanroVio.CommonInfo.ModuleName ?? string.Empty).Replace("'", "''"));
            }
            else
            {
                SQL1 += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            lanroVio.CommonInfo.OpenSQLDataTable(SQL1, out dtJedn);

            this.cbJedn.DisplayMember = "Nazwa";
            this.cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new String[] { "Nazwa", "JK" };

            this.cbJedn.DataSource = this.dtJedn;
            this.cbJedn.SelectedValue = _JK;

        }

        /// <summary>
        /// Обновление данных в окне
        /// </summary>
        private void RefreshIt()
        {
            this.LoadData();
        }

        public void Daty()
        {
            DataTable dtDaty = new DataTable();

            // When no row matches the symbol, _D1 and _D2 keep their previous values, so an
            // unknown period reuses the earlier date bounds.
            if (_RokObr != string.Empty)
            {
                lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT DataOd, DataDo FROM tblOkresySpraw WHERE Symbol = '{0}'", (_RokObr ?? string.Empty).Replace("'", "''")), out dtDaty);

                if (dtDaty.Rows.Count != 0)
                {
                    _D1 = (DateTime)dtDaty.Rows[0]["DataOd"];
                    _D2 = (DateTime)dtDaty.Rows[0]["DataDO"];
                }
            }
        }

        /// <summary>
        /// Метод для загрузки данных
        /// </summary>
        public void LoadData()
        {

            // сортировка
            DataGridViewColumn oldColumn = dgMain.SortedColumn;
            // Sort state is saved here because the new BindingSource below loses it; it is
            // restored after rebinding.
            System.Windows.Forms.SortOrder order = dgMain.SortOrder;

            // The grid is hidden and DoEvents lets the progress window paint before the query
            // blocks the UI thread.
            dgMain.Visible = false;
            F_ProgressForm pf = new F_ProgressForm();

            pf.InfoMsg = "Ładuję dane..";
            pf.HideProgressBar = true;
            pf.Show();
            Application.DoEvents();

            // New objects each time, so no rows from the previous load survive.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                // SQLCommand for SELECT Operation
                SqlCommand cmd = new SqlCommand(
        @"SELECT r.NRej,  r.IDKontrahenta, r.Faktura, il=count(*)
                        FROM fktRejestr r  LEFT OUTER  JOIN fksOkresySpraw o ON r.VatOkrSpr= o.Symbol
                        WHERE (r.JK=@JK) AND (IsNull(o.DataOd,@D1)>=@D1) AND (IsNull(o.DataDo,@D2)<=@D2)
                        AND (r.UIDp Is Null)
                        GROUP BY  r.JK, r.NRej,  r.IDKontrahenta, r.Faktura
                        HAVING count(*)>1
                        ORDER BY  r.NRej,  r.IDKontrahenta, r.Faktura",
                 lanroVio.CommonInfo.Conn);
                // The query keeps only rows whose VAT period lies wholly inside @D1..@D2 and rows
                // with no matching period, since IsNull then compares each bound with itself; a
                // period starting before @D1 is excluded. Grouping includes r.JK, but with one JK
                // filtered it groups by register, contractor and invoice, and il is the row count
                // per group, always at least 2.
                cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = _JK;
                // SqlDbType.Date drops the time part of both bounds.
                cmd.Parameters.Add("@D1", SqlDbType.Date).Value = _D1.Date;
                cmd.Parameters.Add("@D2", SqlDbType.Date).Value = _D2.Date;

                // начинаем заполнять данными
                da = new SqlDataAdapter(cmd);
                // AddWithKey loads key information from the query schema into dt along with the
                // data.
                da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                da.Fill(dt);
                //Binding DataSource
                bs.DataSource = dt;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // After an SQL error the grid is still bound, to the empty new table.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Błąd", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            pf.Close();
            this.Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            // The same column object is re-sorted; any saved order other than Ascending is
            // reapplied as Descending.
            if (oldColumn != null)
            {
                dgMain.Sort(oldColumn, order == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }

            dgMain.Focus();
        }

        #endregion

        #region "Zdarzenia"

        /// <summary>
        /// Экспорт в CSV
        /// </summary>
        private void btnExportToCSV_Click(System.Object sender, System.EventArgs e)
        {
            // Exports what the grid currently shows, in its current sort.
            lanroVio.CommonInfo.ExtractDatagridToCSV(this.dgMain);
        }

        private void btnExit_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnRefresh_Click(System.Object sender, System.EventArgs e)
        {
            this.RefreshIt();
        }

        private void F_RejestryPow_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }
        private void F_RejestryPow_Shown(object sender, System.EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            // Order matters: the combos need their tables before SelectedValue can match, and Daty
            // must set _D1/_D2 before LoadData, or the query runs with MinValue bounds.
            Slowniki();

            #region Przekazywane parametry na start określa filtr Daty

            Daty();

            #endregion

            LoadData();
        }

        private void F_RejestryPow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // e.Handled = true обрабатывает нажатие и больше не пересылает выше,
            // чтобы всплывающие клавиши обработались дочерним окном
            e.Handled = false;

            lanroVio.AcceleratorKey ak = new lanroVio.AcceleratorKey(e.KeyData);
            lanroVio.Accelerators e1 = lanroVio.Accelerators.Unspecified;

            // обрабатываем ускорители
            if ((lanroVio.Parametry.accelHash.ContainsKey(ak)))
            {
                // Filter is consumed with no action; every mapped accelerator is marked handled so
                // it goes no further.
                e1 = (lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData];
                switch (e1)
                {

                    case lanroVio.Accelerators.Exit:
                        this.Close();
                        break;
                    case lanroVio.Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case lanroVio.Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else
            {
                // стандартные ускорители
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Zmiana jednostki
        /// </summary>
        private void cbJedn_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Only user-driven changes reload; changes made by data binding or by Ustaw happen
            // without focus and are ignored.
            if (cbJedn.Focused == true)
            {
                if (_D1 != DateTime.MinValue)
                {
                    Pokaz();
                }
            }
        }

        /// <summary>
        /// Zmiana roku
        /// </summary>
        private void cbRok_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if (cbRok.Focused == true)
            {
                if (_D1 != DateTime.MinValue)
                {
                    Pokaz();
                }
            }
        }
        #endregion

        #region "Zawiadywanie okna"

        /// <summary>
        /// Reloads only when unit or period differs from the stored one. For example, changing only
        /// the unit skips Daty and reruns LoadData with the old date bounds and the new _JK;
        /// changing the period first refreshes the bounds through Daty.
        /// </summary>
        private void Pokaz()
        {
            string rok = (string)cbRok.SelectedValue;
            // The unboxing cast needs the selected value to be a boxed short and throws otherwise.
            short jed = (short)cbJedn.SelectedValue;

            if (_JK != jed
                 || _RokObr != rok
                )
            {
                if (_RokObr != rok)
                {
                    _RokObr = rok;
                    Daty();
                }
                _JK = jed;

                LoadData();
            }
        }
        #endregion


    }
}
