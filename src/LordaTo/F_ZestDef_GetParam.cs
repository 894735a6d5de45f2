/*
 * Builds a modal dialog from the report's parameter list, which F_ZestDef_Lista.ParametryZXml
 * reads from XML, with one caption and one field per parameter stacked 32 px apart. On OK,
 * Zatwierdz reads each field through Wartosc, checks the required ones and converts each value
 * through Parametr, marking any failure next to its field with the ErrorProvider. Only when every
 * field passes does it fill SQLParamArray, set DialogResult to OK and close. Parametr is internal
 * and static, so it can build a parameter without the dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using norneVia;

namespace LordaTo
{
    /// <summary>
    /// Asks for the input parameters of a user report before its query runs: one field for each
    /// ZestDefParams of the definition (a text box, a date picker or a list filled by its own
    /// query). SQLParamArray holds the values as SQL parameters after OK.
    /// </summary>
    public class F_ZestDef_GetParam : Form
    {
        /// <summary>
        /// parametry and pola are parallel lists: pola[i] is the field built for parametry[i], and
        /// Zatwierdz pairs them by index, so both must be filled in the same loop and order.
        /// </summary>
        private readonly List<ZestDefParams> parametry;
        private readonly List<Control> pola = new List<Control>();
        private readonly ErrorProvider errorProv = new ErrorProvider();

        /// <summary>
        /// Stays null until Zatwierdz succeeds, so a cancelled dialog leaves it null.
        /// </summary>
        public SqlParameter[] SQLParamArray { get; private set; }

        public F_ZestDef_GetParam(string paramText)
        {
            parametry = F_ZestDef_Lista.ParametryZXml(paramText);
            Name = "F_ZestDef_GetParam";
            Text = "Parametry zestawienia";
            Width = 520;
            // The height grows by the same 32 px step the loop adds to y for each row; for
            // example, three parameters give 110 + 96 = 206.
            Height = 110 + 32 * parametry.Count;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            KeyPreview = true;
            errorProv.ContainerControl = this;
            ToolTip podpowiedz = new ToolTip();
            int y = 10;
            foreach (ZestDefParams p in parametry)
            {
                // The caption falls back to Name when Title is null, and gets " *" only when
                // Required is exactly 1.
                Label l = new Label { Text = (p.Title ?? p.Name) + (p.Required == 1 ? " *" : ""), AutoSize = false, Width = 170, Location = new System.Drawing.Point(10, y + 3) };
                Controls.Add(l);
                Control c = Pole(p);
                c.Location = new System.Drawing.Point(185, y);
                c.Width = 300;
                if ((p.Description ?? "").Length > 0)
                {
                    podpowiedz.SetToolTip(l, p.Description);
                    podpowiedz.SetToolTip(c, p.Description);
                }
                Controls.Add(c);
                pola.Add(c);
                y += 32;
            }
            Button ok = new Button { Text = "OK", Width = 90, Location = new System.Drawing.Point(295, y + 10) };
            // With DialogResult Cancel and CausesValidation false, Anuluj closes the dialog
            // without running Zatwierdz.
            Button anuluj = new Button { Text = "Anuluj", Width = 90, Location = new System.Drawing.Point(395, y + 10), DialogResult = DialogResult.Cancel, CausesValidation = false };
            // OK carries no DialogResult of its own, so the dialog stays open while Zatwierdz
            // finds errors and closes only when it sets the result itself.
            ok.Click += (s, e) => Zatwierdz();
            Controls.Add(ok);
            Controls.Add(anuluj);
            AcceptButton = ok;
            CancelButton = anuluj;
        }

        /// <summary>The field of a parameter as its definition asks.</summary>
        private static Control Pole(ZestDefParams p)
        {
            // ParamControl is compared to the enum's names as text; any other value, null
            // included, falls through to a text box.
            if (p.ParamControl == ParamControlType.DatePicker.ToString())
                return new gnDateTimePicker { AllowNull = p.AllowDBNull == 1, Value = p.AllowDBNull == 1 ? null : (object)DateTime.Today };
            if (p.ParamControl == ParamControlType.ComboBox.ToString())
            {
                gnComboBoxCtrlEx cb = new gnComboBoxCtrlEx { DropDownStyle = ComboBoxStyle.DropDownList };
                DataTable dt;
                CommonInfo.OpenSQLDataTable(p.ParamControlListSource ?? "", out dt);
                cb.DisplayMember = p.ParamControlDisplayField;
                cb.ValueMember = p.ParamControlValueField;
                cb.DataSource = dt;
                // Clears the selection so that an untouched list reads as null in Wartosc and
                // counts as empty in the required check.
                cb.SelectedItem = null;
                return cb;
            }
            // A MaxLength of zero or less gives 32767, so only a positive MaxLength limits typing.
            return new gnTextBoxCtrl { MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767 };
        }

        /// <summary>The value entered in the field: text, a date, a list value, or null when it is empty.</summary>
        private static object Wartosc(Control c)
        {
            // A picker holding anything other than a DateTime, such as an empty one, counts as no
            // value.
            if (c is gnDateTimePicker d) return d.Value is DateTime ? d.Value : null;
            if (c is ComboBox cb) return cb.SelectedItem == null ? null : cb.SelectedValue;
            // Only a zero-length text counts as empty; text made only of spaces is passed on as a
            // value.
            return c.Text.Length == 0 ? null : c.Text;
        }

        /// <summary>
        /// The SQL parameter of a definition with its value: the type named by SQLType, its size,
        /// and a text converted to that type; an empty value is DBNull. A text that does not fit
        /// the type throws FormatException.
        /// </summary>
        internal static SqlParameter Parametr(ZestDefParams p, object wartosc)
        {
            // SQLType is matched to a SqlDbType name ignoring case, and null means VarChar; a name
            // that is no SqlDbType makes Enum.Parse throw ArgumentException.
            SqlDbType typ = (SqlDbType)Enum.Parse(typeof(SqlDbType), p.SQLType ?? "VarChar", true);
            // The @ is added only when it is missing; for example, "Od" and "@Od" both become
            // "@Od".
            SqlParameter sp = new SqlParameter(p.Name.StartsWith("@") ? p.Name : "@" + p.Name, typ);
            // The size applies only to the four character types; other types keep the default
            // size.
            if (p.MaxLength > 0 && (typ == SqlDbType.VarChar || typ == SqlDbType.NVarChar || typ == SqlDbType.Char || typ == SqlDbType.NChar))
                sp.Size = p.MaxLength;
            if (wartosc == null || wartosc == DBNull.Value)
            {
                sp.Value = DBNull.Value;
                return sp;
            }
            string tekst = wartosc as string;
            switch (typ)
            {
                case SqlDbType.Date:
                case SqlDbType.DateTime:
                    // Text is parsed with Polish date rules, while a value from a date picker goes
                    // through Convert.ToDateTime.
                    sp.Value = tekst == null ? Convert.ToDateTime(wartosc) : DateTime.Parse(tekst, CultureInfo.GetCultureInfo("pl-PL"));
                    break;
                // For example, "300" for TinyInt throws OverflowException and "abc" throws
                // FormatException; Zatwierdz turns both into field errors.
                case SqlDbType.TinyInt: sp.Value = Convert.ToByte(wartosc, CultureInfo.InvariantCulture); break;
                case SqlDbType.SmallInt: sp.Value = Convert.ToInt16(wartosc, CultureInfo.InvariantCulture); break;
                case SqlDbType.Int: sp.Value = Convert.ToInt32(wartosc, CultureInfo.InvariantCulture); break;
                // Every other type, decimals included, gets its value as invariant text; the
                // length check applies to any type whose MaxLength is above zero.
                default:
                    string s = Convert.ToString(wartosc, CultureInfo.InvariantCulture);
                    if (p.MaxLength > 0 && s.Length > p.MaxLength)
                        throw new FormatException("Tekst dłuższy niż " + p.MaxLength + " znaków");
                    sp.Value = s;
                    break;
            }
            return sp;
        }

        private void Zatwierdz()
        {
            var wynik = new List<SqlParameter>();
            bool ok = true;
            for (int i = 0; i < parametry.Count; i++)
            {
                object w = Wartosc(pola[i]);
                string blad = "";
                // A required field that reads as empty is marked and gets no parameter; an
                // optional empty one goes to Parametr and becomes DBNull.
                if (w == null && parametry[i].Required == 1)
                    blad = "Pole wymagane";
                else
                {
                    try { wynik.Add(Parametr(parametry[i], w)); }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException) { blad = "Niepoprawna wartość: " + ex.Message; }
                }
                // An empty text clears the mark a field got on an earlier try, so a corrected
                // field loses its error icon.
                errorProv.SetError(pola[i], blad);
                // The loop does not stop at the first error, so every bad field is marked in one
                // pass.
                ok &= blad.Length == 0;
            }
            if (!ok)
                return;
            // The array holds one parameter per definition, in definition order, because the
            // method returns above whenever any field failed.
            SQLParamArray = wynik.ToArray();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
