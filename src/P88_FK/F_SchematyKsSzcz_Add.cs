/*
 * Edits one row of fksAutomatySzcz, a line of posting scheme _SK. On Load, OpenData either
 * proposes the next Lp for a new line or fills the controls from the stored row. The save button
 * or the Save accelerator runs SaveData, which checks the fields and then inserts or updates. The
 * ID that SaveData gets back is kept in _ID, so the caller can read it through CurrID after an OK
 * result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Adds (ID -1) or edits one line of the posting scheme SK (fksAutomatySzcz): the account, its
    /// side, the amount algorithm, the posting text and the marks. F_SchematyKsSzcz opens it and
    /// reloads on OK, standing on CurrID.
    /// </summary>
    public class F_SchematyKsSzcz_Add : Form
    {
        private string _SK;
        private int _ID;
        /// <summary>
        /// The unit and the year are read from the shared context when the form is built; only the
        /// account search button uses them.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private string _RokObr = CommonInfo.CurrentStringContext2;

        private TextBox tbLp, tbKonto, tbOE, tbAlgorytm, tbROR, tbTresc;
        private ComboBox cbStrona;
        private CheckBox chWsk, chRozks;
        private ErrorProvider errorProv = new ErrorProvider();

        public F_SchematyKsSzcz_Add(F_SchematyKsSzcz owner, string SK, int ID)
        {
            InitializeComponent();
            _SK = SK;
            _ID = ID;
            // Owner is set only when the parent form is not an MDI child.
            if (owner != null && !owner.IsMdiChild)
            {
                Owner = owner;
            }
        }

        /// <summary>The ID of the line saved, -1 until a new line is saved.</summary>
        public int CurrID
        {
            get { return _ID; }
        }

        private void InitializeComponent()
        {
            Name = "F_SchematyKsSzcz_Add";
            Text = "Schemat księgowań - pozycja - dodawanie/edycja";
            Width = 640;
            Height = 380;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            tbLp = Ekran.Pole(this, "Lp", new TextBox(), 12, 12, 60);
            chWsk = Ekran.Pole(this, "Zaznaczyć", new CheckBox(), 12, 42, 30);
            tbKonto = Ekran.Pole(this, "Konto", new TextBox(), 12, 72, 200);
            Button btnKonto = new Button();
            btnKonto.Text = "...";
            btnKonto.SetBounds(350, 71, 30, 24);
            btnKonto.Click += (s, e) => { string k = Ekran.SzukajKonta(_JK, _RokObr); if (k != null) tbKonto.Text = k; };
            Controls.Add(btnKonto);
            cbStrona = Ekran.Pole(this, "Strona", new ComboBox(), 12, 102, 80);
            cbStrona.DropDownStyle = ComboBoxStyle.DropDownList;
            cbStrona.Items.AddRange(new object[] { "Wn", "Ma" });
            tbOE = Ekran.Pole(this, "OE", new TextBox(), 12, 132, 150);
            tbAlgorytm = Ekran.Pole(this, "Algorytm", new TextBox(), 12, 162, 300);
            tbROR = Ekran.Pole(this, "ROR", new TextBox(), 12, 192, 80);
            chRozks = Ekran.Pole(this, "Rozksięgować", new CheckBox(), 12, 222, 30);
            tbTresc = Ekran.Pole(this, "Treść dekretu", new TextBox(), 12, 252, 460);
            Button btnSave = new Button();
            btnSave.Text = "Zapisz";
            btnSave.SetBounds(380, 300, 100, 30);
            btnSave.Click += (s, e) => SaveData();
            Button btnExit = new Button();
            btnExit.Text = "Zakończ";
            btnExit.SetBounds(500, 300, 100, 30);
            btnExit.Click += (s, e) => Close();
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            Load += (s, e) => OpenData();
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a => { if (a == Accelerators.Save) SaveData(); });
        }

        private void OpenData()
        {
            // Wn is the default side, and it stays selected when the stored Strona is NULL.
            cbStrona.SelectedIndex = 0;
            // For a new line the query returns only the next Lp within the scheme: existing Lp
            // values 1, 2 and 5 give 6, and an empty scheme gives 1.
            SqlCommand cmd = new SqlCommand(_ID == -1
                ? "SELECT Lp=ISNULL(MAX(Lp),0)+1 FROM fksAutomatySzcz WHERE SK=@SK"
                : "SELECT * FROM fksAutomatySzcz WHERE ID=@ID", CommonInfo.Conn);
            // Both parameters are always added, though each query text uses only one of them; a
            // null scheme is sent as an empty string.
            cmd.Parameters.AddWithValue("@SK", _SK ?? string.Empty);
            cmd.Parameters.AddWithValue("@ID", _ID);
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            // An ID with no row leaves the fields blank.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow r = dt.Rows[0];
            tbLp.Text = Convert.ToString(r["Lp"]);
            if (_ID == -1)
            {
                return;
            }
            chWsk.Checked = r["Wsk"] != DBNull.Value && (bool)r["Wsk"];
            tbKonto.Text = Convert.ToString(r["Konto"]);
            // Strona true means Wn (index 0) and false means Ma (index 1); SaveData writes it back
            // the same way.
            cbStrona.SelectedIndex = r["Strona"] != DBNull.Value && !(bool)r["Strona"] ? 1 : 0;
            tbOE.Text = Convert.ToString(r["OE"]);
            tbAlgorytm.Text = Convert.ToString(r["Algorytm"]);
            tbROR.Text = Convert.ToString(r["ROR"]);
            chRozks.Checked = r["Rozks"] != DBNull.Value && (bool)r["Rozks"];
            tbTresc.Text = Convert.ToString(r["Tresc"]);
        }

        private void SaveData()
        {
            int lp;
            // Both errors are set before the check, so every faulty field shows its icon at once:
            // Lp must parse as an int, and Konto must not be empty.
            errorProv.SetError(tbLp, int.TryParse(tbLp.Text, out lp) ? string.Empty : "Pole musi być wypełnione");
            errorProv.SetError(tbKonto, tbKonto.TextLength == 0 ? "Pole musi być wypełnione" : string.Empty);
            if (errorProv.GetError(tbLp).Length > 0 || errorProv.GetError(tbKonto).Length > 0)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each branch ends with a SELECT so that ExecuteScalar returns the line's ID:
            // SCOPE_IDENTITY after an insert, or @ID unchanged after an update.
            SqlCommand cmd = new SqlCommand(_ID == -1
                ? @"INSERT INTO fksAutomatySzcz (SK,Lp,Wsk,Konto,Strona,OE,Algorytm,ROR,Rozks,Tresc)
                    VALUES (@SK,@Lp,@Wsk,@Konto,@Strona,@OE,@Algorytm,@ROR,@Rozks,@Tresc); SELECT SCOPE_IDENTITY()"
                : @"UPDATE fksAutomatySzcz SET Lp=@Lp,Wsk=@Wsk,Konto=@Konto,Strona=@Strona,OE=@OE,Algorytm=@Algorytm,
                    ROR=@ROR,Rozks=@Rozks,Tresc=@Tresc WHERE ID=@ID; SELECT @ID", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@SK", _SK ?? string.Empty);
            cmd.Parameters.AddWithValue("@ID", _ID);
            cmd.Parameters.AddWithValue("@Lp", lp);
            cmd.Parameters.AddWithValue("@Wsk", chWsk.Checked);
            cmd.Parameters.AddWithValue("@Konto", tbKonto.Text.Trim());
            cmd.Parameters.AddWithValue("@Strona", cbStrona.SelectedIndex == 0);
            cmd.Parameters.AddWithValue("@OE", tbOE.Text.Trim());
            cmd.Parameters.AddWithValue("@Algorytm", tbAlgorytm.Text.Trim());
            cmd.Parameters.AddWithValue("@ROR", tbROR.Text.Trim());
            cmd.Parameters.AddWithValue("@Rozks", chRozks.Checked);
            cmd.Parameters.AddWithValue("@Tresc", tbTresc.Text.Trim());
            try
            {
                // SCOPE_IDENTITY comes back as a decimal, hence Convert.ToInt32.
                _ID = Convert.ToInt32(cmd.ExecuteScalar());
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On a database error the dialog stays open with _ID unchanged, so the data can be
                // corrected and saved again.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
