/*
 * Adds or edits one step of a statement line's algorithm: an fkrZest_w row holding a sign and the
 * number of another line, owned by the layout line _UIDlp. The constructor builds the fields and
 * their validators. Load shows the owning line's number and name. Shown then runs OpenData, which
 * loads the row keyed by _UID and either appends a prefilled new row or starts editing the
 * existing one, and only then binds the text boxes. SaveData does nothing until OpenData has set
 * drv. It validates the fields, stamps the user and time, and writes the row through the adapter
 * before closing with OK.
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
    /// <summary>
    /// One step of a line's algorithm in the statement layout: the sign and the number of another
    /// line of the same statement whose amount is added (fkrZest_w, the "Wiersze" tab of
    /// F_SprawozdaniaXML_Konstr), written like F_SprawozdaniaXML_Konstr_AddZ for other statements'
    /// lines. UIDlp is the layout line (fkrZest) that owns the step; when AddPoz is set, UIDPoz
    /// becomes the UID of the new step.
    /// </summary>
    public class F_SprawozdaniaXML_Konstr_AddW : Form
    {
        /// <summary>
        /// Key of the step. In add mode it is the key the new row receives; in edit mode it is the
        /// row that is loaded.
        /// </summary>
        private readonly Guid _UID;
        private readonly Guid _UIDlp;
        private readonly bool _AddPoz;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Both stay null until OpenData succeeds; SaveData returns early while drv is null.
        /// </summary>
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly Label LNazwa;
        private readonly gnTextBoxCtrl tbZnak;
        private readonly gnTextBoxCtrl tbWiersz;

        public F_SprawozdaniaXML_Konstr_AddW(Guid UIDlp, Guid UIDPoz, int Spr, bool AddPoz)
        {
            _UIDlp = UIDlp;
            _UID = UIDPoz;
            _AddPoz = AddPoz;
            Text = AddPoz ? "Algorytm - SUMA WIERSZY - dodawanie" : "Algorytm - SUMA WIERSZY - edycja";
            ClientSize = new Size(640, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            // Validating runs when focus leaves a field, but focus may still move on while an
            // error icon is shown.
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);
            Label lSpr = DialogPola.Etykieta(this, DialogPola.NazwaSpr(Spr), 10, 10, 520);
            lSpr.Font = new Font(Font, FontStyle.Bold);
            LNazwa = DialogPola.Etykieta(this, "", 10, 38, 520);
            tbZnak = DialogPola.Pole(this, "Znak (+ lub -)", 80, 40);
            tbWiersz = DialogPola.Pole(this, "Wiersz (Lp)", 110, 80);
            tbZnak.Validating += (s, e) =>
            {
                // Only the exact one-character texts pass, so " +" or an empty box is rejected.
                e.Cancel = tbZnak.Text != "+" && tbZnak.Text != "-";
                errorProv.SetError(tbZnak, e.Cancel ? "Znak musi być + lub -" : string.Empty);
            };
            tbWiersz.Validating += (s, e) =>
            {
                short lp;
                // Empty text, non-digits and numbers outside -32768..32767 (e.g. "40000") all fail
                // the parse.
                e.Cancel = !short.TryParse(tbWiersz.Text, out lp);
                errorProv.SetError(tbWiersz, e.Cancel ? "Wiersz musi być podany" : string.Empty);
            };
            DialogPola.Przyciski(this, (s, e) => SaveData());
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            Load += F_SprawozdaniaXML_Konstr_AddW_Load;
            Shown += (s, e) => OpenData();
        }

        private void F_SprawozdaniaXML_Konstr_AddW_Load(object sender, EventArgs e)
        {
            // Builds the header from the owning line, e.g. Lp 12 and Nazwa "Aktywa" give "12
            // Aktywa".
            LNazwa.Text = Convert.ToString(SlownikiSql.Scalar("SELECT CAST(Lp AS varchar(10))+'  '+Nazwa FROM fkrZest WHERE UID=@UID", "@UID", _UIDlp));
        }

        private void OpenData()
        {
            try
            {
                // In add mode the key is new, so the query normally returns no row; the fill still
                // gives dt the table's schema and, through AddWithKey, its primary key, which the
                // new row and the bindings need.
                SqlCommand sel = new SqlCommand("SELECT * FROM fkrZest_w WHERE UID=@UID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only the SELECT is built here; the other commands are left to
                // DialogPola.Polecenia, given the table, its UID key and the written columns with
                // their SQL types.
                DialogPola.Polecenia(da, "fkrZest_w", "UID", SqlDbType.UniqueIdentifier, true,
                    "UID_fkrZest", SqlDbType.UniqueIdentifier, "Znak", SqlDbType.NVarChar, "Wiersz", SqlDbType.SmallInt);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                // After a failed load nothing is bound and drv stays null, so saving is ignored.
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            if (_AddPoz)
            {
                // The new row gets its key, its owner and the default sign "+"; Wiersz stays empty
                // so the validator makes the user enter it.
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["UID"] = _UID;
                drv["UID_fkrZest"] = _UIDlp;
                drv["Znak"] = "+";
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // An edited row that no longer exists leaves the form unbound and save inert.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                // Changes are held as a pending edit until EndEdit in SaveData.
                drv.BeginEdit();
            }
            DialogPola.Wiaz(tbZnak, bs, dt, "Znak");
            DialogPola.Wiaz(tbWiersz, bs, dt, "Wiersz");
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // ValidateChildren runs the validators of every enabled field, including ones never
            // focused, which catches the empty Wiersz of a new row.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // Stamps are refreshed at save time, overwriting the values set when the row was
                // created.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Commits the pending edit into dt, so Update sees the row as Added or Modified.
                bs.EndEdit();
                da.Update(dt);
                // The dialog closes with OK only after the write succeeds; an SqlException keeps
                // it open with the row still in dt.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
