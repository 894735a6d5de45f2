/*
 * Dialog for one row of fksRozksiegowanieB_GS, identified by Grupa and UID_Budynku. On Shown,
 * OpenData loads the row, or adds a new one when UIDo is Guid.Empty, then binds the five measure
 * boxes and attaches the checks. The building is not bound: UstawBud resolves the register number
 * in tbBud into UID_Budynku when the box is left, when it is validated and after a pick from the
 * search dialog. SaveData validates, stamps user and time, writes through the adapter, records the
 * saved building in CurrUID and closes with OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace P88_FK
{
    /// <summary>
    /// Adds (UIDo empty) or edits one building of a group of buildings (fksRozksiegowanieB_GS, list
    /// F_KosztyB_G): the building of the rent module, chosen by its register number, and the
    /// measures the group's costs are split by. A building stands once in a group; CurrUID gives
    /// the saved building.
    /// </summary>
    public class F_KosztyB_GB_Add : Form
    {
        private readonly string _Grupa;
        /// <summary>
        /// Holds the building of the edited row, or Guid.Empty for a new one. After a save it holds
        /// the saved building.
        /// </summary>
        private Guid _UID;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly gnTextBoxCtrl tbBud, tbPowUzytkowa, tbPowUzGm, tbPowMieszkalna, tbPowOgrzewcza, tbIleMieszkancow;
        private readonly Button btnBud;
        private readonly Label lblBud;

        public F_KosztyB_GB_Add(string Grupa, Guid UIDo)
        {
            _Grupa = Grupa;
            _UID = UIDo;
            Name = "F_KosztyB_GB_Add";
            Text = "Grupa budynków " + Grupa + " - budynek    dodawanie / edycja";
            ClientSize = new Size(640, 270);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);

            tbBud = DialogPola.Pole(this, "Budynek (nr ewid.)", 15, 80);
            tbBud.Name = "tbBud";
            btnBud = new Button { Text = "...", Location = new Point(250, 15), Size = new Size(25, 22) };
            btnBud.Click += (s, e) => SzukajBud();
            Controls.Add(btnBud);
            lblBud = DialogPola.Etykieta(this, string.Empty, 280, 15, 250);
            tbPowUzytkowa = Miara("Pow. użytkowa", 55, "tbPowUzytkowa");
            tbPowUzGm = Miara("Pow. użytkowa gminy", 85, "tbPowUzGm");
            tbPowMieszkalna = Miara("Pow. mieszkalna", 115, "tbPowMieszkalna");
            tbPowOgrzewcza = Miara("Pow. ogrzewcza", 145, "tbPowOgrzewcza");
            tbIleMieszkancow = Miara("Ilość osób", 175, "tbIleMieszkancow");
            // Resolving on Leave updates the address label right away; Validating resolves again
            // before checking.
            tbBud.Leave += (s, e) => UstawBud();
            DialogPola.Przyciski(this, (s, e) => SaveData()).Name = "btnSave";
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            Shown += (s, e) => OpenData();
        }

        public Guid CurrUID
        {
            get { return _UID; }
        }

        /// <summary>
        /// Places a labelled, right-aligned numeric box, 100 wide, at height y.
        /// </summary>
        private gnTextBoxCtrl Miara(string label, int y, string name)
        {
            gnTextBoxCtrl tb = DialogPola.Pole(this, label, y, 100);
            tb.Name = name;
            tb.TextAlign = HorizontalAlignment.Right;
            return tb;
        }

        private void SzukajBud()
        {
            using (F_SearchForm F = new F_SearchForm())
            {
                F.SearchQuery = "SELECT <DisplayFields> FROM cztBudynki WHERE <SearchFields> ORDER BY NrEwid";
                F.KeyField = "UID";
                F.KeyFieldVisble = false;
                F.Fields4Filter = new[] { "Nr ewidencyjny", "Ulica", "Nr domu", "Miasto" };
                F.Fields4FilterType = new[] { "S", "S", "S", "S" };
                F.FieldsNames = new[] { "NrEwid", "Ulica", "NrDomu", "Miasto" };
                F.DefaultField = "Nr ewidencyjny";
                F.ConnectionString = CommonInfo.ConnectionString;
                if (F.ShowDialog() == DialogResult.OK && F.KeyValue != null)
                {
                    // The picked UID is turned back into its register number, so tbBud always
                    // holds a number and UstawBud resolves it in the usual way.
                    tbBud.Text = Convert.ToString(SlownikiSql.Scalar("SELECT NrEwid FROM cztBudynki WHERE UID=@UID", "@UID", (Guid)F.KeyValue));
                    UstawBud();
                }
            }
        }

        /// <summary>The building of the typed number goes into the row; an unknown number shows ???.</summary>
        private void UstawBud()
        {
            // Does nothing before OpenData has set a row, and in edit mode, where the building is
            // part of the key and locked.
            if (drv == null || tbBud.ReadOnly) return;
            DataTable b;
            // The number is trimmed and its quotes doubled before it goes into the query text; if
            // several buildings match, the first row is used.
            CommonInfo.OpenSQLDataTable(string.Format("SELECT UID, Adres=Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE NrEwid='{0}'",
                tbBud.Text.Trim().Replace("'", "''")), out b);
            // An unknown number clears UID_Budynku, and the tbBud check then refuses to save.
            drv["UID_Budynku"] = b.Rows.Count > 0 ? b.Rows[0]["UID"] : DBNull.Value;
            // An empty box gives an empty label; a typed but unknown number gives ???.
            lblBud.Text = b.Rows.Count > 0 ? (string)b.Rows[0]["Adres"] : (tbBud.Text.Trim().Length > 0 ? "???" : string.Empty);
        }

        private void OpenData()
        {
            try
            {
                SqlCommand sel = new SqlCommand("SELECT * FROM fksRozksiegowanieB_GS WHERE Grupa=@Grupa AND UID_Budynku=@UID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@Grupa", _Grupa);
                sel.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(sel);
                // AddWithKey brings the table's key into dt, so dt has the full schema even when
                // no row matches, as for a new building.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                DialogPola.Polecenia(da, "fksRozksiegowanieB_GS", "UID_Budynku", SqlDbType.UniqueIdentifier, true,
                    "Grupa", SqlDbType.NVarChar, "PowUzytkowa", SqlDbType.Decimal, "PowUzGm", SqlDbType.Decimal, "PowMieszkalna", SqlDbType.Decimal,
                    "PowOgrzewcza", SqlDbType.Decimal, "IleMieszkancow", SqlDbType.Int);
                // The group and the building pick the row to update.
                da.UpdateCommand.CommandText += " AND Grupa=@Grupa";
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            bs.DataSource = dt;
            if (_UID == Guid.Empty)
            {
                // A new row gets its group and first stamps at once; its building is filled in
                // later by UstawBud.
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["Grupa"] = _Grupa;
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // If the row was not found, drv stays null and no bindings or checks are attached,
                // so SaveData returns without doing anything.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                drv.BeginEdit();
                tbBud.Text = Convert.ToString(SlownikiSql.Scalar("SELECT NrEwid FROM cztBudynki WHERE UID=@UID", "@UID", _UID));
                lblBud.Text = Convert.ToString(SlownikiSql.Scalar("SELECT Rtrim(IsNull(Miasto,''))+', '+Rtrim(IsNull(Ulica,''))+' '+IsNull(NrDomu,'') FROM cztBudynki WHERE UID=@UID", "@UID", _UID));
                // The building identifies the row, so both typing and the search button are locked
                // in edit mode.
                tbBud.ReadOnly = true;
                btnBud.Enabled = false;
            }
            DialogPola.Wiaz(tbPowUzytkowa, bs, dt, "PowUzytkowa", "N2");
            DialogPola.Wiaz(tbPowUzGm, bs, dt, "PowUzGm", "N2");
            DialogPola.Wiaz(tbPowMieszkalna, bs, dt, "PowMieszkalna", "N2");
            DialogPola.Wiaz(tbPowOgrzewcza, bs, dt, "PowOgrzewcza", "N2");
            DialogPola.Wiaz(tbIleMieszkancow, bs, dt, "IleMieszkancow");
            // The checks come after the bindings: under Mono a binding's own check would clear them.
            tbBud.Validating += (s, e) =>
            {
                UstawBud();
                // Saving is refused when no building is resolved. For a new row it is also refused
                // when the group already holds that building. In edit mode that second test is
                // skipped, because the row itself exists.
                e.Cancel = drv["UID_Budynku"] == DBNull.Value || (_UID == Guid.Empty && SlownikiSql.Scalar(
                    "SELECT Grupa FROM fksRozksiegowanieB_GS WHERE Grupa=@Grupa AND UID_Budynku=@UID", "@Grupa", _Grupa, "@UID", drv["UID_Budynku"]) != null);
                errorProv.SetError(tbBud, e.Cancel ? "Budynek musi być wybrany i jeszcze nie w grupie" : string.Empty);
            };
            foreach (TextBox tb in new[] { tbPowUzytkowa, tbPowUzGm, tbPowMieszkalna, tbPowOgrzewcza, tbIleMieszkancow })
            {
                // A local copy gives each handler its own box; in older C# compilers a foreach
                // variable captured by a lambda is shared across iterations.
                TextBox t = tb;
                t.Validating += (s, e) =>
                {
                    e.Cancel = !DialogPola.KwotaPoprawna(t.Text);
                    errorProv.SetError(t, e.Cancel ? "Wartość nie jest poprawna" : string.Empty);
                };
            }
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // ValidateChildren runs every Validating handler of the enabled controls, so all
            // errors are marked at once; either check failing keeps the dialog open.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                bs.EndEdit();
                // The adapter inserts or updates according to the row state: Added for a new
                // building, Modified for an edited one.
                da.Update(dt);
                // Lets the caller read the saved building through CurrUID.
                _UID = (Guid)drv["UID_Budynku"];
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (SqlException ex)
            {
                // On a database error the dialog stays open with its values, so the user can
                // correct them and save again.
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
        }
    }
}
