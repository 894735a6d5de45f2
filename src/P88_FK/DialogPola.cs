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
    /// Layout and data-binding pieces shared by the small add/edit dialogs of the statement screens
    /// (F_SprawozdaniaXML_*, F_ZestW_Def_*, F_Wspolnicy_Add), which are laid out in code: a label
    /// with its box, the Zapisz/Zakończ buttons at the top right as in the neighbouring dialogs,
    /// the audit boxes at the bottom, the adapter parameters and the shared accelerator keys.
    /// </summary>
    internal static class DialogPola
    {
        public static Label Etykieta(Control parent, string text, int x, int y, int width = 150)
        {
            Label l = new Label { Text = text, Location = new Point(x, y + 3), Size = new Size(width, 18), AutoEllipsis = true };
            parent.Controls.Add(l);
            return l;
        }

        public static gnTextBoxCtrl Pole(Control parent, string label, int y, int width = 200, int labelWidth = 150, int height = 22, int x = 10)
        {
            Etykieta(parent, label, x, y, labelWidth);
            gnTextBoxCtrl t = new gnTextBoxCtrl
            {
                Location = new Point(x + 5 + labelWidth, y),
                Size = new Size(width, height),
                FocusedBackColor = Color.LemonChiffon,
                FocusedForeColor = Color.Black,
                Multiline = height > 22,
                ScrollBars = height > 22 ? ScrollBars.Vertical : ScrollBars.None
            };
            parent.Controls.Add(t);
            return t;
        }

        public static CheckBox Znacznik(Control parent, string text, int x, int y, int width = 300)
        {
            CheckBox c = new CheckBox { Text = text, Location = new Point(x, y), Size = new Size(width, 22) };
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// Adds Zapisz and Zakończ at the top right; Zakończ cancels and skips validation.
        /// </summary>
        public static Button Przyciski(Form f, EventHandler zapisz)
        {
            Button save = new Button { Text = "Zapisz", Size = new Size(86, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Button exit = new Button { Text = "Zakończ", Size = new Size(86, 25), Anchor = AnchorStyles.Top | AnchorStyles.Right, CausesValidation = false, DialogResult = DialogResult.Cancel };
            save.Location = new Point(f.ClientSize.Width - 96, 10);
            exit.Location = new Point(f.ClientSize.Width - 96, 40);
            save.Click += zapisz;
            exit.Click += (s, e) => f.Close();
            f.Controls.Add(save);
            f.Controls.Add(exit);
            f.CancelButton = exit;
            return save;
        }

        /// <summary>
        /// The read-only "Aktualizacja" and "przez" boxes at the bottom of a dialog, bound to the
        /// audit columns of the edited row.
        /// </summary>
        public static void Aktualizacja(Form f, BindingSource bs)
        {
            int y = f.ClientSize.Height - 30;
            Etykieta(f, "Aktualizacja:", 5, y, 80);
            gnTextBoxCtrl a = new gnTextBoxCtrl { Location = new Point(90, y), Size = new Size(160, 22), Enabled = false };
            Etykieta(f, "przez:", 260, y, 40);
            gnTextBoxCtrl u = new gnTextBoxCtrl { Location = new Point(305, y), Size = new Size(160, 22), Enabled = false };
            f.Controls.Add(a);
            f.Controls.Add(u);
            a.DataBindings.Add("Text", bs, "Aktualizacja");
            u.DataBindings.Add("Text", bs, "Uzytkownik");
        }

        /// <summary>
        /// A parameter of an adapter command that takes the current value of the column of the
        /// same name.
        /// </summary>
        public static void Par(SqlCommand c, string name, SqlDbType type)
        {
            c.Parameters.Add(new SqlParameter("@" + name, type) { SourceColumn = name, SourceVersion = DataRowVersion.Current });
        }

        /// <summary>
        /// The INSERT and UPDATE commands of an adapter over one table: the listed columns (with
        /// the audit columns Aktualizacja and Uzytkownik) are written, the key column picks the row
        /// to update. An identity key is left out of the INSERT.
        /// </summary>
        public static void Polecenia(SqlDataAdapter da, string table, string key, SqlDbType keyType, bool keyInserted, params object[] columns)
        {
            string names = string.Empty, values = string.Empty, set = string.Empty;
            SqlCommand ins = new SqlCommand { Connection = da.SelectCommand.Connection };
            SqlCommand upd = new SqlCommand { Connection = da.SelectCommand.Connection };
            object[] all = new object[columns.Length + 4];
            columns.CopyTo(all, 0);
            all[columns.Length] = "Aktualizacja";
            all[columns.Length + 1] = SqlDbType.DateTime;
            all[columns.Length + 2] = "Uzytkownik";
            all[columns.Length + 3] = SqlDbType.NVarChar;
            for (int i = 0; i < all.Length; i += 2)
            {
                string n = (string)all[i];
                names += (names.Length > 0 ? "," : "") + n;
                values += (values.Length > 0 ? "," : "") + "@" + n;
                set += (set.Length > 0 ? "," : "") + n + "=@" + n;
                Par(ins, n, (SqlDbType)all[i + 1]);
                Par(upd, n, (SqlDbType)all[i + 1]);
            }
            if (keyInserted)
            {
                names = key + "," + names;
                values = "@" + key + "," + values;
                Par(ins, key, keyType);
            }
            Par(upd, key, keyType);
            ins.CommandText = "INSERT INTO " + table + " (" + names + ") VALUES (" + values + ")";
            upd.CommandText = "UPDATE " + table + " SET " + set + " WHERE " + key + "=@" + key;
            da.InsertCommand = ins;
            da.UpdateCommand = upd;
        }

        /// <summary>
        /// Binds a box to a column; a text column also gives the box its MaxLength.
        /// </summary>
        public static void Wiaz(TextBox t, BindingSource bs, DataTable dt, string column, string format = null)
        {
            if (format == null)
                t.DataBindings.Add("Text", bs, column, true, DataSourceUpdateMode.OnPropertyChanged);
            else
                t.DataBindings.Add("Text", bs, column, true, DataSourceUpdateMode.OnPropertyChanged, null, format);
            if (dt.Columns[column].DataType == typeof(string) && dt.Columns[column].MaxLength > 0)
                t.MaxLength = dt.Columns[column].MaxLength;
        }

        /// <summary>
        /// An amount box may be empty; other text must read as a decimal.
        /// </summary>
        public static bool KwotaPoprawna(string text)
        {
            decimal d;
            return text.Trim().Length == 0 || decimal.TryParse(text, out d);
        }

        /// <summary>
        /// The shared accelerator keys of a dialog: Exit closes it, Save runs zapisz.
        /// </summary>
        public static void Klawisze(Form f, KeyEventArgs e, Action zapisz)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        f.Close();
                        break;
                    case Accelerators.Save:
                        zapisz();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The title of statement 1 to 6, as the dialogs beside these show it.
        /// </summary>
        public static string NazwaSpr(int spr)
        {
            switch (spr)
            {
                case 1: return "1. Bilans";
                case 2: return "2. Rachunek zysków i strat (wariant kalkulacyjny)";
                case 3: return "3. Rachunek zysków i strat (wariant porównawczy)";
                case 4: return "4. Rachunek przepływów pieniężnych (metoda pośrednia)";
                case 5: return "5. Rachunek przepływów pieniężnych (metoda bezpośrednia)";
                case 6: return "6. Zestawienie zmian w kapitale (funduszu) własnym";
                default: return "Spr";
            }
        }
    }
}
