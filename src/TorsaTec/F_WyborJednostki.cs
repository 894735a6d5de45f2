/*
 * Shows a modal, read-only list of JK and Nazwa rows from fksJednKalk and lets the user pick one
 * row or cancel. For user-type logins, the list only holds JK values granted to that login for the
 * current module. Load runs LoadData with the JK given to the constructor, which fills a new
 * table, rebinds the grid and navigator, and moves to that JK. The Choose button, a double-click
 * or Enter set DialogResult OK only when a row is current, and the caller then reads CurrJK and
 * CurrJKName. Window settings are restored on Shown and saved on FormClosed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using lanroVio;

namespace TorsaTec
{
    /// <summary>
    /// Formularz wyboru Jednostki
    /// </summary>
    public class F_WyborJednostki : System.Windows.Forms.Form
    {

        /// <summary>
        /// Keyed by the form's Name, so it is created after InitializeComponent has set that name.
        /// </summary>
        private readonly FormSettingStore frmSettings;
		/// <summary>
		/// Replaced on each LoadData call; FilterIt applies its filter to whatever instance is
		/// current.
		/// </summary>
		private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// The JK to select on load; -1 means no preselection.
        /// </summary>
        private readonly short _JK = -1;
        private System.ComponentModel.IContainer components;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnFilter;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit;
        private ToolStripButton btnChooseWarehause;
        private DataGridView dgMain;
        private DataGridViewTextBoxColumn dgcJK;
        private DataGridViewTextBoxColumn dgcNazwa;
        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public F_WyborJednostki(short JK)
        {
            InitializeComponent();

            _JK = JK;
            frmSettings = new FormSettingStore(Name);
            #region Podpięcie dgMain
            // Temporary binding; LoadData rebinds the grid to a BindingSource over a freshly
            // filled table.
            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcJK.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            #endregion
        }
        #endregion

        #region Public
        /// <summary>
        /// Zwraca bieżący numer jednostki
        /// </summary>
        /// <returns>JK</returns>
        public short CurrJK()
        {
            // Gives -1 when the grid is empty, for example when the user has no granted units. The
            // cast only succeeds if the JK column is read as a short.
            if (dgMain.CurrentRow != null && dgMain.CurrentRow.DataBoundItem != null)
                return (Int16)((System.Data.DataRowView)dgMain.CurrentRow.DataBoundItem)["JK"];
            else
                return -1;
        }

        /// <summary>
        /// Zwraca bieżącą nazwę jednostki
        /// </summary>
        /// <returns>Nazwa</returns>
        public string CurrJKName()
        {
            // Gives an empty string in the same no-row cases where CurrJK gives -1.
            if (dgMain.CurrentRow != null && dgMain.CurrentRow.DataBoundItem != null)
                return (string)((System.Data.DataRowView)dgMain.CurrentRow.DataBoundItem)["Nazwa"];
            else
                return string.Empty;
        }

        /// <summary>
        /// Ładowanie danych
        /// </summary>
        /// <param name="JK">Jednostka kalkulacyjna</param>
        public void LoadData(Int16 JK)
        {
            // New binding objects on each call, so an earlier filter does not carry over.
            bs = new BindingSource();
            this.dt = new DataTable();
            SqlCommand cmd;
            try
            {
                string SQL = "select JK, Nazwa from fksJednKalk";
                // Adds a subquery that keeps a JK only if the login has Dostep=1 for a licensed
                // module of this name. Other login types see every row.
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {
                    SQL += @" WHERE JK IN (select SubModID from toolSysAppsAccess SAA
                                                INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                                                INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                                                WHERE UZ.Login=@Login AND NazwaMod = @NazwaMod AND Dostep=1)";
                }

                cmd = new SqlCommand(SQL, CommonInfo.Conn);
                if (CommonInfo.LoginType == TypesOfLogin.User)
                {
                    cmd.Parameters.AddWithValue("@Login", CommonInfo.LoginName ?? string.Empty);
                    cmd.Parameters.AddWithValue("@NazwaMod", CommonInfo.ModuleName ?? string.Empty);
                }
                this.da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the table's primary key schema into dt.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                this.da.Fill(this.dt);
                bs.DataSource = this.dt;
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Only SQL errors are caught. The grid is then bound to the new, empty
                // BindingSource, and the form stays open with no rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
            // Find returns -1 when the JK is absent (for example, filtered out by access rights),
            // and the position then stays where binding put it.
            if (JK != -1)
            {
                int pos = -1;
                pos = bs.Find("JK", JK);
                if (pos >= 0)
                    bs.Position = pos;
            }

        }

        /// <summary>
        /// Filtrowanie
        /// </summary>
        private void FilterIt()
        {
            // Each column is listed in the same order across the three arrays, and the dialog
            // opens 20 pixels below and right of this form.
            F_FilterBuilderForm fb = new F_FilterBuilderForm
            {
                Fields4Filter = new string[] { "JK", "Nazwa" },
                FieldsNames = new string[] { "JK", "Nazwa" },
                Fields4FilterType = new string[] { "N", "S" },
                DefaultField = "Nazwa",
                Location = new Point(Location.X + 20, Location.Y + 20)
            };
            fb.ShowDialog();
            // The returned filter replaces any previous one on the current BindingSource.
            bs.Filter = fb.GetFiter();
        }

        /// <summary>
        /// Wybór jednostki
        /// </summary>
        private void WybierzJednostke()
        {
            // No current row means the list is empty, so the caller gets Cancel rather than a JK
            // of -1 with OK.
            if (dgMain.CurrentRow == null || dgMain.CurrentRow.DataBoundItem == null)
            {
                MessageBox.Show("Nie wybrano żadnej jednostki albo nie masz dostęu do jednostek", "Uwaga",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
            // DialogResult is set first so that ShowDialog returns it.
            this.Close();
        }
        #endregion

        #region Eventy
        /// <summary>
        /// Załadowanie formularza 
        /// </summary>
        private void F_WyborJednostki_Load(object sender, EventArgs e)
        {
            // Runs before Shown, so data is loaded before the saved window settings are applied.
            LoadData(_JK);
        }

        /// <summary>
        /// F_WyborJednostki_KeyDown - obsługa skrótów klawiaturowych
        /// </summary>
        /// <param name="sender">nadawca</param>
        /// <param name="e">argumenty</param>
        private void F_WyborJednostki_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey keydt = new AcceleratorKey(e.KeyData);

            Accelerators tryb = Accelerators.Unspecified;

            // The configured accelerator table is checked first, so it takes precedence over the
            // built-in Escape and Enter handling below.
            if (Parametry.accelHash.ContainsKey(keydt))
            {
                tryb = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (tryb)
                {
                    case Accelerators.Exit:
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                }
                // Any mapped key is marked handled, even one whose action is neither Exit nor
                // Filter.
                e.Handled = true;
            }
            else
            {

                // Reached only for keys not in the accelerator table; KeyPreview lets the form see
                // them before the grid does.
                if (e.KeyCode == Keys.Escape)
                {
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter accepts the current row, like the toolbar button and double-click.
                    WybierzJednostke();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Hook GUI
        /// </summary>
        private void F_WyborJednostki_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved on every close, whether the result is OK or Cancel.
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Hook GUI
        /// </summary>
        private void F_WyborJednostki_Shown(object sender, EventArgs e)
        {
            // Applied on Shown rather than in the constructor, so the form is already loaded and
            // laid out when settings are applied.
            this.frmSettings.ApplySettings(this);
        }

        /// <summary>
        /// Zaakceptuj jednostkę
        /// </summary>
        private void btnChooseWarehause_Click(object sender, EventArgs e)
        {
            WybierzJednostke();
        }

        /// <summary>
        /// Wyjście
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing through this button always returns Cancel.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Zaakceptuj jednostkę
        /// </summary>
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            WybierzJednostke();
        }

        /// <summary>
        /// Filtrowanie
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }
        #endregion

        #region KOD GENEROWANY PRZEZ WINDORDS
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are only disposed on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_WyborJednostki));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnChooseWarehause = new System.Windows.Forms.ToolStripButton();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcJK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.CountItemFormat = "z {0}";
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.btnFilter,
            this.toolStripSeparator1,
            this.btnChooseWarehause,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(633, 25);
            this.bindingNavi.TabIndex = 8;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(67, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnChooseWarehause
            // 
            this.btnChooseWarehause.Image = ((System.Drawing.Image)(resources.GetObject("btnChooseWarehause.Image")));
            this.btnChooseWarehause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChooseWarehause.Name = "btnChooseWarehause";
            this.btnChooseWarehause.Size = new System.Drawing.Size(165, 22);
            this.btnChooseWarehause.Text = "Wybierz bieżącą jednostkę";
            this.btnChooseWarehause.ToolTipText = "Klawisz, Enter lub podwójne kliknięcie wybiera magazyn";
            this.btnChooseWarehause.Click += new System.EventHandler(this.btnChooseWarehause_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcJK,
            this.dgcNazwa});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 25);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(633, 541);
            this.dgMain.TabIndex = 9;
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcJK
            // 
            this.dgcJK.DataPropertyName = "JK";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcJK.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcJK.FillWeight = 80F;
            this.dgcJK.HeaderText = "JK";
            this.dgcJK.Name = "dgcJK";
            this.dgcJK.ReadOnly = true;
            this.dgcJK.Width = 80;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcNazwa.DataPropertyName = "Nazwa";
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            // 
            // F_WyborJednostki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 566);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_WyborJednostki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wybór domyślnej jednostki";
            this.Load += new System.EventHandler(this.F_WyborJednostki_Load);
            this.Shown += new System.EventHandler(this.F_WyborJednostki_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_WyborJednostki_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_WyborJednostki_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
