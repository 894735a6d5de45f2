/*
 * Creates or edits a single record of fkrSprDef_Nazwa, keyed by UID and carrying the JK passed to
 * the constructor. OpenData runs when the dialog is shown and either loads the record or prepares
 * a new one numbered one above the highest NrSpr for that JK, then binds both fields. The
 * Validating handlers guard SaveData, which stamps the user and time, writes through the adapter
 * and closes with OK so the caller can read UIDins.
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
    /// Adds (UID empty) or edits one multi-column statement template of unit JK (fkrSprDef_Nazwa):
    /// its number, unique within the unit, and its name. UIDins gives the UID of the saved template.
    /// </summary>
    public class F_ZestW_Def_AddN : Form
    {
        private readonly short _JK;
        private readonly Guid _UID;
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        private SqlDataAdapter da;
        private DataRowView drv;
        private readonly ErrorProvider errorProv = new ErrorProvider();
        private readonly gnTextBoxCtrl tbNrSpr;
        private readonly gnTextBoxCtrl tbNazwa;

        public F_ZestW_Def_AddN(short JK, Guid UID)
        {
            _JK = JK;
            _UID = UID;
            Text = UID == Guid.Empty ? "Sprawozdanie wielokolumnowe - dodawanie" : "Sprawozdanie wielokolumnowe - edycja";
            ClientSize = new Size(680, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Font = new Font("Microsoft Sans Serif", 9F);
            tbNrSpr = DialogPola.Pole(this, "Numer sprawozdania", 20, 80);
            tbNazwa = DialogPola.Pole(this, "Nazwa", 50, 400);
            tbNrSpr.Validating += TbNrSpr_Validating;
            tbNazwa.Validating += (s, e) =>
            {
                e.Cancel = tbNazwa.Text.Trim().Length == 0;
                errorProv.SetError(tbNazwa, e.Cancel ? "Nazwa musi być wpisana" : string.Empty);
            };
            DialogPola.Przyciski(this, (s, e) => SaveData());
            DialogPola.Aktualizacja(this, bs);
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, SaveData);
            Shown += (s, e) => OpenData();
        }

        /// <summary>
        /// The UID of the template shown; valid once the data is open.
        /// </summary>
        public Guid UIDins
        {
            get { return drv == null ? Guid.Empty : (Guid)drv["UID"]; }
        }

        private void OpenData()
        {
            try
            {
                // For Guid.Empty this loads no row, only the schema that AddNew needs.
                SqlCommand sel = new SqlCommand("SELECT * FROM fkrSprDef_Nazwa WHERE UID=@UID", CommonInfo.Conn);
                sel.Parameters.AddWithValue("@UID", _UID);
                da = new SqlDataAdapter(sel);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                DialogPola.Polecenia(da, "fkrSprDef_Nazwa", "UID", SqlDbType.UniqueIdentifier, true,
                    "JK", SqlDbType.SmallInt, "NrSpr", SqlDbType.Int, "Nazwa", SqlDbType.NVarChar);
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
                bs.AddNew();
                drv = (DataRowView)bs.Current;
                drv["UID"] = Guid.NewGuid();
                drv["JK"] = _JK;
                // Stored numbers 1, 2 and 4 for this JK give 5, and none give 1.
                drv["NrSpr"] = Convert.ToInt32(SlownikiSql.Scalar("SELECT IsNull(MAX(NrSpr),0)+1 FROM fkrSprDef_Nazwa WHERE JK=@JK", "@JK", _JK));
                // Uzytkownik and Aktualizacja are set here and set again in SaveData just before
                // the write.
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
            }
            else
            {
                // A UID that is not found leaves drv null and the fields unbound, so SaveData
                // returns at once and UIDins stays Guid.Empty.
                if (bs.Current == null) return;
                drv = (DataRowView)bs.Current;
                drv.BeginEdit();
            }
            DialogPola.Wiaz(tbNrSpr, bs, dt, "NrSpr");
            DialogPola.Wiaz(tbNazwa, bs, dt, "Nazwa");
        }

        private void TbNrSpr_Validating(object sender, CancelEventArgs e)
        {
            int nr;
            // The number must parse as a positive int, so "0", "-1" or an empty field fail without
            // a query.
            e.Cancel = !int.TryParse(tbNrSpr.Text, out nr) || nr <= 0;
            if (!e.Cancel)
            {
                // UIDins leaves the record itself out of the count, so an edit that keeps its
                // number passes, while a number used by another record with the same JK fails.
                e.Cancel = Convert.ToInt32(SlownikiSql.Scalar("SELECT COUNT(*) FROM fkrSprDef_Nazwa WHERE JK=@JK AND NrSpr=@NrSpr AND UID<>@UID",
                    "@JK", _JK, "@NrSpr", nr, "@UID", UIDins)) > 0;
            }
            errorProv.SetError(tbNrSpr, e.Cancel ? "Numer musi być podany i nie może się powtarzać" : string.Empty);
        }

        private void SaveData()
        {
            if (drv == null)
                return;
            // ValidateChildren runs both Validating handlers even on fields never focused, because
            // AutoValidate lets focus leave invalid ones.
            if (!ValidateChildren(ValidationConstraints.Enabled) || !Validate())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // The pending edit is committed before Update; after an SQL error the dialog stays
                // open and no OK result is set.
                bs.EndEdit();
                da.Update(dt);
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
