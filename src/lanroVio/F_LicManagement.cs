/*
 * Shows the licence allocation rows of one module from toolSysLicencjaWyk in a grid, with totals
 * for licences granted, used and remaining, and lets logins other than User delete a row. The
 * constructor fills the module combo box from toolsysLicencja. Shown applies the saved form
 * settings, loads the rows and sorts them by last login, newest first. Choosing a module, the
 * refresh button or the Refresh accelerator reloads the rows. A delete removes the current row
 * from the binding source, sends it to the database through the adapter's DeleteCommand, then
 * reloads.
 */
namespace lanroVio
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    /// <summary>
    /// The constructor argument limits the module list to the current module when true.
    /// </summary>
    public class F_LicManagement : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator bindingNaviSep2;
        private System.Windows.Forms.ToolStripButton bingindNaviExit;
        private System.Windows.Forms.Panel panModules;
        private System.Windows.Forms.ComboBox cbListaMod;
        private System.Windows.Forms.Label lblChooseModule;
        private System.Windows.Forms.Label lblPozostalo;
        private System.Windows.Forms.Label lblWykorzystano;
        private System.Windows.Forms.Label lblLiczbaLic;
        private norneVia.gnTextBoxCtrl tbPozostalo;
        private norneVia.gnTextBoxCtrl tbWykorzystano;
        private norneVia.gnTextBoxCtrl tbLiczbaLic;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbExportCSV;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.Label lblWindowsInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcHostName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataPrzypisania;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDataOstLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcIDMaszyny;
        /// <summary>
        /// Created in the Load handler, so it is null until Load has run; Shown and FormClosed both
        /// depend on it.
        /// </summary>
        private FormSettingStore formSettings;
        /// <summary>
        /// bs, dt and da are replaced on every LoadData, so a delete always works on the objects
        /// from the latest load.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// OpenDictionaries replaces this instance through its out parameter.
        /// </summary>
        private DataTable dtModuly = new DataTable();
        private readonly bool _onlyForThisApp;

        public F_LicManagement(bool onlyForThisApp)
        {
            this.InitializeComponent();
            this._onlyForThisApp = onlyForThisApp;
            // Only the four designer columns are shown, each bound by its DataPropertyName,
            // whatever columns the SELECT * returns.
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this.dgcDataOstLog.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataPrzypisania.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Must run before DataSource is set below, since it swaps dtModuly for a new table and
            // binding earlier would show the empty initial one.
            this.OpenDictionaries();
            this.cbListaMod.SelectedValue = "NazwaMod";
            this.cbListaMod.DisplayMember = "NazwaMod";
            this.cbListaMod.DataSource = this.dtModuly;
            // The button is only one route to delete; the Delete accelerator reaches DeleteIt,
            // which repeats this login check.
            this.btnDelete.Enabled = CommonInfo.LoginType == TypesOfLogin.User ? false : true;
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                this.lblWindowsInfo.Text = this.lblWindowsInfo.Text + " - włączony tryb podglądu";
            }
        }

        private void OpenDictionaries()
        {
            string sqlSupport = string.Empty;
            // Doubling single quotes keeps the module name inside the SQL literal, e.g. ab'c
            // becomes 'ab''c'; when false the filter is empty and all modules are listed.
            if (_onlyForThisApp) { sqlSupport = "WHERE NazwaMod = '" + Convert.ToString((object)CommonInfo.ModuleName).Replace("'", "''") + "'"; }
            CommonInfo.OpenSQLDataTable(string.Format("SELECT NazwaMod, LiczbaLic, IDMod FROM toolsysLicencja {0} ORDER BY NazwaMod", sqlSupport), out dtModuly);
        }

        /// <summary>
        /// Rebuilds the grid's data for the selected module and recomputes the three totals shown
        /// above the grid.
        /// </summary>
        public void LoadData()
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                string text = "";
                int num = 0;
                int num2 = 0;
                // With nothing selected, such as an empty module list, the query runs with an
                // empty name and the granted count stays 0.
                if (this.cbListaMod.SelectedItem != null)
                {
                    text = Convert.ToString(this.cbListaMod.SelectedValue);
                    DataRowView dataRowView = (DataRowView)this.cbListaMod.SelectedItem;
                    try
                    {
                        // A NULL or non-numeric LiczbaLic is swallowed and leaves the granted
                        // count at 0.
                        num = Convert.ToInt32(dataRowView["LiczbaLic"]);
                    }
                    catch
                    {
                    }
                }
                SqlCommand selectCommand = new SqlCommand("select * from toolSysLicencjaWyk WHERE NazwaMod = @NazwaMod ORDER BY DataOstLog", CommonInfo.Conn);
                selectCommand.Parameters.AddWithValue("@NazwaMod", text);
                // AddWithKey brings the table's key columns into dt's schema during Fill.
                this.da = new SqlDataAdapter(selectCommand)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };
                // Only deletes are written back; the grid is read-only and has no insert or update
                // command. The ID parameter takes its value from each row's ID column.
                SqlCommand sqlCommand = new SqlCommand("DELETE FROM dbo.toolSysLicencjaWyk WHERE ID=@ID", CommonInfo.Conn);
                string sourceColumn = "ID";
                sqlCommand.Parameters.Add(new SqlParameter("@" + sourceColumn, SqlDbType.Int));
                sqlCommand.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                sqlCommand.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;
                this.da.DeleteCommand = sqlCommand;
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
                // Used equals the number of allocation rows; e.g. 10 licences with 7 rows shows
                // 10, 7 and 3, while 5 licences with 7 rows shows -2 remaining.
                num2 = this.dt.Rows.Count;
                this.tbLiczbaLic.Text = num.ToString();
                this.tbWykorzystano.Text = num2.ToString();
                this.tbPozostalo.Text = (num - num2).ToString();
            }
            catch (SqlException e)
            {
                // Only SqlException is caught here; the lines below still bind the grid to the
                // fresh, possibly empty, source so no stale rows stay visible.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
        }

        /// <summary>
        /// Also reached through the Delete accelerator, so it repeats the login check instead of
        /// relying on the disabled button.
        /// </summary>
        private void DeleteIt()
        {
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                return;
            }
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Marks the current row as deleted in dt; nothing reaches the database until
                // SaveData runs Update.
                this.bs.RemoveCurrent();
                this.SaveData();
            }
        }

        private void SaveData()
        {
            // Stops without saving if any enabled child control fails validation.
            if (!base.ValidateChildren(ValidationConstraints.Enabled))
            {
                return;
            }
            try
            {
                this.bs.EndEdit();
                // Sends the deleted rows through the DeleteCommand built in LoadData. The reload
                // after it recomputes the totals; on a SqlException no reload happens and the row
                // stays marked as deleted in dt.
                this.da.Update(this.dt);
                this.LoadData();
            }
            catch (SqlException e)
            {
                CommonInfo.SQLErrorHandlerMsg(e);
            }
        }

        private void RefreshIt()
        {
            this.LoadData();
        }
        private void bingindNaviExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteIt();
        }

        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(this.dgMain);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshIt();
        }

        private void F_LicManagement_Load(object sender, EventArgs e)
        {
            // Keyed by the form's Name; it must exist before Shown applies the settings and
            // FormClosed saves them.
            this.formSettings = new FormSettingStore(base.Name);
        }

        private void cbListaMod_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void F_LicManagement_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.formSettings.SaveSettings(this);
        }

        private void F_LicManagement_Shown(object sender, EventArgs e)
        {
            this.formSettings.ApplySettings(this);
            this.LoadData();
            // Runs after LoadData has bound the new source, and shows the newest last login first,
            // the reverse of the query's ORDER BY.
            this.dgMain.Sort(this.dgMain.Columns["dgcDataOstLog"], System.ComponentModel.ListSortDirection.Descending);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. A key found in
        /// Parametry.accelHash is marked handled even when it maps to no action here; any other key
        /// passes on.
        /// </summary>
        private void F_LicManagement_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var key = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel)
                {
                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;
                    case Accelerators.Delete: this.DeleteIt();
                        break;
                    case Accelerators.Exit: this.Close();
                        break;
                    default: /* Nic nie zrób bo klawisz ogólny*/
                        break;
                }
                e.Handled = true;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the components container, which owns the binding navigator, before the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the navigator, the module panel, the grid and the header panel, and
        /// wires the event handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_LicManagement));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbExportCSV = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bingindNaviExit = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.panModules = new System.Windows.Forms.Panel();
            this.tbPozostalo = new norneVia.gnTextBoxCtrl();
            this.tbWykorzystano = new norneVia.gnTextBoxCtrl();
            this.tbLiczbaLic = new norneVia.gnTextBoxCtrl();
            this.lblPozostalo = new System.Windows.Forms.Label();
            this.lblWykorzystano = new System.Windows.Forms.Label();
            this.lblLiczbaLic = new System.Windows.Forms.Label();
            this.cbListaMod = new System.Windows.Forms.ComboBox();
            this.lblChooseModule = new System.Windows.Forms.Label();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcHostName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataPrzypisania = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataOstLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcIDMaszyny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.lblWindowsInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            this.panModules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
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
            this.bindingNavigatorSeparator,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.bindingNavigatorSeparator1,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.btnDelete,
            this.toolStripSeparator1,
            this.tbExportCSV,
            this.bindingNaviSep2,
            this.bingindNaviExit,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 32);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(709, 25);
            this.bindingNavi.TabIndex = 3;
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
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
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
            this.bindingNaviPosition.Size = new System.Drawing.Size(58, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 22);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tbExportCSV
            // 
            this.tbExportCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("tbExportCSV.Image")));
            this.tbExportCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbExportCSV.Name = "tbExportCSV";
            this.tbExportCSV.Size = new System.Drawing.Size(23, 22);
            this.tbExportCSV.Text = "Export do CSV";
            this.tbExportCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // bindingNaviSep2
            // 
            this.bindingNaviSep2.Name = "bindingNaviSep2";
            this.bindingNaviSep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bingindNaviExit
            // 
            this.bingindNaviExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bingindNaviExit.Image = ((System.Drawing.Image)(resources.GetObject("bingindNaviExit.Image")));
            this.bingindNaviExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bingindNaviExit.Name = "bingindNaviExit";
            this.bingindNaviExit.Size = new System.Drawing.Size(23, 22);
            this.bingindNaviExit.Text = "Zamknij okno";
            this.bingindNaviExit.Click += new System.EventHandler(this.bingindNaviExit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panModules
            // 
            this.panModules.Controls.Add(this.tbPozostalo);
            this.panModules.Controls.Add(this.tbWykorzystano);
            this.panModules.Controls.Add(this.tbLiczbaLic);
            this.panModules.Controls.Add(this.lblPozostalo);
            this.panModules.Controls.Add(this.lblWykorzystano);
            this.panModules.Controls.Add(this.lblLiczbaLic);
            this.panModules.Controls.Add(this.cbListaMod);
            this.panModules.Controls.Add(this.lblChooseModule);
            this.panModules.Dock = System.Windows.Forms.DockStyle.Top;
            this.panModules.Location = new System.Drawing.Point(0, 57);
            this.panModules.Name = "panModules";
            this.panModules.Size = new System.Drawing.Size(709, 69);
            this.panModules.TabIndex = 4;
            // 
            // tbPozostalo
            // 
            this.tbPozostalo.AutoSelectText = false;
            this.tbPozostalo.BackColor = System.Drawing.SystemColors.Control;
            this.tbPozostalo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPozostalo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPozostalo.Location = new System.Drawing.Point(479, 43);
            this.tbPozostalo.Name = "tbPozostalo";
            this.tbPozostalo.ReadOnly = true;
            this.tbPozostalo.Size = new System.Drawing.Size(48, 21);
            this.tbPozostalo.TabIndex = 7;
            this.tbPozostalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbWykorzystano
            // 
            this.tbWykorzystano.AutoSelectText = false;
            this.tbWykorzystano.BackColor = System.Drawing.SystemColors.Control;
            this.tbWykorzystano.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbWykorzystano.FocusedForeColor = System.Drawing.Color.Black;
            this.tbWykorzystano.Location = new System.Drawing.Point(479, 23);
            this.tbWykorzystano.Name = "tbWykorzystano";
            this.tbWykorzystano.ReadOnly = true;
            this.tbWykorzystano.Size = new System.Drawing.Size(48, 21);
            this.tbWykorzystano.TabIndex = 6;
            this.tbWykorzystano.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbLiczbaLic
            // 
            this.tbLiczbaLic.AutoSelectText = false;
            this.tbLiczbaLic.BackColor = System.Drawing.SystemColors.Control;
            this.tbLiczbaLic.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbLiczbaLic.FocusedForeColor = System.Drawing.Color.Black;
            this.tbLiczbaLic.Location = new System.Drawing.Point(479, 3);
            this.tbLiczbaLic.Name = "tbLiczbaLic";
            this.tbLiczbaLic.ReadOnly = true;
            this.tbLiczbaLic.Size = new System.Drawing.Size(48, 21);
            this.tbLiczbaLic.TabIndex = 5;
            this.tbLiczbaLic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPozostalo
            // 
            this.lblPozostalo.AutoSize = true;
            this.lblPozostalo.Location = new System.Drawing.Point(389, 43);
            this.lblPozostalo.Name = "lblPozostalo";
            this.lblPozostalo.Size = new System.Drawing.Size(61, 15);
            this.lblPozostalo.TabIndex = 4;
            this.lblPozostalo.Text = "Pozostało";
            // 
            // lblWykorzystano
            // 
            this.lblWykorzystano.AutoSize = true;
            this.lblWykorzystano.Location = new System.Drawing.Point(389, 25);
            this.lblWykorzystano.Name = "lblWykorzystano";
            this.lblWykorzystano.Size = new System.Drawing.Size(81, 15);
            this.lblWykorzystano.TabIndex = 3;
            this.lblWykorzystano.Text = "Wykorzystano";
            // 
            // lblLiczbaLic
            // 
            this.lblLiczbaLic.AutoSize = true;
            this.lblLiczbaLic.Location = new System.Drawing.Point(389, 7);
            this.lblLiczbaLic.Name = "lblLiczbaLic";
            this.lblLiczbaLic.Size = new System.Drawing.Size(84, 15);
            this.lblLiczbaLic.TabIndex = 2;
            this.lblLiczbaLic.Text = "Liczba licencji";
            // 
            // cbListaMod
            // 
            this.cbListaMod.DisplayMember = "NazwaMod";
            this.cbListaMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListaMod.FormattingEnabled = true;
            this.cbListaMod.Location = new System.Drawing.Point(110, 22);
            this.cbListaMod.Name = "cbListaMod";
            this.cbListaMod.Size = new System.Drawing.Size(252, 23);
            this.cbListaMod.TabIndex = 1;
            this.cbListaMod.ValueMember = "NazwaMod";
            this.cbListaMod.SelectionChangeCommitted += new System.EventHandler(this.cbListaMod_SelectionChangeCommitted);
            // 
            // lblChooseModule
            // 
            this.lblChooseModule.AutoSize = true;
            this.lblChooseModule.Location = new System.Drawing.Point(13, 25);
            this.lblChooseModule.Name = "lblChooseModule";
            this.lblChooseModule.Size = new System.Drawing.Size(91, 15);
            this.lblChooseModule.TabIndex = 0;
            this.lblChooseModule.Text = "Wybierz moduł:";
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcHostName,
            this.dgcDataPrzypisania,
            this.dgcDataOstLog,
            this.dgcIDMaszyny});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 126);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(709, 256);
            this.dgMain.TabIndex = 5;
            // 
            // dgcHostName
            // 
            this.dgcHostName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcHostName.DataPropertyName = "HostName";
            this.dgcHostName.HeaderText = "Nazwa komputera";
            this.dgcHostName.MinimumWidth = 250;
            this.dgcHostName.Name = "dgcHostName";
            this.dgcHostName.ReadOnly = true;
            // 
            // dgcDataPrzypisania
            // 
            this.dgcDataPrzypisania.DataPropertyName = "DataPrzypisania";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataPrzypisania.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcDataPrzypisania.FillWeight = 103.8198F;
            this.dgcDataPrzypisania.HeaderText = "Data przypisania";
            this.dgcDataPrzypisania.MinimumWidth = 80;
            this.dgcDataPrzypisania.Name = "dgcDataPrzypisania";
            this.dgcDataPrzypisania.ReadOnly = true;
            this.dgcDataPrzypisania.Width = 120;
            // 
            // dgcDataOstLog
            // 
            this.dgcDataOstLog.DataPropertyName = "DataOstLog";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcDataOstLog.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcDataOstLog.FillWeight = 92.58295F;
            this.dgcDataOstLog.HeaderText = "Data ostatniego logowania";
            this.dgcDataOstLog.Name = "dgcDataOstLog";
            this.dgcDataOstLog.ReadOnly = true;
            this.dgcDataOstLog.Width = 120;
            // 
            // dgcIDMaszyny
            // 
            this.dgcIDMaszyny.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgcIDMaszyny.DataPropertyName = "IDMaszyny";
            this.dgcIDMaszyny.FillWeight = 53.76597F;
            this.dgcIDMaszyny.HeaderText = "ID komputera";
            this.dgcIDMaszyny.MinimumWidth = 140;
            this.dgcIDMaszyny.Name = "dgcIDMaszyny";
            this.dgcIDMaszyny.ReadOnly = true;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.lblWindowsInfo);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(709, 32);
            this.panTopInfo.TabIndex = 10;
            // 
            // lblWindowsInfo
            // 
            this.lblWindowsInfo.AutoSize = true;
            this.lblWindowsInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblWindowsInfo.ForeColor = System.Drawing.Color.Navy;
            this.lblWindowsInfo.Location = new System.Drawing.Point(3, 5);
            this.lblWindowsInfo.Name = "lblWindowsInfo";
            this.lblWindowsInfo.Size = new System.Drawing.Size(136, 20);
            this.lblWindowsInfo.TabIndex = 15;
            this.lblWindowsInfo.Text = "Alokacja licencji";
            // 
            // F_LicManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 382);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.panModules);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "F_LicManagement";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Zarządzanie / alokacja licencji";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_LicManagement_FormClosed);
            this.Load += new System.EventHandler(this.F_LicManagement_Load);
            this.Shown += new System.EventHandler(this.F_LicManagement_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_LicManagement_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            this.panModules.ResumeLayout(false);
            this.panModules.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
