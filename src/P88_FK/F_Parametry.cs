/*
 * Edits two kinds of settings: the current unit's row in fksJednKalk and one per-user global
 * setting. The constructor builds the controls, reads the user setting and then loads the unit
 * row, turning off the unit group when no row is found. Save writes the unit row only while that
 * group is enabled, then stores the user setting. The dialog closes with OK only when saving
 * succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Parametry: the settings the screens read. Those of the current unit are columns of
    /// fksJednKalk (KB building costs, K45 team 4 costs carried to team 5, NumDow and AutRezNum
    /// document numbering, PracWJK and NieZw the employee list); the user's own stand in
    /// FormSettingStore's global settings (optDomyslnyTerminZaplaty: a transfer takes the payment
    /// date of its document).
    /// </summary>
    public class F_Parametry : Form
    {
        private readonly FormSettingStore frmSettings;
        private readonly short _JK;
        private GroupBox grpJednostka;
        private CheckBox chkKB;
        private CheckBox chkK45;
        private Label lblNumDow;
        private ComboBox cbNumDow;
        private CheckBox chkAutRezNum;
        private CheckBox chkPracWJK;
        private CheckBox chkNieZw;
        private GroupBox grpUzytkownik;
        private CheckBox chkTerminZaplaty;
        private Button btnZapisz;
        private Button btnAnuluj;

        public F_Parametry()
        {
            // The controls are created first because the next lines write to chkTerminZaplaty and
            // the group.
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
            // Falls back to -1 when no unit is chosen; no unit row is found, so the unit group is
            // turned off.
            _JK = CommonInfo.CurrentIDContext ?? -1;
            // The setting is stored as the text "1" or "0"; anything other than "1" leaves the box
            // unchecked.
            chkTerminZaplaty.Checked = frmSettings.GetGlobalAppSettingValue("optDomyslnyTerminZaplaty", "0") == "1";
            LoadData();
        }

        private void LoadData()
        {
            DataTable dt = new DataTable();
            try
            {
                // IsNull turns null columns into 0, so unset options show unchecked and numbering
                // shows the first item.
                using (SqlCommand cmd = new SqlCommand("SELECT Nazwa, KB=IsNull(KB,0), K45=IsNull(K45,0), NumDow=IsNull(NumDow,0), AutRezNum=IsNull(AutRezNum,0), PracWJK=IsNull(PracWJK,0), NieZw=IsNull(NieZw,0) FROM fksJednKalk WHERE JK=@JK", CommonInfo.Conn))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    cmd.Parameters.AddWithValue("@JK", _JK);
                    da.Fill(dt);
                }
            }
            catch (SqlException ex)
            {
                // After an SQL error dt stays empty, so the unit group is turned off as for a
                // missing unit.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // Without a chosen unit only the user's settings can be changed.
            grpJednostka.Enabled = dt.Rows.Count > 0;
            if (dt.Rows.Count == 0)
                return;

            DataRow row = dt.Rows[0];
            grpJednostka.Text = "Parametry jednostki " + _JK + " " + Convert.ToString(row["Nazwa"]);
            chkKB.Checked = Convert.ToBoolean(row["KB"]);
            chkK45.Checked = Convert.ToBoolean(row["K45"]);
            // Clamps the stored value to the last item: a stored 5 selects index 1, the second of
            // the two numbering choices.
            cbNumDow.SelectedIndex = Math.Min(Convert.ToInt32(row["NumDow"]), cbNumDow.Items.Count - 1);
            chkAutRezNum.Checked = Convert.ToInt32(row["AutRezNum"]) == 1;
            chkPracWJK.Checked = Convert.ToBoolean(row["PracWJK"]);
            chkNieZw.Checked = Convert.ToBoolean(row["NieZw"]);
        }

        private bool SaveData()
        {
            // A disabled unit group skips the update, so only the user setting is written.
            if (grpJednostka.Enabled)
            {
                try
                {
                    using (SqlCommand cmd = new SqlCommand("UPDATE fksJednKalk SET KB=@KB, K45=@K45, NumDow=@NumDow, AutRezNum=@AutRezNum, PracWJK=@PracWJK, NieZw=@NieZw WHERE JK=@JK", CommonInfo.Conn))
                    {
                        cmd.Parameters.AddWithValue("@KB", chkKB.Checked);
                        cmd.Parameters.AddWithValue("@K45", chkK45.Checked);
                        // The item index is stored as it stands (0 = numbers in a package, 1 = by
                        // document type in a period), so the order of cbNumDow's items fixes the
                        // stored meaning.
                        cmd.Parameters.AddWithValue("@NumDow", (byte)cbNumDow.SelectedIndex);
                        cmd.Parameters.AddWithValue("@AutRezNum", (byte)(chkAutRezNum.Checked ? 1 : 0));
                        cmd.Parameters.AddWithValue("@PracWJK", chkPracWJK.Checked);
                        cmd.Parameters.AddWithValue("@NieZw", chkNieZw.Checked);
                        cmd.Parameters.AddWithValue("@JK", _JK);
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (SqlException ex)
                {
                    CommonInfo.SQLErrorHandlerMsg(ex);
                    // On failure the user setting is not written either, and the dialog stays
                    // open.
                    return false;
                }
            }
            // Written even when the unit group is disabled.
            frmSettings.SetGlobalAppSettingValue("optDomyslnyTerminZaplaty", chkTerminZaplaty.Checked ? "1" : "0");
            return true;
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            if (SaveData())
                DialogResult = DialogResult.OK;
        }

        private void F_Parametry_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys without an accelerator pass through untouched; only mapped keys are marked
            // handled.
            if (!Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
                return;
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Save:
                    btnZapisz_Click(sender, e);
                    break;
                case Accelerators.Exit:
                    DialogResult = DialogResult.Cancel;
                    break;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Adds a checkbox at the parent's left margin at the given height and returns it, so the
        /// layout code can keep the reference.
        /// </summary>
        private static CheckBox Opcja(Control parent, string name, string text, int top)
        {
            CheckBox chk = new CheckBox { Name = name, Text = text, Location = new Point(12, top), Size = new Size(420, 20) };
            parent.Controls.Add(chk);
            return chk;
        }

        private void InitializeComponent()
        {
            grpJednostka = new GroupBox();
            grpUzytkownik = new GroupBox();
            lblNumDow = new Label();
            cbNumDow = new ComboBox();
            btnZapisz = new Button();
            btnAnuluj = new Button();
            SuspendLayout();

            grpJednostka.Name = "grpJednostka";
            grpJednostka.Text = "Parametry jednostki";
            grpJednostka.Location = new Point(12, 12);
            grpJednostka.Size = new Size(444, 190);
            chkKB = Opcja(grpJednostka, "chkKB", "Koszty budowy (analizy i słowniki kosztów budowy)", 22);
            chkK45 = Opcja(grpJednostka, "chkK45", "Koszty zespołu 4 przeksięgowywane na zespół 5", 46);
            lblNumDow.Text = "Numeracja dowodów:";
            lblNumDow.Location = new Point(12, 75);
            lblNumDow.Size = new Size(130, 17);
            cbNumDow.Name = "cbNumDow";
            cbNumDow.DropDownStyle = ComboBoxStyle.DropDownList;
            cbNumDow.Items.AddRange(new object[] { "kolejne numery w paczce", "według typu dowodu w okresie" });
            cbNumDow.Location = new Point(148, 72);
            cbNumDow.Size = new Size(284, 21);
            grpJednostka.Controls.Add(lblNumDow);
            grpJednostka.Controls.Add(cbNumDow);
            chkAutRezNum = Opcja(grpJednostka, "chkAutRezNum", "Rezerwacja numerów dowodów (przy numeracji według typu)", 102);
            chkPracWJK = Opcja(grpJednostka, "chkPracWJK", "Pracownicy wspólni dla wszystkich jednostek", 130);
            chkNieZw = Opcja(grpJednostka, "chkNieZw", "Bez pracowników zwolnionych przed początkiem roku", 154);

            grpUzytkownik.Name = "grpUzytkownik";
            grpUzytkownik.Text = "Ustawienia użytkownika";
            grpUzytkownik.Location = new Point(12, 210);
            grpUzytkownik.Size = new Size(444, 52);
            chkTerminZaplaty = Opcja(grpUzytkownik, "chkTerminZaplaty", "Data przelewu równa terminowi płatności dokumentu", 22);

            btnZapisz.Name = "btnZapisz";
            btnZapisz.Text = "&Zapisz";
            btnZapisz.Location = new Point(276, 272);
            btnZapisz.Size = new Size(88, 27);
            btnZapisz.Click += new EventHandler(btnZapisz_Click);
            btnAnuluj.Name = "btnAnuluj";
            btnAnuluj.Text = "&Anuluj";
            btnAnuluj.DialogResult = DialogResult.Cancel;
            btnAnuluj.Location = new Point(368, 272);
            btnAnuluj.Size = new Size(88, 27);

            CancelButton = btnAnuluj;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(468, 311);
            Controls.Add(grpJednostka);
            Controls.Add(grpUzytkownik);
            Controls.Add(btnZapisz);
            Controls.Add(btnAnuluj);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Parametry";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Parametry";
            KeyDown += new KeyEventHandler(F_Parametry_KeyDown);
            ResumeLayout(false);
        }
    }
}
