/*
 * Shows a caller-supplied table of matching records in a read-only grid and lets the user pick one
 * row. The table is stored by the constructor but bound only in the Shown handler, where saved
 * window settings are applied first. Every path that picks a row goes through SaveData, which
 * copies the current row's IDOdbiorcy and Zmiany values into the fields that CurrKontr and CurrZm
 * expose, sets DialogResult and closes. When the form closes with no pick made, the close handler
 * runs SaveData itself.
 */
using System;
using System.Windows.Forms;
using lanroVio;
using System.Data;

namespace P88_FK {
    public partial class F_KontrWyb : Form {
        private FormSettingStore frmSettings;

        /// <summary>
        /// Set from the selected row's Zmiany column. That column has no grid column, so the
        /// supplied table must still contain it.
        /// </summary>
        private bool _Z;

        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// -1 means no row has been picked yet; the close handler checks it.
        /// </summary>
        private int _IDKontr = -1;

        public F_KontrWyb(DataTable dtW) {
            InitializeComponent();
            // Stays Cancel unless SaveData finds at least one row.
            DialogResult = DialogResult.Cancel;

            dt = dtW;

            // AutoGenerateColumns off means only the designer's columns show, each matched to a
            // table column by its DataPropertyName.
            this.dgMain.DataSource = bs;
            this.dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);

            dgcHistoria.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dgcIDOdbiorcy.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One 10-point font in the grid's typeface, shared by every header cell below.
            dgcIDOdbiorcy.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10, System.Drawing.FontStyle.Regular);

            dgcNIP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcNazwa.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcUlica.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcMiasto.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcHistoria.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;

            dgcNipP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcNazwaP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcUlicaP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcMiastoP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;

            dgcPesel.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;
            dgcPeselP.HeaderCell.Style.Font = dgcIDOdbiorcy.HeaderCell.Style.Font;

            // Settings are keyed by the form's Name, applied in the Shown handler and saved in the
            // close handler.
            frmSettings = new FormSettingStore(Name);
        }

        public int CurrKontr {
            get { return _IDKontr; }
        }

        public bool CurrZm {
            get { return _Z; }
        }

        private void LoadData() {
            // A fresh BindingSource replaces the constructor's empty one, so the grid and the
            // navigator must both be pointed at it again.
            bs = new BindingSource();
            try {
                bs.DataSource = dt;
            } catch (System.Data.SqlClient.SqlException Ex) {
                MessageBox.Show(Ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            this.dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
        }

        private void SaveData() {
            if (bs.Count > 0) {
                // Position follows the grid's current row. The casts need an int IDOdbiorcy and a
                // non-null bool Zmiany, or they throw InvalidCastException.
                _IDKontr = (int)((DataRowView)bs[bs.Position])["IDOdbiorcy"];
                _Z = (bool)((DataRowView)bs[bs.Position])["Zmiany"];
                DialogResult = DialogResult.OK;
            } else {
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e) {
            if (bs.Count > 0)
                CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e) {
            SaveData();
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e) {
            frmSettings.SaveSettings(this);

            // Closing by any other route still picks the current row, or sets Cancel when the
            // table is empty.
            if (_IDKontr == -1)
                SaveData();
        }

        private void F_StanyKont_Shown(object sender, EventArgs e) {
            frmSettings.ApplySettings(this);
            LoadData();
        }

        /// <summary>
        /// KeyPreview is on, so this sees keys before the grid does. Any key found in the
        /// accelerator map is marked handled, even when it is neither Exit nor Save.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            Accelerators accel = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ak)) {
                accel = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (accel) {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // RowIndex is -1 for a header double-click, which must not pick a row.
            if (e.RowIndex >= 0)
                SaveData();
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return) {
                SaveData();
                return;
            }
            if (e.KeyCode == Keys.Space) {
                SaveData();
                return;
            }
            if (e.KeyCode == Keys.Escape) {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            SaveData();
        }
    }
}
