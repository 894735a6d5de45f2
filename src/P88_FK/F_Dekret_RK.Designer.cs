namespace P88_FK
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
    using lanroVio;
    using norneVia;
    using System.Data;
    using System.Data.SqlClient;

    public class F_Dekret_RK : Form
    {
        private IContainer components;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label LPaczka;
        private Label LOkr;
        private Label LJedn;
        private Label label1;
        private Label LDow;
        private Panel panel1;
        private TabPage tP2;
        private TabControl tC;
        private TabPage tP1;
        private Label label7;
        private gnTextBoxCtrl tbTresc;
        private gnTextBoxCtrl tbKwota;
        private Label label3;
        private Label label2;
        private Button btnExit;
        private Button btnSave;
        private Label lblMiesiac;
        private gnComboBoxCtrlEx cbTyp;
        private Label lUwaga;
        private Panel panel2;
        private Label label8;
        private SplitContainer splitContainer;
        private DataGridView dgMain1;
        private BindingNavigator bindingNavi1;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnAdd1;
        private ToolStripButton btnEdit1;
        private ToolStripButton btnDelete1;
        private ToolStripSeparator sep4;
        private ToolStripButton btnExportToCSV1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnExit1;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh1;
        private DataGridView dgDetail1;
        private Panel panTopDetail;
        private BindingNavigator bindingNavi1_2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton toolStripButton11;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton toolStripButton12;
        private ToolStripTextBox toolStripTextBox3;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripButton13;
        private ToolStripButton toolStripButton14;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton btnEdit2;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton btnExportToCSV2;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton btnExit2;
        private ToolStripSeparator toolStripSeparator18;
        private Label lblDowod;
        private FormSettingStore frmSettings;
        private BindingSource bs1 = new BindingSource();
        private SqlDataAdapter da1;
        private DataTable dt1 = new DataTable();
        private BindingSource bs2 = new BindingSource();
        private SqlDataAdapter da2;
        private DataTable dt2 = new DataTable();
        private DataTable dtTyp = new DataTable();
        private short _JK;
        private string _OkrSpr;
        private string _RokObr;
        private int _ID = -1;
        private int _Typ = -1;
        private Guid _UIDp;
        private Guid _UIDd;
        private Guid _UIDds;
        private DataGridViewTextBoxColumn dgcLp;
        private DataGridViewTextBoxColumn dgcNazwa;
        private ToolStripButton btnAdd2;
        private ToolStripButton btnDelete2;
        private DataGridViewTextBoxColumn dgcLp1;
        private DataGridViewTextBoxColumn dgcKonto1;
        private DataGridViewTextBoxColumn dgcStrona1;
        private DataGridViewTextBoxColumn dgcProcent1;
        private DataGridViewTextBoxColumn dgcGrupa1;
        private DataGridViewCheckBoxColumn dgcReszta1;
        private DataGridViewTextBoxColumn dgcTresc1;
        private long _lpw;

        #region CTOR
        public F_Dekret_RK(Guid UIDds, long lpw)
        {
            InitializeComponent();
            _UIDds = UIDds;
            _lpw = lpw;
            frmSettings = new FormSettingStore(this.Name);

            dgMain1.DataSource = bs1;
            dgMain1.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain1, true);
            dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;   //wyrównanie nagłówka do numerów

            //komponent Konta
            dgDetail1.DataSource = bs2;
            dgDetail1.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgDetail1, true);
            dgcLp1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;   //wyrównanie nagłówka do numerów
            dgcProcent1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;   //wyrównanie nagłówka do numerów
            dgcGrupa1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;   //wyrównanie nagłówka do numerów
            dgcReszta1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion

        #region MAIN FORM
        private void F_Dekret_RK_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (cbTyp.Text.Length > 0)
                frmSettings.SetSettingValue(this, "Typ", Convert.ToString(cbTyp.SelectedValue));
            else
                frmSettings.SetSettingValue(this, "Typ", "-1");

            frmSettings.SaveSettings(this);
        }

        private void F_Dekret_RK_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ackey = new AcceleratorKey(e.KeyData);
            Accelerators acc = Accelerators.Unspecified;
            if (Parametry.accelHash.ContainsKey(ackey))
            {
                acc = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (acc)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Insert:
                        AddEdit2(true);
                        break;
                    case Accelerators.Edit:
                        AddEdit2(false);
                        break;
                    case Accelerators.Delete:
                        DeleteIt2();
                        break;
                    case Accelerators.Print:
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;

                }
                e.Handled = true;
            }
        }
        private void F_Dekret_RK_Shown(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            CommonInfo.OpenSQLDataTable(String.Format
            ("SELECT UIDp=p.UID,p.JK,p.OkrSpr,p.NrPaczki,p.Opis, UIDd=d.UID, d.NrDow, ds.Kwota, ds.Tresc\r\n            " +
            "FROM   fktDowodyKsSzcz ds \r\n            " +
            "LEFT OUTER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs=d.UID\r\n            " +
            "LEFT OUTER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID   " +
            "WHERE ds.UID='{0}'", _UIDds), out dt);
            if (dt.Rows.Count > 0)
            {
                _JK = (short)dt.Rows[0]["JK"];
                _OkrSpr = (string)dt.Rows[0]["OkrSpr"];
                _UIDp = (Guid)dt.Rows[0]["UIDp"];
                _UIDd = (Guid)dt.Rows[0]["UIDd"];
                LOkr.Text = _OkrSpr;
                LPaczka.Text = ((int)dt.Rows[0]["NrPaczki"]).ToString();
                if (dt.Rows[0]["Opis"] != System.DBNull.Value) LPaczka.Text = LPaczka.Text + " - " + ((string)dt.Rows[0]["Opis"]);
                LDow.Text = (string)dt.Rows[0]["NrDow"];
                tbKwota.Text = ((decimal)dt.Rows[0]["Kwota"]).ToString("N2");
                tbTresc.Text = (string)dt.Rows[0]["Tresc"];
            }
            dt = new DataTable();
            try
            {
                using (SqlCommand okrCommand = new SqlCommand("SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r \r\n                ON o.DataOd BETWEEN r.DataOd AND r.DataDo  WHERE o.Symbol=@OkrSpr", CommonInfo.Conn))
                {
                    okrCommand.Parameters.AddWithValue("@OkrSpr", (object)_OkrSpr ?? DBNull.Value);
                    using (SqlDataAdapter okrAdapter = new SqlDataAdapter(okrCommand))
                    {
                        okrAdapter.Fill(dt);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (dt.Rows.Count > 0)
            {
                _RokObr = (string)dt.Rows[0]["Symbol"];
            }
            CommonInfo.OpenSQLDataTable(String.Format("SELECT Nazwa,NumDow=IsNull(NumDow,0),AutRezNum=IsNull(AutRezNum,0) FROM fksJednKalk  WHERE JK={0}", _JK), out dt);
            if (dt.Rows.Count > 0)
            {
                LJedn.Text = Convert.ToString(_JK) + " - " + (string)dt.Rows[0]["Nazwa"];
            }

            string strValue = frmSettings.GetSettingValue(this, "Typ", "-1");
            if (strValue.Length > 0)
            {
                try
                {
                    _Typ = Convert.ToInt32(strValue);
                }
                catch
                {
                    _Typ = -1;
                }
            }
            Typy(_Typ);

            LoadData1(-1);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Rozksieguj();
        }
        #endregion

        #region ROZKSIĘGOWANIE
        private void Rozksieguj()
        {
            decimal kwota;
            if (tbKwota.Text.Length == 0)
            {
                tbKwota.Focus();
                return;
            }
            try
            {
                kwota = Convert.ToDecimal(tbKwota.Text);
            }
            catch
            {
                kwota = 0;
            }
            if (kwota == 0)
            {
                tbKwota.Focus();
                return;
            }
            if (cbTyp.Text.Length == 0)
            {
                cbTyp.Focus();
                return;
            }
            tC.Enabled = false;
            lUwaga.Text = "P r o s z ę   c z e k a ć  !!!";

            string tresc = tbTresc.Text.Trim();
            try
            {
                using (SqlCommand cmd = new SqlCommand("EXEC fk_RozksKwot @Typ,@Kwota,@Tresc,@JK,@RokObr,@UIDd,@Login,@Lpw", CommonInfo.Conn))
                {
                    cmd.Parameters.AddWithValue("@Typ", (int)cbTyp.SelectedValue);
                    cmd.Parameters.AddWithValue("@Kwota", Math.Round(kwota, 2, MidpointRounding.AwayFromZero));
                    cmd.Parameters.AddWithValue("@Tresc", tresc);
                    cmd.Parameters.AddWithValue("@JK", _JK);
                    cmd.Parameters.AddWithValue("@RokObr", (object)_RokObr ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@UIDd", _UIDd);
                    cmd.Parameters.AddWithValue("@Login", (object)CommonInfo.LoginName ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@Lpw", _lpw);
                    bool wasClosed = cmd.Connection.State == ConnectionState.Closed;
                    if (wasClosed) cmd.Connection.Open();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    finally
                    {
                        if (wasClosed) cmd.Connection.Close();
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lUwaga.Text = "";
                tC.Enabled = true;
                return;
            }
            tC.Enabled = true;

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region CBO-TYPY ROZKSIĘGOWANIA
        private void Typy(int Typ)
        {
            dtTyp = new DataTable();
            CommonInfo.OpenSQLDataTable(($"SELECT  *  FROM fktRozksKwot WHERE JK ={_JK} ORDER BY Lp"), out dtTyp);
            cbTyp.DisplayMember = "Nazwa";
            cbTyp.ValueMember = "ID";
            cbTyp.DataSource = dtTyp;
            if (Typ == -1)
                cbTyp.SelectedItem = null;
            else
                cbTyp.SelectedValue = Typ;
        }
        #endregion

        #region  ALGORYTMY ROZKSIĘGOWANIA
        public void LoadData1(int ID)
        {
            dt1 = new DataTable();
            try
            {
                SqlCommand selectCommand = new SqlCommand($"SELECT  *  FROM fktRozksKwot WHERE JK={_JK} ORDER BY Lp", CommonInfo.Conn);
                da1 = new SqlDataAdapter(selectCommand);
                da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;//dodaj do tabeli msza klucz pierwotny
                SqlCommand delC = new SqlCommand("DELETE FROM fktRozksKwot WHERE ID=@ID", CommonInfo.Conn);
                string pomy = "ID";
                delC.Parameters.Add(new SqlParameter(("@" + pomy), SqlDbType.Int));
                delC.Parameters[("@" + pomy)].SourceVersion = DataRowVersion.Current;
                delC.Parameters[("@" + pomy)].SourceColumn = pomy;
                da1.DeleteCommand = delC;
                da1.Fill(dt1);
                bs1.DataSource = dt1;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain1.DataSource = bs1;
            bindingNavi1.BindingSource = bs1;

            bs1.CurrentChanged += bs1_CurrentChanged;
            bs1_CurrentChanged(null, EventArgs.Empty);
            if (bs1.Count > 0 && ID != -1)
            {
                int pos = (bs1 as BindingSource).Find("ID", ID);
                if (pos >= 0) (bs1 as BindingSource).Position = pos;
            }
        }

        private void bs1_CurrentChanged(object sender, EventArgs e)
        {
            lblDowod.Text = "Algorytmy: ";
            if (bs1.Current != null)
            {
                lblDowod.Text = lblDowod.Text + Convert.ToString(((DataRowView)bs1.Current)["Lp"]) + " - " + (string)((DataRowView)bs1.Current)["Nazwa"];

            }
            LoadData2(-1);
        }
        #endregion

        #region KONTA-ALGORYTMÓW ROZKSIĘGOWANIA
        private void LoadData2(int ID)
        {
            bs2 = new BindingSource();
            dt2 = new DataTable();
            _ID = -1;
            if (bs1.Current != null)
            {
                DataRowView curRowv = (DataRowView)bs1.Current;
                _ID = (int)curRowv["ID"];
                try
                {
                    SqlCommand selectCommand = new SqlCommand($"SELECT  *, StronaN=CASE WHEN Strona=1 THEN 'Wn' ELSE 'Ma' END FROM fktRozksKwotD WHERE ID_fktRozksKwot={_ID} ORDER BY Lp", CommonInfo.Conn);
                    da2 = new SqlDataAdapter(selectCommand);
                    da2.MissingSchemaAction = MissingSchemaAction.AddWithKey;//dodaj do tabeli msza klucz pierwotny
                    SqlCommand delC = new SqlCommand("DELETE FROM fktRozksKwotD WHERE ID=@ID", CommonInfo.Conn);
                    string pomy = "ID";
                    delC.Parameters.Add(new SqlParameter(("@" + pomy), SqlDbType.Int));
                    delC.Parameters[("@" + pomy)].SourceVersion = DataRowVersion.Current;
                    delC.Parameters[("@" + pomy)].SourceColumn = pomy;
                    da2.DeleteCommand = delC;
                    da2.Fill(dt2);
                    bs2.DataSource = dt2;
                }
                catch (System.Data.SqlClient.SqlException e)
                {
                    MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgDetail1.DataSource = bs2;
            bindingNavi1_2.BindingSource = bs2;
            if (bs2.Count > 0 && ID != -1)
            {
                int pos = (bs2 as BindingSource).Find("ID", ID);
                if (pos >= 0) (bs2 as BindingSource).Position = pos;
            }
        }
        private void btnAdd1_Click(object sender, EventArgs e)
        {
            AddEdit1(true);
        }

        private void btnEdit1_Click(object sender, EventArgs e)
        {
            AddEdit1(false);
        }

        private void btnDelete1_Click(object sender, EventArgs e)
        {
            DeleteIt1();
        }

        private void btnExportToCSV1_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV((DataGridView)dgMain1, ";");
        }

        private void btnRefresh1_Click(object sender, EventArgs e)
        {
            RefreshIt1();
        }

        private void btnAdd2_Click(object sender, EventArgs e)
        {
            AddEdit2(true);
        }

        private void btnEdit2_Click(object sender, EventArgs e)
        {
            AddEdit2(false);
        }

        private void btnDelete2_Click(object sender, EventArgs e)
        {
            DeleteIt2();
        }

        private void btnExportToCSV2_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV((DataGridView)dgDetail1, ";");
        }
        #endregion

        #region ALGORYTMY
        private void AddEdit1(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            _ID = -1;
            DataRowView drw = (DataRowView)bs1.Current;
            if (!addNew)
            {
                if (drw == null) return;
                _ID = (int)drw["ID"];
            }

            using (F_Dekret_RK_Add f2 = new F_Dekret_RK_Add(_JK, -1, _ID, 0))
            {
                if (f2.ShowDialog() == DialogResult.OK)
                {
                    if (_ID == -1) _ID = f2.CurrID;
                    LoadData1(_ID);
                    LoadData2(-1);
                    int _TP = -1;
                    if (cbTyp.Text.Length > 0)
                        _TP = (int)cbTyp.SelectedValue;
                    Typy(_TP); //odśwież liste typów rozksiegowania

                }
            }
        }

        private void DeleteIt1()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (bs1.Current != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycje  ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int pos = -1;
                    if (bs1.Count > 1)
                        if (bs1.Position > 0)
                            pos = (int)((DataRowView)bs1[bs1.Position - 1])["ID"];
                    bs1.RemoveCurrent();
                    SaveData1(pos);
                }
            }
        }

        //odswierz widok
        private void RefreshIt1()
        {
            int IDp = -1;
            if (bs1.Current != null)
                IDp = (int)((DataRowView)bs1.Current)["ID"];
            LoadData1(IDp);
        }

        public void SaveData1(int IDp)
        {
            try
            {
                bs1.EndEdit();
                da1.Update(dt1);
            }
            catch
            { }
            LoadData1(IDp);
            int _TP = -1;
            if (cbTyp.Text.Length > 0)
                _TP = (int)cbTyp.SelectedValue;
            Typy(_TP); //odśwież liste typów rozksiegowania
        }
        #endregion
        #region KONTA ALGORYTMÓW
        private void AddEdit2(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            _ID = -1;
            DataRowView drw = (DataRowView)bs1.Current;
            if (drw != null)
            {
                int IDn = (int)drw["ID"];
                drw = (DataRowView)bs2.Current;
                if (!addNew)
                {
                    if (drw == null) return;
                    _ID = (int)drw["ID"];
                }
                using (F_Dekret_RK_Add f2 = new F_Dekret_RK_Add(_JK, IDn, _ID, 1))
                {
                    if (f2.ShowDialog() == DialogResult.OK)
                    {
                        if (_ID == -1) _ID = f2.CurrID;
                        LoadData2(_ID);
                    }
                }
            }
        }

        private void DeleteIt2()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false)) return;
            if (bs2.Current != null)
            {
                if (MessageBox.Show("Czy na pewno chcesz usunąć konto: " + ((string)((DataRowView)bs2[bs2.Position])["Konto"]) + "  ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    int pos = -1;
                    if (bs2.Count > 1)
                        if (bs2.Position > 0)
                            pos = (int)((DataRowView)bs2[bs2.Position - 1])["ID"];
                    bs2.RemoveCurrent();
                    SaveData2(pos);
                }
            }
        }

        public void SaveData2(int IDp)
        {
            try
            {
                bs2.EndEdit();
                da2.Update(dt2);
            }
            catch (SqlException e)
            {
                string con = e.Message;
            }
            LoadData2(IDp);
        }
        #endregion

        private void tbKwota_Leave(object sender, EventArgs e)
        {
            if (tbKwota.TextLength > 0)
            {
                decimal kwota;
                try
                {
                    kwota = Convert.ToDecimal(tbKwota.Text);
                }
                catch
                {
                    kwota = 0;
                }
                kwota = Math.Round(kwota, 2, MidpointRounding.AwayFromZero);
                tbKwota.Text = Convert.ToString(kwota);
            }
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
           
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dekret_RK));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();

            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            LPaczka = new System.Windows.Forms.Label();
            LOkr = new System.Windows.Forms.Label();
            LJedn = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            LDow = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            tP2 = new System.Windows.Forms.TabPage();
            splitContainer = new System.Windows.Forms.SplitContainer();
            dgMain1 = new System.Windows.Forms.DataGridView();
            dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            bindingNavi1 = new System.Windows.Forms.BindingNavigator(components);
            bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            sep1 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            sep2 = new System.Windows.Forms.ToolStripSeparator();
            bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            sep3 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd1 = new System.Windows.Forms.ToolStripButton();
            btnEdit1 = new System.Windows.Forms.ToolStripButton();
            btnDelete1 = new System.Windows.Forms.ToolStripButton();
            sep4 = new System.Windows.Forms.ToolStripSeparator();
            btnExportToCSV1 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            btnExit1 = new System.Windows.Forms.ToolStripButton();
            sep6 = new System.Windows.Forms.ToolStripSeparator();
            btnRefresh1 = new System.Windows.Forms.ToolStripButton();
            dgDetail1 = new System.Windows.Forms.DataGridView();
            dgcLp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcKonto1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcStrona1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcProcent1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcGrupa1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dgcReszta1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            dgcTresc1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panTopDetail = new System.Windows.Forms.Panel();
            bindingNavi1_2 = new System.Windows.Forms.BindingNavigator(components);
            toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            btnAdd2 = new System.Windows.Forms.ToolStripButton();
            btnEdit2 = new System.Windows.Forms.ToolStripButton();
            btnDelete2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            btnExportToCSV2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            btnExit2 = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            lblDowod = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            label8 = new System.Windows.Forms.Label();
            tP1 = new System.Windows.Forms.TabPage();
            lUwaga = new System.Windows.Forms.Label();
            cbTyp = new norneVia.gnComboBoxCtrlEx();
            lblMiesiac = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            tbTresc = new norneVia.gnTextBoxCtrl();
            tbKwota = new norneVia.gnTextBoxCtrl();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            tC = new System.Windows.Forms.TabControl();
            panel1.SuspendLayout();
            tP2.SuspendLayout();
            ((ISupportInitialize)(splitContainer)).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((ISupportInitialize)(dgMain1)).BeginInit();
            ((ISupportInitialize)(bindingNavi1)).BeginInit();
            bindingNavi1.SuspendLayout();
            ((ISupportInitialize)(dgDetail1)).BeginInit();
            panTopDetail.SuspendLayout();
            ((ISupportInitialize)(bindingNavi1_2)).BeginInit();
            bindingNavi1_2.SuspendLayout();
            panel2.SuspendLayout();
            tP1.SuspendLayout();
            tC.SuspendLayout();
            SuspendLayout();
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label6.Location = new System.Drawing.Point(16, 80);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(42, 13);
            label6.TabIndex = 30;
            label6.Text = "paczka";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label5.Location = new System.Drawing.Point(16, 49);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(42, 13);
            label5.TabIndex = 28;
            label5.Text = "okr.spr.";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label4.Location = new System.Drawing.Point(16, 21);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(30, 13);
            label4.TabIndex = 26;
            label4.Text = "jedn.";
            // 
            // LPaczka
            // 
            LPaczka.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            LPaczka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            LPaczka.Location = new System.Drawing.Point(108, 78);
            LPaczka.Name = "LPaczka";
            LPaczka.Size = new System.Drawing.Size(833, 18);
            LPaczka.TabIndex = 31;
            LPaczka.Text = "paczka";
            // 
            // LOkr
            // 
            LOkr.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            LOkr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            LOkr.Location = new System.Drawing.Point(72, 47);
            LOkr.Name = "LOkr";
            LOkr.Size = new System.Drawing.Size(869, 18);
            LOkr.TabIndex = 29;
            LOkr.Text = "okr";
            // 
            // LJedn
            // 
            LJedn.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            LJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            LJedn.Location = new System.Drawing.Point(72, 19);
            LJedn.Name = "LJedn";
            LJedn.Size = new System.Drawing.Size(819, 18);
            LJedn.TabIndex = 27;
            LJedn.Text = "jedn";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label1.Location = new System.Drawing.Point(16, 108);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(86, 13);
            label1.TabIndex = 32;
            label1.Text = "dowód księgowy";
            // 
            // LDow
            // 
            LDow.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            LDow.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            LDow.Location = new System.Drawing.Point(108, 106);
            LDow.Name = "LDow";
            LDow.Size = new System.Drawing.Size(670, 18);
            LDow.TabIndex = 33;
            LDow.Text = "dowód ksiegowy";
            // 
            // panel1
            // 
            panel1.Controls.Add(LJedn);
            panel1.Controls.Add(LOkr);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(LPaczka);
            panel1.Controls.Add(LDow);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label5);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1130, 140);
            panel1.TabIndex = 35;
            // 
            // tP2
            // 
            tP2.Controls.Add(splitContainer);
            tP2.Controls.Add(panel2);
            tP2.Location = new System.Drawing.Point(4, 25);
            tP2.Name = "tP2";
            tP2.Padding = new System.Windows.Forms.Padding(3);
            tP2.Size = new System.Drawing.Size(1122, 403);
            tP2.TabIndex = 2;
            tP2.Text = "Typy rozksięgowania";
            tP2.UseVisualStyleBackColor = true;
            // 
            // splitContainer
            // 
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.Location = new System.Drawing.Point(3, 39);
            splitContainer.Margin = new System.Windows.Forms.Padding(4);
            splitContainer.Name = "splitContainer";
            splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add(dgMain1);
            splitContainer.Panel1.Controls.Add(bindingNavi1);
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add(dgDetail1);
            splitContainer.Panel2.Controls.Add(panTopDetail);
            splitContainer.Size = new System.Drawing.Size(1116, 361);
            splitContainer.SplitterDistance = 203;
            splitContainer.SplitterWidth = 6;
            splitContainer.TabIndex = 13;
            // 
            // dgMain1
            // 
            dgMain1.AllowUserToAddRows = false;
            dgMain1.AllowUserToDeleteRows = false;
            dgMain1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgMain1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLp, dgcNazwa });
            dgMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            dgMain1.Location = new System.Drawing.Point(0, 25);
            dgMain1.Name = "dgMain1";
            dgMain1.ReadOnly = true;
            dgMain1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgMain1.Size = new System.Drawing.Size(1116, 178);
            dgMain1.TabIndex = 13;
            // 
            // dgcLp
            // 
            dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLp.DefaultCellStyle = dataGridViewCellStyle3;
            dgcLp.HeaderText = "Lp";
            dgcLp.Name = "dgcLp";
            dgcLp.ReadOnly = true;
            dgcLp.Width = 50;
            // 
            // dgcNazwa
            // 
            dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcNazwa.DefaultCellStyle = dataGridViewCellStyle4;
            dgcNazwa.HeaderText = "Nazwa";
            dgcNazwa.Name = "dgcNazwa";
            dgcNazwa.ReadOnly = true;
            dgcNazwa.Width = 400;
            // 
            // bindingNavi1
            // 
            bindingNavi1.AddNewItem = null;
            bindingNavi1.CountItem = bindingNavigatorCount;
            bindingNavi1.DeleteItem = null;
            bindingNavi1.Font = new Font("Segoe UI", 12F);
            bindingNavi1.Items.AddRange(new ToolStripItem[] {
                bindingNaviMoveFirst,
                sep1,
                bindingNaviMovePrevious,
                bindingNaviPosition,
                bindingNavigatorCount,
                sep2,
                bindingNaviMoveNext,
                bindingNavigatorMoveLastItem,
                sep3,
                btnAdd1,
                btnEdit1,
                btnDelete1,
                sep4,
                btnExportToCSV1,
                toolStripSeparator1,
                btnExit1,
                sep6,
                btnRefresh1});
            bindingNavi1.Location = new System.Drawing.Point(0, 0);
            bindingNavi1.MoveFirstItem = bindingNaviMoveFirst;
            bindingNavi1.MoveLastItem = bindingNavigatorMoveLastItem;
            bindingNavi1.MoveNextItem = bindingNaviMoveNext;
            bindingNavi1.MovePreviousItem = bindingNaviMovePrevious;
            bindingNavi1.Name = "bindingNavi1";
            bindingNavi1.PositionItem = bindingNaviPosition;
            bindingNavi1.Size = new Size(1116, 25);
            bindingNavi1.TabIndex = 12;
            bindingNavi1.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            bindingNavigatorCount.Name = "bindingNavigatorCount";
            bindingNavigatorCount.Size = new System.Drawing.Size(40, 22);
            bindingNavigatorCount.Text = "z {0}";
            bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            bindingNaviMoveFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveFirst.Image = (Image)resources.GetObject("bindingNaviMoveFirst.Image");
            bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            sep1.Name = "sep1";
            sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            bindingNaviMovePrevious.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMovePrevious.Image = (Image)resources.GetObject("bindingNaviMovePrevious.Image");
            bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            bindingNaviPosition.AccessibleName = "Position";
            bindingNaviPosition.AutoSize = false;
            bindingNaviPosition.Name = "bindingNaviPosition";
            bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            bindingNaviPosition.Text = "0";
            bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            sep2.Name = "sep2";
            sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            bindingNaviMoveNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNaviMoveNext.Image = (Image)resources.GetObject("bindingNaviMoveNext.Image");
            bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            bindingNaviMoveNext.Text = "Następny rekord";
            bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            bindingNavigatorMoveLastItem.Image = (Image)resources.GetObject("bindingNavigatorMoveLastItem.Image");
            bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            sep3.Name = "sep3";
            sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd1
            // 
            btnAdd1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd1.Image = (Image)resources.GetObject("btnAdd1.Image");
            btnAdd1.Name = "btnAdd1";
            btnAdd1.RightToLeftAutoMirrorImage = true;
            btnAdd1.Size = new System.Drawing.Size(23, 22);
            btnAdd1.Text = "Dodaj nowy";
            btnAdd1.ToolTipText = "Dodaj nowy";
            btnAdd1.Click += new EventHandler(btnAdd1_Click);
            // 
            // btnEdit1
            // 
            btnEdit1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnEdit1.Image = (Image)resources.GetObject("btnEdit1.Image");
            btnEdit1.ImageTransparentColor = Color.Magenta;
            btnEdit1.Name = "btnEdit1";
            btnEdit1.Size = new System.Drawing.Size(23, 22);
            btnEdit1.Text = "Edycja pozycji";
            btnEdit1.Click += new EventHandler(btnEdit1_Click);
            // 
            // btnDelete1
            // 
            btnDelete1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete1.Image = (Image)resources.GetObject("btnDelete1.Image");
            btnDelete1.Name = "btnDelete1";
            btnDelete1.RightToLeftAutoMirrorImage = true;
            btnDelete1.Size = new System.Drawing.Size(23, 22);
            btnDelete1.Text = "Usuń";
            btnDelete1.Click += new EventHandler(btnDelete1_Click);
            // 
            // sep4
            // 
            sep4.Name = "sep4";
            sep4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV1
            // 
            btnExportToCSV1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExportToCSV1.Image = (Image)resources.GetObject("btnExportToCSV1.Image");
            btnExportToCSV1.ImageTransparentColor = Color.Magenta;
            btnExportToCSV1.Name = "btnExportToCSV1";
            btnExportToCSV1.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV1.Text = "Eksportuj dane do CSV";
            btnExportToCSV1.Click += new EventHandler(btnExportToCSV1_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit1
            // 
            btnExit1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnExit1.Image = (Image)resources.GetObject("btnExit1.Image");
            btnExit1.ImageTransparentColor = Color.Magenta;
            btnExit1.Name = "btnExit1";
            btnExit1.Size = new System.Drawing.Size(23, 22);
            btnExit1.Text = "Zamknij okno";
            btnExit1.Click += new EventHandler(btnExit_Click);
            // 
            // sep6
            // 
            sep6.Name = "sep6";
            sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh1
            // 
            btnRefresh1.Alignment = ToolStripItemAlignment.Right;
            btnRefresh1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnRefresh1.Image = (Image)resources.GetObject("btnRefresh1.Image");
            btnRefresh1.ImageTransparentColor = Color.Magenta;
            btnRefresh1.Name = "btnRefresh1";
            btnRefresh1.Size = new System.Drawing.Size(23, 22);
            btnRefresh1.Text = "Odśwież";
            btnRefresh1.ToolTipText = "F6 - Odśwież";
            btnRefresh1.Click += new EventHandler(btnRefresh1_Click);
            // 
            // dgDetail1
            // 
            dgDetail1.AllowUserToAddRows = false;
            dgDetail1.AllowUserToDeleteRows = false;
            dgDetail1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgDetail1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dgcLp1, dgcKonto1, dgcStrona1, dgcProcent1, dgcGrupa1, dgcReszta1, dgcTresc1 });
            dgDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            dgDetail1.Location = new System.Drawing.Point(0, 63);
            dgDetail1.Margin = new System.Windows.Forms.Padding(4);
            dgDetail1.Name = "dgDetail1";
            dgDetail1.ReadOnly = true;
            dgDetail1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgDetail1.Size = new System.Drawing.Size(1116, 89);
            dgDetail1.TabIndex = 0;
            // 
            // dgcLp1
            // 
            dgcLp1.DataPropertyName = "Lp";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcLp1.DefaultCellStyle = dataGridViewCellStyle5;
            dgcLp1.Frozen = true;
            dgcLp1.HeaderText = "Lp";
            dgcLp1.Name = "dgcLp1";
            dgcLp1.ReadOnly = true;
            dgcLp1.Width = 50;
            // 
            // dgcKonto1
            // 
            dgcKonto1.DataPropertyName = "Konto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcKonto1.DefaultCellStyle = dataGridViewCellStyle6;
            dgcKonto1.HeaderText = "Konto";
            dgcKonto1.Name = "dgcKonto1";
            dgcKonto1.ReadOnly = true;
            dgcKonto1.Width = 300;
            // 
            // dgcStrona1
            // 
            dgcStrona1.DataPropertyName = "StronaN";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.NullValue = null;
            dgcStrona1.DefaultCellStyle = dataGridViewCellStyle7;
            dgcStrona1.HeaderText = "Strona";
            dgcStrona1.Name = "dgcStrona1";
            dgcStrona1.ReadOnly = true;
            dgcStrona1.Width = 60;
            // 
            // dgcProcent1
            // 
            dgcProcent1.DataPropertyName = "Procent";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            dgcProcent1.DefaultCellStyle = dataGridViewCellStyle8;
            dgcProcent1.HeaderText = "Procent";
            dgcProcent1.Name = "dgcProcent1";
            dgcProcent1.ReadOnly = true;
            dgcProcent1.Width = 70;
            // 
            // dgcGrupa1
            // 
            dgcGrupa1.DataPropertyName = "Grupa";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgcGrupa1.DefaultCellStyle = dataGridViewCellStyle9;
            dgcGrupa1.HeaderText = "Grupa";
            dgcGrupa1.Name = "dgcGrupa1";
            dgcGrupa1.ReadOnly = true;
            dgcGrupa1.Width = 60;
            // 
            // dgcReszta1
            // 
            dgcReszta1.DataPropertyName = "Reszta";
            dgcReszta1.HeaderText = "Reszta";
            dgcReszta1.Name = "dgcReszta1";
            dgcReszta1.ReadOnly = true;
            dgcReszta1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            dgcReszta1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            dgcReszta1.Width = 60;
            // 
            // dgcTresc1
            // 
            dgcTresc1.DataPropertyName = "Tresc";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dgcTresc1.DefaultCellStyle = dataGridViewCellStyle10;
            dgcTresc1.HeaderText = "Treść";
            dgcTresc1.Name = "dgcTresc1";
            dgcTresc1.ReadOnly = true;
            dgcTresc1.Width = 400;
            // 
            // panTopDetail
            // 
            panTopDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            panTopDetail.Controls.Add(bindingNavi1_2);
            panTopDetail.Controls.Add(lblDowod);
            panTopDetail.Dock = System.Windows.Forms.DockStyle.Top;
            panTopDetail.Location = new System.Drawing.Point(0, 0);
            panTopDetail.Margin = new System.Windows.Forms.Padding(4);
            panTopDetail.Name = "panTopDetail";
            panTopDetail.Size = new System.Drawing.Size(1116, 63);
            panTopDetail.TabIndex = 0;
            // 
            // bindingNavi1_2
            // 
            bindingNavi1_2.AddNewItem = null;
            bindingNavi1_2.CountItem = toolStripLabel3;
            bindingNavi1_2.DeleteItem = null;
            bindingNavi1_2.Dock = System.Windows.Forms.DockStyle.Bottom;
            bindingNavi1_2.Font = new System.Drawing.Font("Segoe UI", 12F);
            bindingNavi1_2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripButton11,
            toolStripSeparator13,
            toolStripButton12,
            toolStripTextBox3,
            toolStripLabel3,
            toolStripSeparator14,
            toolStripButton13,
            toolStripButton14,
            toolStripSeparator15,
            btnAdd2,
            btnEdit2,
            btnDelete2,
            toolStripSeparator16,
            btnExportToCSV2,
            toolStripSeparator17,
            btnExit2,
            toolStripSeparator18});
            bindingNavi1_2.Location = new System.Drawing.Point(0, 38);
            bindingNavi1_2.MoveFirstItem = toolStripButton11;
            bindingNavi1_2.MoveLastItem = toolStripButton14;
            bindingNavi1_2.MoveNextItem = toolStripButton13;
            bindingNavi1_2.MovePreviousItem = toolStripButton12;
            bindingNavi1_2.Name = "bindingNavi1_2";
            bindingNavi1_2.PositionItem = toolStripTextBox3;
            bindingNavi1_2.Size = new System.Drawing.Size(1116, 25);
            bindingNavi1_2.TabIndex = 12;
            bindingNavi1_2.Text = "Nawigacja";
            // 
            // toolStripLabel3
            // 
            toolStripLabel3.Name = "toolStripLabel3";
            toolStripLabel3.Size = new System.Drawing.Size(40, 22);
            toolStripLabel3.Text = "z {0}";
            toolStripLabel3.ToolTipText = "Całkowita liczba rekordów";
            // 
            // toolStripButton11
            // 
            toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton11.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton11.Image")));
            toolStripButton11.Name = "toolStripButton11";
            toolStripButton11.RightToLeftAutoMirrorImage = true;
            toolStripButton11.Size = new System.Drawing.Size(23, 22);
            toolStripButton11.Text = "Pierwszy rekord";
            // 
            // toolStripSeparator13
            // 
            toolStripSeparator13.Name = "toolStripSeparator13";
            toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton12
            // 
            toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton12.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton12.Image")));
            toolStripButton12.Name = "toolStripButton12";
            toolStripButton12.RightToLeftAutoMirrorImage = true;
            toolStripButton12.Size = new System.Drawing.Size(23, 22);
            toolStripButton12.Text = "Poprzedni rekord";
            // 
            // toolStripTextBox3
            // 
            toolStripTextBox3.AccessibleName = "Position";
            toolStripTextBox3.AutoSize = false;
            toolStripTextBox3.Name = "toolStripTextBox3";
            toolStripTextBox3.Size = new System.Drawing.Size(73, 23);
            toolStripTextBox3.Text = "0";
            toolStripTextBox3.ToolTipText = "Bieżąca pozycja";
            // 
            // toolStripSeparator14
            // 
            toolStripSeparator14.Name = "toolStripSeparator14";
            toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton13
            // 
            toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton13.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton13.Image")));
            toolStripButton13.Name = "toolStripButton13";
            toolStripButton13.RightToLeftAutoMirrorImage = true;
            toolStripButton13.Size = new System.Drawing.Size(23, 22);
            toolStripButton13.Text = "Następny rekord";
            toolStripButton13.ToolTipText = "Następny rekord";
            // 
            // toolStripButton14
            // 
            toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButton14.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton14.Image")));
            toolStripButton14.Name = "toolStripButton14";
            toolStripButton14.RightToLeftAutoMirrorImage = true;
            toolStripButton14.Size = new System.Drawing.Size(23, 22);
            toolStripButton14.Text = "Ostatni rekord";
            // 
            // toolStripSeparator15
            // 
            toolStripSeparator15.Name = "toolStripSeparator15";
            toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
            // 
            // btnAdd2
            // 
            btnAdd2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnAdd2.Image = (Image)resources.GetObject("btnAdd2.Image");
            btnAdd2.Name = "btnAdd2";
            btnAdd2.RightToLeftAutoMirrorImage = true;
            btnAdd2.Size = new System.Drawing.Size(23, 22);
            btnAdd2.Text = "Dodaj nowy";
            btnAdd2.ToolTipText = "Dodaj nowy";
            btnAdd2.Click += new EventHandler(btnAdd2_Click);
            // 
            // btnEdit2
            // 
            btnEdit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnEdit2.Image = (Image)resources.GetObject("btnEdit2.Image");
            btnEdit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit2.Name = "btnEdit2";
            btnEdit2.Size = new System.Drawing.Size(23, 22);
            btnEdit2.Text = "Edycja pozycji";
            btnEdit2.Click += new System.EventHandler(btnEdit2_Click);
            // 
            // btnDelete2
            // 
            btnDelete2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnDelete2.Image = (Image)resources.GetObject("btnDelete2.Image");
            btnDelete2.Name = "btnDelete2";
            btnDelete2.RightToLeftAutoMirrorImage = true;
            btnDelete2.Size = new System.Drawing.Size(23, 22);
            btnDelete2.Text = "Usuń";
            btnDelete2.Click += new EventHandler(btnDelete2_Click);
            // 
            // toolStripSeparator16
            // 
            toolStripSeparator16.Name = "toolStripSeparator16";
            toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV2
            // 
            btnExportToCSV2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExportToCSV2.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV2.Image")));
            btnExportToCSV2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExportToCSV2.Name = "btnExportToCSV2";
            btnExportToCSV2.Size = new System.Drawing.Size(23, 22);
            btnExportToCSV2.Text = "Eksportuj dane do CSV";
            btnExportToCSV2.Click += new System.EventHandler(btnExportToCSV2_Click);
            // 
            // toolStripSeparator17
            // 
            toolStripSeparator17.Name = "toolStripSeparator17";
            toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExit2
            // 
            btnExit2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnExit2.Image = ((System.Drawing.Image)(resources.GetObject("btnExit2.Image")));
            btnExit2.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnExit2.Name = "btnExit2";
            btnExit2.Size = new System.Drawing.Size(23, 22);
            btnExit2.Text = "Zamknij okno";
            btnExit2.Click += new System.EventHandler(btnExit_Click);
            // 
            // toolStripSeparator18
            // 
            toolStripSeparator18.Name = "toolStripSeparator18";
            toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // lblDowod
            // 
            lblDowod.AutoSize = true;
            lblDowod.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lblDowod.Location = new System.Drawing.Point(4, 11);
            lblDowod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblDowod.Name = "lblDowod";
            lblDowod.Size = new System.Drawing.Size(264, 20);
            lblDowod.TabIndex = 4;
            lblDowod.Text = "Algorytmy rozksięgowania typu: ";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Honeydew;
            panel2.Controls.Add(label8);
            panel2.Dock = System.Windows.Forms.DockStyle.Top;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Margin = new System.Windows.Forms.Padding(4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1116, 36);
            panel2.TabIndex = 8;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            label8.Location = new System.Drawing.Point(9, 10);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(112, 20);
            label8.TabIndex = 7;
            label8.Text = "Wykaz typów";
            // 
            // tP1
            // 
            tP1.BackColor = System.Drawing.SystemColors.Control;
            tP1.Controls.Add(lUwaga);
            tP1.Controls.Add(cbTyp);
            tP1.Controls.Add(lblMiesiac);
            tP1.Controls.Add(label7);
            tP1.Controls.Add(tbTresc);
            tP1.Controls.Add(tbKwota);
            tP1.Controls.Add(label3);
            tP1.Controls.Add(label2);
            tP1.Controls.Add(btnExit);
            tP1.Controls.Add(btnSave);
            tP1.Location = new System.Drawing.Point(4, 25);
            tP1.Name = "tP1";
            tP1.Padding = new System.Windows.Forms.Padding(3);
            tP1.Size = new System.Drawing.Size(1122, 403);
            tP1.TabIndex = 0;
            tP1.Text = "Rozksięgowanie";
            // 
            // lUwaga
            // 
            lUwaga.Dock = System.Windows.Forms.DockStyle.Bottom;
            lUwaga.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            lUwaga.Location = new System.Drawing.Point(3, 325);
            lUwaga.Name = "lUwaga";
            lUwaga.Size = new System.Drawing.Size(1116, 75);
            lUwaga.TabIndex = 45;
            lUwaga.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cbTyp
            // 
            cbTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbTyp.DisplayMemberColList = new string[0];
            cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTyp.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTyp.FocusedForeColor = System.Drawing.Color.Black;
            cbTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            cbTyp.FormattingEnabled = true;
            cbTyp.Location = new System.Drawing.Point(197, 148);
            cbTyp.Margin = new System.Windows.Forms.Padding(4);
            cbTyp.MaxDropDownItems = 20;
            cbTyp.MaxLength = 3;
            cbTyp.Name = "cbTyp";
            cbTyp.Size = new System.Drawing.Size(740, 24);
            cbTyp.TabIndex = 44;
            // 
            // lblMiesiac
            // 
            lblMiesiac.AutoSize = true;
            lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            lblMiesiac.Location = new System.Drawing.Point(26, 151);
            lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            lblMiesiac.Name = "lblMiesiac";
            lblMiesiac.Size = new System.Drawing.Size(133, 17);
            lblMiesiac.TabIndex = 43;
            lblMiesiac.Text = "Typ rozksiegowania";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label7.Location = new System.Drawing.Point(943, 113);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(139, 13);
            label7.TabIndex = 42;
            label7.Text = "(jeżeli pusta  w algorytmach)";
            // 
            // tbTresc
            // 
            tbTresc.AutoSelectText = false;
            tbTresc.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbTresc.FocusedForeColor = System.Drawing.Color.Black;
            tbTresc.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tbTresc.Location = new System.Drawing.Point(199, 107);
            tbTresc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tbTresc.MaxLength = 100;
            tbTresc.Name = "tbTresc";
            tbTresc.Size = new System.Drawing.Size(738, 26);
            tbTresc.TabIndex = 41;
            // 
            // tbKwota
            // 
            tbKwota.AutoSelectText = false;
            tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            tbKwota.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tbKwota.Location = new System.Drawing.Point(199, 71);
            tbKwota.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tbKwota.MaxLength = 15;
            tbKwota.Name = "tbKwota";
            tbKwota.Size = new System.Drawing.Size(201, 26);
            tbKwota.TabIndex = 39;
            tbKwota.Leave += new System.EventHandler(tbKwota_Leave);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label3.Location = new System.Drawing.Point(26, 113);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(105, 17);
            label3.TabIndex = 40;
            label3.Text = "Treść dekretów";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            label2.Location = new System.Drawing.Point(26, 77);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(167, 17);
            label2.TabIndex = 38;
            label2.Text = "Kwota do rozksięgowania";
            // 
            // btnExit
            // 
            btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(962, 54);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(107, 27);
            btnExit.TabIndex = 37;
            btnExit.Text = "Rezygnuje";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(962, 21);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(107, 27);
            btnSave.TabIndex = 36;
            btnSave.Text = "Wykonaj";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // tC
            // 
            tC.Controls.Add(tP1);
            tC.Controls.Add(tP2);
            tC.Dock = DockStyle.Fill;
            tC.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            tC.Location = new System.Drawing.Point(0, 140);
            tC.Name = "tC";
            tC.SelectedIndex = 0;
            tC.Size = new System.Drawing.Size(1130, 432);
            tC.TabIndex = 34;
            // 
            // F_Dekret_RK
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1130, 572);
            Controls.Add(tC);
            Controls.Add(panel1);
            Name = "F_Dekret_RK";
            Text = "Rozksięgowanie  kwoty";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(F_Dekret_RK_FormClosed);
            Shown += new System.EventHandler(F_Dekret_RK_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(F_Dekret_RK_KeyDown);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tP2.ResumeLayout(false);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel1.PerformLayout();
            splitContainer.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(splitContainer)).EndInit();
            splitContainer.ResumeLayout(false);
            ((ISupportInitialize)(dgMain1)).EndInit();
            ((ISupportInitialize)(bindingNavi1)).EndInit();
            bindingNavi1.ResumeLayout(false);
            bindingNavi1.PerformLayout();
            ((ISupportInitialize)(dgDetail1)).EndInit();
            panTopDetail.ResumeLayout(false);
            panTopDetail.PerformLayout();
            ((ISupportInitialize)(bindingNavi1_2)).EndInit();
            bindingNavi1_2.ResumeLayout(false);
            bindingNavi1_2.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            tP1.ResumeLayout(false);
            tP1.PerformLayout();
            tC.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }


}
