/*
 * Shows the rows of fktTransmisjaBankCz_Alg for one JK value in a read-only grid with a navigator
 * toolbar, and lets the user add, edit, delete, filter and export them. LoadData is the single
 * loading path: it rebuilds the adapter, table and BindingSource, carries the old filter over,
 * rebinds the grid and navigator, and can move the cursor to a given UID. Add and edit go through
 * a dialog and then reload on the affected row. Delete marks the row, pushes it through the
 * adapter in SaveData, and reloads near the removed row. Toolbar buttons and mapped accelerator
 * keys (KeyPreview is on) call the same methods, and window settings are applied on Shown and
 * saved on FormClosed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using lanroVio;

namespace P88_FK
{
	/// <summary>
	/// Lists the bank-collection posting rules for the current JK, ordered by Lp; add and edit go
	/// through F_TransCzCollectAlg_Add, delete goes through the adapter's DeleteCommand.
	/// </summary>
	public class F_TransCzCollectAlg : System.Windows.Forms.Form
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent, so it is keyed by the form Name
        /// the designer sets, "F_TransCzCollectAlg".
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// This first instance only backs the grid between the constructor and the first LoadData;
        /// each load replaces it.
        /// </summary>
        private System.Windows.Forms.BindingSource bs = new BindingSource();
        /// <summary>
        /// Stays null until the first LoadData and is rebuilt on each load, so SaveData always
        /// updates the table filled by the latest load.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter da;
        private System.Data.DataTable dt = new DataTable();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripSeparator sep5;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripButton btnFilterF;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcLp;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcSymbolKLienta;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcKontoFK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcStrona;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTrescFK;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcRejonCz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcDecyzjaCz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcTrescCz;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcUzytkownik;
        /// <summary>
        /// Both context values are read once, when the form object is built; a later change of
        /// context does not reach an open form.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Convert.ToInt16 throws during construction if the context value does not fit a short.
        /// The value is later formatted straight into the SELECT as a number.
        /// </summary>
        private short _JK = System.Convert.ToInt16(CommonInfo.CurrentIDContext);
        public F_TransCzCollectAlg()
        {
            InitializeComponent();
            frmSettings = new lanroVio.FormSettingStore(this.Name);
            dgMain.DataSource = bs;
            // With auto-generation off, only the nine designer columns appear, each matched to a
            // table column through its DataPropertyName.
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            // The header alignments repeat the cell alignments set in the designer, so headers
            // line up with their values.
            dgcStrona.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dgcLp.HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// UID names the row to select after loading, and Guid.Empty selects none. The Load handler
        /// passes (Guid.Empty, false); AddEdit and SaveData pass true so the user's filter survives
        /// the reload.
        /// </summary>
        public void LoadData(Guid UID, bool withFilter)
        {
            // The filter is read before bs is replaced, so it can be put back on the new source;
            // when withFilter is false any earlier filter is dropped.
            string oldFilter = string.Empty;
            if (withFilter)
            {
                oldFilter = bs != null ? bs.Filter : string.Empty;
            }
            // A fresh BindingSource and DataTable are created on every load, so the grid and
            // navigator must be rebound below or they would keep showing the old data.
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                // Strona is computed here, not stored: a null StronaFK shows as two spaces, 1
                // shows as 'Wn', and any other value shows as 'Ma'. The grid binds to this column,
                // so filters and CSV output see the text, not the number.
                SqlCommand comm = new SqlCommand(string.Format(@"SELECT * , Strona=CASE WHEN StronaFK Is Null THEN '  '  WHEN StronaFK=1 THEN 'Wn' ELSE 'Ma' END  
                    FROM fktTransmisjaBankCz_Alg WHERE JK={0} ORDER BY Lp",_JK), CommonInfo.Conn);
                da = new SqlDataAdapter(comm);
                // AddWithKey brings the primary key into dt, which bs.Find("UID", ...) and the
                // adapter's row matching rely on.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only a DeleteCommand is set, so da.Update can push deletions alone; inserts and
                // edits are saved by the add/edit dialog and then reloaded.
                SqlCommand comm1 = new SqlCommand("DELETE FROM fktTransmisjaBankCz_Alg WHERE UID=@UID", CommonInfo.Conn);
                string param = "UID";
                comm1.Parameters.Add(new SqlParameter("@" + param, SqlDbType.UniqueIdentifier));
                // The UID parameter is bound to the current version of the UID column of each
                // deleted row.
                comm1.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                comm1.Parameters["@" + param].SourceColumn = param;
                da.DeleteCommand = comm1;
                // Fill runs before bs.DataSource is set, so a SqlException here leaves the new bs
                // with no data source at all.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After a SQL error the form still goes on, binding to an empty table.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!string.IsNullOrEmpty(oldFilter))
            {
                bs.Filter = oldFilter;
            }
            // Rebinding both controls to the new bs is what makes the filter and position set here
            // visible.
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Guid.Empty skips the search and keeps the position the new source starts at.
            if (UID != Guid.Empty)
            {
                // If the requested UID is not in the filtered view, Find returns -1 and the
                // position stays where the new source put it.
                int pos = bs.Find("UID", UID);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
        }
        /// <summary>
        /// addNew picks between an empty Guid, for a new rule, and the UID of the current row, for
        /// an edit. Edit does nothing when no row is current.
        /// </summary>
        private void AddEdit(bool addNew)
        {
            Guid selEmpId = Guid.Empty;
            // Current is null when the view is empty, for example after a filter matches nothing.
            DataRowView current = (DataRowView)bs.Current;
            if (!addNew)
            {
                if (current == null)
                {
                    return;
                }
                // The cast needs a non-null UID in the current row.
                selEmpId = (Guid)current["UID"];
            }

            // The dialog gets this form, the JK, the year context and the UID; the using block
            // disposes it only after CurrUID has been read.
            using (F_TransCzCollectAlg_Add frmAdd = new F_TransCzCollectAlg_Add(this, _JK, _RokObr, selEmpId))
            {
                // Any result other than OK leaves the grid as it was, with no reload.
                if (frmAdd.ShowDialog() == DialogResult.OK)
                {
                    // For a new row the dialog reports the UID it created, so the reload can land
                    // on that row.
                    if (selEmpId == Guid.Empty)
                    {
                        // For example, after adding a rule the dialog returns its new UID, and
                        // LoadData(newUID, true) selects it, unless the kept filter hides it.
                        selEmpId = frmAdd.CurrUID;
                    }
                    LoadData(selEmpId, true);
                }
            }
        }
        private void DeleteIt()
        {
            if (bs.Current == null)
            {
                return;
            }
            if (MessageBox.Show("Czy na pewno chcesz usunąć tą pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Guid oldID = Guid.Empty;
                // Keeps the UID of the row above so the cursor returns near the deleted one.
                // Deleting the first row, or the only row, passes Guid.Empty and leaves the
                // position to the reload.
                if (bs.Count > 1 && bs.Position > 0)
                {
                    // bs is indexed by the filtered view, so the kept row is the one shown above
                    // in the grid. For example, with Position 3 the UID of view row 2 is kept.
                    oldID = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
                }
                // The row is only marked deleted in dt; it leaves the database when SaveData calls
                // da.Update.
                bs.RemoveCurrent();
                SaveData(oldID);
            }
        }

        /// <summary>
        /// UID is only passed through to LoadData to pick the row to select after the reload.
        /// </summary>
        private void SaveData(Guid UID)
        {
            // If validation fails the pending delete is not sent, but the data is reloaded anyway,
            // which throws away the marked row change.
            if (this.Validate())
            {
                // EndEdit commits any edit pending in bs before the adapter reads the row states.
                bs.EndEdit();
                // In this form the grid is read-only and the navigator has no add or delete items,
                // so the only row change sent here is the one DeleteIt marks. The adapter runs the
                // DELETE once for each row in the Deleted state.
                da.Update(dt);
            }
            LoadData(UID, true);
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            DeleteIt();
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddEdit(true);
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            AddEdit(false);
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The export reads from dgMain, not dt, so it works on what the grid shows.
        /// </summary>
        private void tbExportCSV_Click(object sender, System.EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator);
        }

        /// <summary>
        /// The first load uses no filter and selects no particular row.
        /// </summary>
        private void F_TransCzCollectAlg_Load(object sender, System.EventArgs e)
        {
            LoadData(Guid.Empty, false);
        }

        private void F_TransCzCollectAlg_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// The stored settings are applied on Shown, once the form is on screen, and are written
        /// back in the FormClosed handler.
        /// </summary>
        private void F_TransCzCollectAlg_Shown(object sender, System.EventArgs e)
        {
            frmSettings.ApplySettings(this);
        }
        private void F_TransCzCollectAlg_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Keys that are not in the accelerator table stay unhandled and reach the focused
            // control as usual.
            e.Handled = false;
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);
            Accelerators accKey = Accelerators.Unspecified;
            // The lookup key here is AcceleratorKey but the indexer below uses the raw KeyData;
            // both refer to the same table.
            if (Parametry.accelHash.ContainsKey(acc))
            {
                // The stored value is cast straight to Accelerators; the switch picks the action.
                accKey = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accKey)
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        // Insert and Edit run the same AddEdit paths as the toolbar buttons,
                        // including the reload onto the affected row.
                        AddEdit(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    // Print, Refresh and Filter are recognised but do nothing; they still mark the
                    // key as handled.
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    default:
                        break;
                }
                // Any mapped accelerator is marked as handled, so it does not reach the focused
                // control.
                e.Handled = true;
            }
        }
        private void btnFilterF_Click(object sender, System.EventArgs e)
        {
            FilterIt();
        }

        #region Filtrowanie
        /// <summary>
        /// Builds a fresh filter dialog on each call, so earlier choices made in the builder are
        /// not carried into it.
        /// </summary>
        private void FilterIt()
        {
            var frmFilterBuilder = new lanroVio.F_FilterBuilderForm();
            // Fields4Filter holds the labels shown to the user, FieldsNames the matching column
            // names, and Fields4FilterType the type codes. All three arrays must stay the same
            // length and in the same order.
            frmFilterBuilder.Fields4Filter = new string[] { "Numer klienta", "Konto", "Rejon", "Decyzja"};
            frmFilterBuilder.FieldsNames = new string[] { "SymbolKlienta", "KontoFK", "RejonCz", "DecyzjaCz" };
            frmFilterBuilder.Fields4FilterType = new string[] { "S", "S", "S", "S"};
            // DefaultField is the field the builder starts with.
            frmFilterBuilder.DefaultField = "SymbolKLienta";
            // The dialog opens offset 20 pixels right and down from this form's top-left corner.
            frmFilterBuilder.Location = new Point(this.Location.X + 20, this.Location.Y + 20);
            // The dialog result is not checked; only the string read back below matters.
            frmFilterBuilder.ShowDialog();
            // Whatever string the builder returns replaces the current filter, including when the
            // dialog is cancelled.
            bs.Filter = frmFilterBuilder.GetFiter();
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer items created with it, such as bindingNavi; disposing
            // it releases them with the form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_TransCzCollectAlg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnFilterF = new System.Windows.Forms.ToolStripButton();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.sep5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcSymbolKLienta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKontoFK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcStrona = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTrescFK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRejonCz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDecyzjaCz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcTrescCz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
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
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.sep4,
            this.btnFilterF,
            this.btnExportToCSV,
            this.sep5,
            this.btnExit,
            this.sep6});
            this.bindingNavi.Location = new System.Drawing.Point(0, 0);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(950, 29);
            this.bindingNavi.TabIndex = 11;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(40, 26);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(101, 29);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 29);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 26);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 26);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 29);
            // 
            // btnAdd
            // 
            this.btnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RightToLeftAutoMirrorImage = true;
            this.btnAdd.Size = new System.Drawing.Size(23, 26);
            this.btnAdd.Text = "Dodaj nowy";
            this.btnAdd.ToolTipText = "Dodaj nowy";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 26);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 26);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 29);
            // 
            // btnFilterF
            // 
            this.btnFilterF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilterF.Image = ((System.Drawing.Image)(resources.GetObject("btnFilterF.Image")));
            this.btnFilterF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilterF.Name = "btnFilterF";
            this.btnFilterF.Size = new System.Drawing.Size(23, 26);
            this.btnFilterF.Text = "Filtruj dane";
            this.btnFilterF.Click += new System.EventHandler(this.btnFilterF_Click);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 26);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.tbExportCSV_Click);
            // 
            // sep5
            // 
            this.sep5.Name = "sep5";
            this.sep5.Size = new System.Drawing.Size(6, 29);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 26);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 29);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcSymbolKLienta,
            this.dgcKontoFK,
            this.dgcStrona,
            this.dgcTrescFK,
            this.dgcRejonCz,
            this.dgcDecyzjaCz,
            this.dgcTrescCz,
            this.dgcUzytkownik});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 29);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.Size = new System.Drawing.Size(950, 338);
            this.dgMain.TabIndex = 12;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "lp";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.MinimumWidth = 50;
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Width = 50;
            // 
            // dgcSymbolKLienta
            // 
            this.dgcSymbolKLienta.DataPropertyName = "SymbolKlienta";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcSymbolKLienta.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcSymbolKLienta.HeaderText = "Numer klienta";
            this.dgcSymbolKLienta.MinimumWidth = 100;
            this.dgcSymbolKLienta.Name = "dgcSymbolKLienta";
            this.dgcSymbolKLienta.ReadOnly = true;
            // 
            // dgcKontoFK
            // 
            this.dgcKontoFK.DataPropertyName = "KontoFK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKontoFK.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcKontoFK.HeaderText = "Konto";
            this.dgcKontoFK.MinimumWidth = 100;
            this.dgcKontoFK.Name = "dgcKontoFK";
            this.dgcKontoFK.ReadOnly = true;
            this.dgcKontoFK.Width = 150;
            // 
            // dgcStrona
            // 
            this.dgcStrona.DataPropertyName = "Strona";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcStrona.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcStrona.HeaderText = "Strona";
            this.dgcStrona.Name = "dgcStrona";
            this.dgcStrona.ReadOnly = true;
            this.dgcStrona.Width = 60;
            // 
            // dgcTrescFK
            // 
            this.dgcTrescFK.DataPropertyName = "TrescFK";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dgcTrescFK.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcTrescFK.HeaderText = "Treść dekretu";
            this.dgcTrescFK.Name = "dgcTrescFK";
            this.dgcTrescFK.ReadOnly = true;
            this.dgcTrescFK.Width = 300;
            // 
            // dgcRejonCz
            // 
            this.dgcRejonCz.DataPropertyName = "RejonCz";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcRejonCz.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcRejonCz.HeaderText = "Rejon";
            this.dgcRejonCz.Name = "dgcRejonCz";
            this.dgcRejonCz.ReadOnly = true;
            this.dgcRejonCz.Width = 80;
            // 
            // dgcDecyzjaCz
            // 
            this.dgcDecyzjaCz.DataPropertyName = "DecyzjaCz";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcDecyzjaCz.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcDecyzjaCz.HeaderText = "Decyzja";
            this.dgcDecyzjaCz.Name = "dgcDecyzjaCz";
            this.dgcDecyzjaCz.ReadOnly = true;
            this.dgcDecyzjaCz.Width = 150;
            // 
            // dgcTrescCz
            // 
            this.dgcTrescCz.DataPropertyName = "TrescCz";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcTrescCz.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcTrescCz.HeaderText = "Treść";
            this.dgcTrescCz.Name = "dgcTrescCz";
            this.dgcTrescCz.ReadOnly = true;
            this.dgcTrescCz.Width = 300;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcUzytkownik.HeaderText = "Kto";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            // 
            // F_TransCzCollectAlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 367);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "F_TransCzCollectAlg";
            this.Text = "Algorytmy transmisji czynszów z wyciągów bankowych  (PEKAO COLLECT)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_TransCzCollectAlg_FormClosed);
            this.Load += new System.EventHandler(this.F_TransCzCollectAlg_Load);
            this.Shown += new System.EventHandler(this.F_TransCzCollectAlg_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_TransCzCollectAlg_KeyDown);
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
