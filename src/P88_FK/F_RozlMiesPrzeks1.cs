/*
 * A Windows Forms list window that shows rows of fktRozlPrzeks for the unit held in _JK whose TypK
 * is 1, and lets the user add, edit, delete, refresh and export them to CSV. On Shown, saved
 * settings are applied, the unit label is filled and LoadData runs. LoadData replaces bs, dt and
 * da on every call and rebinds the grid and navigator. Add and edit go through the
 * F_RozlMiesPrzeks1_Add dialog and then reload. Delete removes the current row from bs, and
 * SaveData pushes that removal through the adapter from the latest load before reloading.
 */
namespace P88_FK
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using lanroVio;

    public class F_RozlMiesPrzeks1 : Form
    {
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNaviMovePrevious;
        /// <summary>
        /// A new instance is created on every LoadData, and the grid and the navigator are rebound
        /// to it there, so any handler attached to this instance before a reload no longer sees the
        /// data.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private IContainer components;
        private ContextMenuStrip cmsOpcje;
        private ToolStripMenuItem cmsOpcje_1;
        private ToolStripMenuItem cmsOpcje_2;
        /// <summary>
        /// Filled by the adapter in LoadData, and replaced on each load together with bs.
        /// </summary>
        private DataTable dt = new DataTable();
        private System.Guid _UID = System.Guid.Empty;
        /// <summary>
        /// Read once when the form is constructed and passed to the add/edit dialog; it does not
        /// follow later context changes.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Captured at construction with Convert.ToInt16, which throws if the context value is
        /// outside the short range. It feeds the SQL filter, the unit label and the dialog.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Holds the adapter from the latest LoadData. Only a DeleteCommand is set on it, so
        /// SaveData's Update is used to send removals.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter da;
        private DataGridViewTextBoxColumn dgcStrona1N;
        private DataGridViewTextBoxColumn dgcCoN;
        private DataGridViewTextBoxColumn dgcLp;
        private DataGridViewCheckBoxColumn dgcAnalityka;
        private DataGridViewCheckBoxColumn dgcAnalityka2;
        private DataGridViewTextBoxColumn dgcKonto1;
        private DataGridViewTextBoxColumn dgcKonto2;
        private DataGridViewTextBoxColumn dgcKontoA;
        private DataGridViewTextBoxColumn dgcKod;
        private DataGridViewTextBoxColumn dgcMag;
        private DataGridViewTextBoxColumn dgcTresc1;
        private DataGridViewTextBoxColumn dgcTresc2;
        private DataGridViewTextBoxColumn dgcTypN;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private Label label1;
        private Label labJedn;
        private FormSettingStore frmSettings;

        private BindingNavigator bindingNavi;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;
        private ToolStripButton btnEdit;
        private ToolStripButton btnExit;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnRefresh;
        private DataGridView dgMain;
        private Panel panel1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripSeparator sep1;
        private ToolStripSeparator sep2;
        private ToolStripSeparator sep3;
        private ToolStripSeparator sep4;
        private ToolStripSeparator sep6;
        private ToolStripTextBox bindingNaviPosition;

        public F_RozlMiesPrzeks1()
        {
            this.InitializeComponent();
            this.frmSettings = new FormSettingStore(this.Name);
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            // Only the designer columns, bound through DataPropertyName, are shown. Other columns
            // returned by SELECT *, such as UID, stay hidden but remain readable through the row
            // views.
            this.dgMain.AutoGenerateColumns = false;
            this.dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcAnalityka.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcAnalityka2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcStrona1N.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // One Font object at size 10, in the grid's font family, is shared by every header
            // cell assigned below.
            this.dgcTypN.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            this.dgcLp.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcCoN.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcKontoA.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcKonto1.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcStrona1N.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcTresc1.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcAnalityka.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcAnalityka2.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcKonto2.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcTresc2.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcMag.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcKod.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
            this.dgcUzytkownik.HeaderCell.Style.Font = this.dgcTypN.HeaderCell.Style.Font;
        }

        /// <summary>
        /// Runs only when CommonInfo.LoginHasAppsRights("D", true, false) returns false. For an
        /// edit, the UID of the current row is passed to the dialog; for an add, Guid.Empty is
        /// passed. After OK, LoadData receives the UID to select. Example: on add, currUID is
        /// empty, so it becomes add.CurrUID and the new row is selected after the reload.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            if (!CommonInfo.LoginHasAppsRights("D", true, false))
            {
                Guid currUID = Guid.Empty;
                DataRowView current = (DataRowView) this.bs.Current;
                if (!addNew)
                {
                    // Edit with no current row, for example on an empty list, does nothing.
                    if (current == null)
                    {
                        return;
                    }
                    currUID = (Guid) current["UID"];
                }
                using (F_RozlMiesPrzeks1_Add add = new F_RozlMiesPrzeks1_Add(this._JK, this._RokObr, 1, currUID))
                {
                    if (add.ShowDialog() == DialogResult.OK)
                    {
                        if (currUID == Guid.Empty)
                        {
                            currUID = add.CurrUID;
                        }
                        this.LoadData(currUID);
                    }
                }
            }
        }

        /// <summary>
        /// Remembers the UID of the row just above the current one in the grid's order, so the
        /// reload after the delete selects that neighbour. Example: with 5 rows and position 3, it
        /// takes the UID at position 2. At position 0, or with a single row, it stays empty, and
        /// LoadData falls back to the last row.
        /// </summary>
        private void DeleteIt()
        {
            if (!CommonInfo.LoginHasAppsRights("D", true, false) && (this.bs.Current != null))
            {
                Guid uIDd = Guid.Empty;
                if ((this.bs.Count > 1) && (this.bs.Position > 0))
                {
                    uIDd = (Guid) ((DataRowView) this.bs[this.bs.Position - 1])["UID"];
                }
                if (MessageBox.Show("Czy na pewno chcesz usunąć aktalną pozycję (lp=" + Convert.ToString(((DataRowView)this.bs.Current)["Lp"]) + ") ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Marks the underlying DataRow as deleted in dt. Nothing reaches the database
                    // until SaveData calls da.Update.
                    this.bs.RemoveCurrent();
                    this.SaveData(uIDd);
                }
            }
        }

        /// <summary>
        /// Shows _JK in the label, then appends " - " and Nazwa from fksJednKalk when a matching
        /// row exists. Otherwise only the number is shown.
        /// </summary>
        private void Ustawienia()
        {
            DataTable table = new DataTable();
            this.labJedn.Text = this._JK.ToString();
            CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk WHERE JK={0}", this._JK), out table);
            if (table.Rows.Count != 0)
            {
                this.labJedn.Text = this.labJedn.Text + " - " + (string) table.Rows[0]["Nazwa"];
            }
        }

        private void F_RozlMiesPrzeks1_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so keys reach this handler before the grid.
        /// Keys found in Parametry.accelHash are marked handled even for Filter and Search, which
        /// do nothing here. An unmapped Escape closes the form.
        /// </summary>
        private void F_RozlMiesPrzeks1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            Accelerators unspecified = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(key))
            {
                unspecified = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (unspecified)
                {
                    case Accelerators.Exit:
                        base.Close();
                        break;

                    case Accelerators.Insert:
                        this.AddEdit(true);
                        break;

                    case Accelerators.Edit:
                        this.AddEdit(false);
                        break;

                    case Accelerators.Delete:
                        this.DeleteIt();
                        break;

                    case Accelerators.Refresh:
                        this.RefreshIt();
                        break;

                    case Accelerators.Filter:
                        break;

                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                base.Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Settings are applied before the first load. LoadData gets Guid.Empty, so when there is
        /// more than one row, the last row ends up selected.
        /// </summary>
        private void F_RozlMiesPrzeks1_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);
            this.frmSettings = new FormSettingStore(this.Name);
            this.frmSettings.ApplySettings(this);
            this.Ustawienia();

            this.LoadData(Guid.Empty);
            this.dgMain.Focus();
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.AddEdit(false);
            }
        }

        /// <summary>
        /// A right-click first moves the current cell to the clicked cell, so bs.Current points to
        /// that row while the menu is open. The cursor is converted to grid coordinates because
        /// Show takes a point relative to dgMain. Header clicks (index -1) are ignored.
        /// </summary>
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1) && (e.Button == MouseButtons.Right))
            {
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                this.dgMain.CurrentCell = cell;
                Point point = this.dgMain.PointToClient(Cursor.Position);
                this.cmsOpcje.Show(this.dgMain, point);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            this.AddEdit(true);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            this.DeleteIt();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.AddEdit(false);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports what the grid shows, with a semicolon as the separator.
            CommonInfo.ExtractDatagridToCSV(this.dgMain, ";");
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshIt();

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout: a read-only grid whose columns bind by name to the query's columns
        /// (TypN, Lp, CoN, Strona1N and others), a navigator that pages through bs and also hosts
        /// the action buttons, a top panel with the unit label, and the wiring of the click, mouse,
        /// key, Shown and FormClosed events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(F_RozlMiesPrzeks1));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            this.cmsOpcje = new ContextMenuStrip(this.components);
            this.cmsOpcje_1 = new ToolStripMenuItem();
            this.cmsOpcje_2 = new ToolStripMenuItem();
            this.bindingNavi = new BindingNavigator(this.components);
            this.bindingNavigatorCount = new ToolStripLabel();
            this.bindingNaviMoveFirst = new ToolStripButton();
            this.sep1 = new ToolStripSeparator();
            this.bindingNaviMovePrevious = new ToolStripButton();
            this.bindingNaviPosition = new ToolStripTextBox();
            this.sep2 = new ToolStripSeparator();
            this.bindingNaviMoveNext = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.sep3 = new ToolStripSeparator();
            this.btnAdd = new ToolStripButton();
            this.btnEdit = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.sep4 = new ToolStripSeparator();
            this.btnExportToCSV = new ToolStripButton();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.btnExit = new ToolStripButton();
            this.sep6 = new ToolStripSeparator();
            this.btnRefresh = new ToolStripButton();
            this.dgMain = new DataGridView();
            this.panel1 = new Panel();
            this.labJedn = new Label();
            this.label1 = new Label();
            this.dgcTypN = new DataGridViewTextBoxColumn();
            this.dgcLp = new DataGridViewTextBoxColumn();
            this.dgcCoN = new DataGridViewTextBoxColumn();
            this.dgcAnalityka = new DataGridViewCheckBoxColumn();
            this.dgcKontoA = new DataGridViewTextBoxColumn();
            this.dgcKonto1 = new DataGridViewTextBoxColumn();
            this.dgcStrona1N = new DataGridViewTextBoxColumn();
            this.dgcTresc1 = new DataGridViewTextBoxColumn();
            this.dgcKonto2 = new DataGridViewTextBoxColumn();
            this.dgcTresc2 = new DataGridViewTextBoxColumn();
            this.dgcAnalityka2 = new DataGridViewCheckBoxColumn();
            this.dgcMag = new DataGridViewTextBoxColumn();
            this.dgcKod = new DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new DataGridViewTextBoxColumn();
            this.cmsOpcje.SuspendLayout();
            ((ISupportInitialize)this.bindingNavi).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((ISupportInitialize)this.dgMain).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.cmsOpcje.Items.AddRange(new ToolStripItem[] { this.cmsOpcje_1, this.cmsOpcje_2 });
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new Size(239, 48);
            this.cmsOpcje_1.Name = "cmsOpcje_1";
            this.cmsOpcje_1.Size = new Size(238, 22);
            this.cmsOpcje_1.Text = "Kopiuj z innej jednostki";
            this.cmsOpcje_2.Name = "cmsOpcje_2";
            this.cmsOpcje_2.Size = new Size(238, 22);
            this.cmsOpcje_2.Text = "Kopiuj do wszystkich jednostek";
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new Font("Segoe UI", 12F);
            this.bindingNavi.Items.AddRange(new ToolStripItem[] { this.bindingNaviMoveFirst, this.sep1, this.bindingNaviMovePrevious, this.bindingNaviPosition, this.bindingNavigatorCount, this.sep2, this.bindingNaviMoveNext, this.bindingNavigatorMoveLastItem, this.sep3, this.btnAdd, this.btnEdit, this.btnDelete, this.sep4, this.btnExportToCSV, this.toolStripSeparator8, this.btnExit, this.sep6, this.btnRefresh });
            this.bindingNavi.Location = new Point(0, 0x2b);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new Size(0x4a0, 0x19);
            this.bindingNavi.TabIndex = 9;
            this.bindingNavi.Text = "Nawigacja";
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new Size(40, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            this.bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new Size(0x17, 0x16);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            this.sep1.Name = "sep1";
            this.sep1.Size = new Size(6, 0x19);
            this.bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new Size(0x17, 0x16);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new Size(85, 0x17);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            this.sep2.Name = "sep2";
            this.sep2.Size = new Size(6, 0x19);
            this.bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new Size(0x17, 0x16);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(0x17, 0x16);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            this.sep3.Name = "sep3";
            this.sep3.Size = new Size(6, 0x19);
            this.btnAdd.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new Size(0x17, 0x16);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnEdit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = (Image)resources.GetObject("btnEdit.Image");
            this.btnEdit.ImageTransparentColor = Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(0x17, 0x16);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new Size(0x17, 0x16);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.sep4.Name = "sep4";
            this.sep4.Size = new Size(6, 0x19);
            this.btnExportToCSV.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = (Image)resources.GetObject("btnExportToCSV.Image");
            this.btnExportToCSV.ImageTransparentColor = Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new Size(0x17, 0x16);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new EventHandler(this.btnExportToCSV_Click);
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(6, 0x19);
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = (Image)resources.GetObject("btnExit.Image");
            this.btnExit.ImageTransparentColor = Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(0x17, 0x16);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.sep6.Name = "sep6";
            this.sep6.Size = new Size(6, 0x19);
            this.btnRefresh.Alignment = ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = (Image)resources.GetObject("btnRefresh.Image");
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(0x17, 0x16);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new DataGridViewColumn[] { this.dgcTypN, this.dgcLp, this.dgcCoN, this.dgcAnalityka, this.dgcKontoA, this.dgcKonto1, this.dgcStrona1N, this.dgcTresc1, this.dgcKonto2, this.dgcTresc2, this.dgcAnalityka2, this.dgcMag, this.dgcKod, this.dgcUzytkownik });
            this.dgMain.Dock = DockStyle.Fill;
            this.dgMain.Location = new Point(0, 0x44);
            this.dgMain.Margin = new Padding(4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgMain.Size = new Size(0x4a0, 0x279);
            this.dgMain.TabIndex = 10;
            this.dgMain.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.CellDoubleClick += new DataGridViewCellEventHandler(this.dgMain_CellDoubleClick);
            this.dgcTypN.DataPropertyName = "TypN";
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcTypN.DefaultCellStyle = style;
            this.dgcTypN.HeaderText = "Kolejność";
            this.dgcTypN.Name = "dgcTypN";
            this.dgcTypN.ReadOnly = true;
            this.dgcLp.DataPropertyName = "Lp";
            style2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = style2;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 40;
            this.dgcCoN.DataPropertyName = "CoN";
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcCoN.DefaultCellStyle = style3;
            this.dgcCoN.HeaderText = "Pobierrz";
            this.dgcCoN.Name = "dgcCoN";
            this.dgcCoN.ReadOnly = true;
            this.dgcCoN.Width = 160;
            this.dgcAnalityka.DataPropertyName = "Analityka";
            this.dgcAnalityka.HeaderText = "Analityka produktowa";
            this.dgcAnalityka.Name = "dgcAnalityka";
            this.dgcAnalityka.ReadOnly = true;
            this.dgcAnalityka.Resizable = DataGridViewTriState.True;
            this.dgcAnalityka.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgcKontoA.DataPropertyName = "KontoA";
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.NullValue = null;
            this.dgcKontoA.DefaultCellStyle = style4;
            this.dgcKontoA.HeaderText = "Konto algorytmu";
            this.dgcKontoA.Name = "dgcKontoA";
            this.dgcKontoA.ReadOnly = true;
            this.dgcKontoA.Width = 180;
            this.dgcKonto1.DataPropertyName = "Konto1";
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto1.DefaultCellStyle = style5;
            this.dgcKonto1.HeaderText = "Konto ksiegowania 1";
            this.dgcKonto1.Name = "dgcKonto1";
            this.dgcKonto1.ReadOnly = true;
            this.dgcKonto1.Width = 180;
            this.dgcStrona1N.DataPropertyName = "Strona1N";
            style6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcStrona1N.DefaultCellStyle = style6;
            this.dgcStrona1N.HeaderText = "Strona 1";
            this.dgcStrona1N.Name = "dgcStrona1N";
            this.dgcStrona1N.ReadOnly = true;
            this.dgcStrona1N.Width = 60;
            this.dgcTresc1.DataPropertyName = "Tresc1";
            style7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcTresc1.DefaultCellStyle = style7;
            this.dgcTresc1.HeaderText = "Treść dekretu 1";
            this.dgcTresc1.Name = "dgcTresc1";
            this.dgcTresc1.ReadOnly = true;
            this.dgcTresc1.Width = 300;
            this.dgcKonto2.DataPropertyName = "Konto2";
            style8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style8.NullValue = null;
            this.dgcKonto2.DefaultCellStyle = style8;
            this.dgcKonto2.HeaderText = "Konto księgowania 2";
            this.dgcKonto2.Name = "dgcKonto2";
            this.dgcKonto2.ReadOnly = true;
            this.dgcKonto2.Width = 180;
            this.dgcTresc2.DataPropertyName = "Tresc2";
            this.dgcTresc2.HeaderText = "Treść dekretu 2";
            this.dgcTresc2.Name = "dgcTresc2";
            this.dgcTresc2.ReadOnly = true;
            this.dgcTresc2.Width = 300;
            this.dgcAnalityka2.DataPropertyName = "Analityka2";
            this.dgcAnalityka2.HeaderText = "Analityka produktowa 2";
            this.dgcAnalityka2.Name = "dgcAnalityka2";
            this.dgcAnalityka2.ReadOnly = true;
            this.dgcAnalityka2.Resizable = DataGridViewTriState.True;
            this.dgcAnalityka2.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgcMag.DataPropertyName = "Mag";
            style9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcMag.DefaultCellStyle = style9;
            this.dgcMag.HeaderText = "Magazyny";
            this.dgcMag.Name = "dgcMag";
            this.dgcMag.ReadOnly = true;
            this.dgcKod.DataPropertyName = "Kod";
            style10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcKod.DefaultCellStyle = style10;
            this.dgcKod.HeaderText = "Kody dokumentów";
            this.dgcKod.Name = "dgcKod";
            this.dgcKod.ReadOnly = true;
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            style11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcUzytkownik.DefaultCellStyle = style11;
            this.dgcUzytkownik.HeaderText = "Użytkownik";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 150;
            this.panel1.Controls.Add(this.labJedn);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x4a0, 0x2b);
            this.panel1.TabIndex = 11;
            this.labJedn.AutoSize = true;
            this.labJedn.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0xEE);
            this.labJedn.Location = new Point(0x51, 12);
            this.labJedn.Name = "labJedn";
            this.labJedn.Size = new Size(0x27, 0x11);
            this.labJedn.TabIndex = 10;
            this.labJedn.Text = "jedn";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0xEE);
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3f, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "jednostka:";
            base.AutoScaleDimensions = new SizeF(9F, 20F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x4a0, 0x2bd);
            base.Controls.Add(this.dgMain);
            base.Controls.Add(this.bindingNavi);
            base.Controls.Add(this.panel1);
            base.DoubleBuffered = true;
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0xEE);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Margin = new Padding(4);
            base.Name = "F_RozlMiesPrzeks1";
            this.Text = "Algorytmy przeksięgowania kont";
            base.FormClosed += new FormClosedEventHandler(this.F_RozlMiesPrzeks1_FormClosed);
            base.Shown += new EventHandler(this.F_RozlMiesPrzeks1_Shown);
            base.KeyDown += new KeyEventHandler(this.F_RozlMiesPrzeks1_KeyDown);
            this.cmsOpcje.ResumeLayout(false);
            ((ISupportInitialize)this.bindingNavi).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((ISupportInitialize)this.dgMain).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }


        /// <summary>
        /// Rebuilds bs and dt from the database, then restores the grid sort and picks the row to
        /// select. UID selects that row; Guid.Empty, or a UID that is not found, selects the last
        /// row.
        /// </summary>
        public void LoadData(Guid UID)
        {
            // The sort is captured before rebinding, because binding a new data source drops the
            // grid's sort. It is reapplied further down.
            DataGridViewColumn sortedColumn = this.dgMain.SortedColumn;
            SortOrder sortOrder = this.dgMain.SortOrder;
            this.bs = new BindingSource();
            this.dt = new DataTable();
            F_ProgressForm form = new F_ProgressForm
            {
                StepMsg = "Pobieram dane",
                HideProgressBar = true
            };
            form.Show();
            try
            {
                // The CASE expressions turn the numeric Typ, Co and Strona1 codes into display
                // text for the TypN, CoN and Strona1N columns. IsNull(TypK,0)=1 excludes rows
                // whose TypK is null. Rows are ordered by Typ and then Lp.
                string selectCommandText = string.Format("SELECT *,\r\n" +
                "                TypN=CASE WHEN Typ=1 THEN 'po OCET' WHEN Typ=2 THEN 'po OCEM' WHEN Typ=3 THEN 'na końcu' ELSE 'na początku' END,\r\n" +
                "                CoN=CASE WHEN Co=1 THEN 'Wn okresu' WHEN Co=2 THEN 'Ma okresu' ELSE 'Saldo (Wn-Ma)' END,\r\n" +
                "                Strona1N=CASE WHEN Strona1 Is Null THEN '  ' WHEN Strona1=1 THEN 'Wn' ELSE 'Ma' END\r\n" +
                "                FROM fktRozlPrzeks   WHERE (JK= {0}) AND (IsNull(TypK,0)=1) ORDER BY Typ, Lp", this._JK);
                var conn = CommonInfo.Conn;
                System.Data.SqlClient.SqlCommand selectCommand = new System.Data.SqlClient.SqlCommand(selectCommandText, conn);
                this.da = new System.Data.SqlClient.SqlDataAdapter(selectCommand);
                // AddWithKey copies the table's key information into dt while it is filled.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                string sourceColumn = "UID";
                System.Data.SqlClient.SqlCommand deleteCommand = new System.Data.SqlClient.SqlCommand("DELETE FROM fktRozlPrzeks WHERE UID=@UID", conn);
                deleteCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@" + sourceColumn, SqlDbType.UniqueIdentifier));
                deleteCommand.Parameters["@" + sourceColumn].SourceVersion = DataRowVersion.Current;
                deleteCommand.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;
                this.da.DeleteCommand = deleteCommand;
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (System.Data.SqlClient.SqlException exception)
            {
                // On a SQL error, dt stays empty and the grid is still bound to it below, so the
                // list shows no rows.
                MessageBox.Show(exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            form.Close();
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            if (sortedColumn != null)
            {
                // Example: if the user had sorted by Lp descending, the new data is sorted by Lp
                // descending again.
                dgMain.Sort(sortedColumn, sortOrder == SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            // With zero or one row, the position is left unchanged. With 5 rows and a UID that is
            // not found, position 4, the last row, is selected.
            if (this.bs.Count > 1)
            {
                int position = this.bs.Count - 1;
                if (UID != Guid.Empty)
                {
                    position = this.bs.Find("UID", UID);
                    if (position < 0)
                    {
                        position = this.bs.Count - 1;
                    }
                }
                if (position >= 0)
                {
                    this.bs.Position = position;
                }
            }
        }

        /// <summary>
        /// Keeps the current row's UID so that the same record is selected again after the reload.
        /// With no current row, it passes Guid.Empty, which selects the last row.
        /// </summary>
        private void RefreshIt()
        {
            Guid empty = Guid.Empty;
            if (this.bs.Current != null)
            {
                empty = (Guid) ((DataRowView) this.bs.Current)["UID"];
            }
            this.LoadData(empty);
        }

        /// <summary>
        /// Validate and EndEdit commit pending edits before Update sends dt's changes through da. A
        /// SqlException is reported through CommonInfo.SQLErrorHandlerMsg. The reload runs in every
        /// case, so dt is refreshed from the database and UIDd is selected.
        /// </summary>
        private void SaveData(Guid UIDd)
        {
            if (this.Validate())
            {
                try
                {
                    this.bs.EndEdit();
                    this.da.Update(this.dt);
                }
                catch (System.Data.SqlClient.SqlException exception)
                {
                    CommonInfo.SQLErrorHandlerMsg(exception);
                }
            }
            this.LoadData(UIDd);
        }
    }
}
