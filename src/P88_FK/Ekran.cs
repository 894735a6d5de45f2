using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The parts the Kartoteki and closing screens share, laid out as their
    /// neighbours lay them: a read-only grid, the navigator toolbar, the unit and period lists and
    /// the accelerator keys.
    /// </summary>
    internal static class Ekran
    {
        /// <summary>
        /// A read-only grid filling its parent. Each column is "Property|Header|Width" with an
        /// optional "|Format"; a format "X" makes a check box column.
        /// </summary>
        internal static DataGridView Siatka(Control parent, params string[] kolumny)
        {
            DataGridView dg = new DataGridView();
            dg.Dock = DockStyle.Fill;
            dg.ReadOnly = true;
            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.AutoGenerateColumns = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.RowHeadersWidth = 24;
            dg.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            foreach (string k in kolumny)
            {
                string[] p = k.Split('|');
                DataGridViewColumn c = p.Length > 3 && p[3] == "X" ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                c.DataPropertyName = p[0];
                c.Name = "dgc" + p[0];
                c.HeaderText = p[1];
                c.Width = int.Parse(p[2]);
                if (p.Length > 3 && p[3] != "X")
                {
                    c.DefaultCellStyle.Format = p[3];
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                dg.Columns.Add(c);
            }
            CommonInfo.DataGridDoubleBuffered(dg, true);
            parent.Controls.Add(dg);
            dg.BringToFront();
            return dg;
        }

        /// <summary>The navigator with the move buttons, the position and the count.</summary>
        internal static BindingNavigator Nawigator(Control parent)
        {
            BindingNavigator bn = new BindingNavigator(true);
            // The standard add and delete items go: the screens add and delete through their own
            // buttons.
            bn.Items.Remove(bn.AddNewItem);
            bn.Items.Remove(bn.DeleteItem);
            bn.AddNewItem = null;
            bn.DeleteItem = null;
            bn.Dock = DockStyle.Top;
            bn.Text = "Nawigacja";
            parent.Controls.Add(bn);
            return bn;
        }

        internal static ToolStripButton Przycisk(ToolStrip ts, string tekst, EventHandler klik)
        {
            ToolStripButton b = new ToolStripButton(tekst);
            b.DisplayStyle = ToolStripItemDisplayStyle.Text;
            b.Click += klik;
            ts.Items.Add(b);
            return b;
        }

        internal static Panel Panel(Control parent, int wysokosc)
        {
            Panel p = new Panel();
            p.Dock = DockStyle.Top;
            p.Height = wysokosc;
            p.BorderStyle = BorderStyle.Fixed3D;
            parent.Controls.Add(p);
            return p;
        }

        /// <summary>A caption at x, y with its control to the right of it.</summary>
        internal static T Pole<T>(Control parent, string opis, T c, int x, int y, int szer) where T : Control
        {
            Label l = new Label();
            l.Text = opis;
            l.AutoSize = true;
            l.Location = new Point(x, y + 3);
            parent.Controls.Add(l);
            c.Location = new Point(x + 130, y);
            c.Width = szer;
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// The units the login may use, as the neighbouring screens list them: users only the
        /// units their access rows open in this module, others all.
        /// </summary>
        internal static void Jednostki(ComboBox cb, short jk)
        {
            SqlCommand cmd = new SqlCommand(CommonInfo.LoginType == TypesOfLogin.User
                ? @"SELECT MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= @Login AND NazwaMod = @Modul) A
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK"
                : "SELECT JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@Login", CommonInfo.LoginName ?? string.Empty);
            cmd.Parameters.AddWithValue("@Modul", CommonInfo.ModuleName ?? string.Empty);
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            cb.DisplayMember = "Nazwa";
            cb.ValueMember = "JK";
            cb.DataSource = dt;
            cb.SelectedValue = jk;
        }

        /// <summary>The reporting periods, or the fiscal years when lata is set, newest first.</summary>
        internal static void Okresy(ComboBox cb, string symbol, bool lata = false)
        {
            DataTable dt;
            CommonInfo.OpenSQLDataTable(lata ? "SELECT * FROM tblOkresySpraw ORDER BY DataDo DESC" : "SELECT * FROM fksOkresySpraw ORDER BY DataDo DESC", out dt);
            cb.DisplayMember = "Symbol";
            cb.ValueMember = "Symbol";
            cb.DataSource = dt;
            cb.SelectedValue = symbol ?? string.Empty;
        }

        /// <summary>The fiscal year whose dates hold the end of the period, or null.</summary>
        internal static string RokOkresu(string okrSpr)
        {
            SqlCommand cmd = new SqlCommand(@"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                WHERE o.Symbol=@OkrSpr", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@OkrSpr", okrSpr ?? string.Empty);
            object rok = cmd.ExecuteScalar();
            return rok == null || rok == DBNull.Value ? null : (string)rok;
        }

        /// <summary>
        /// The shared accelerator keys: a key the table maps is handed to akcja and consumed;
        /// Escape closes the form when no accelerator takes it.
        /// </summary>
        internal static void Klawisz(Form f, KeyEventArgs e, Action<Accelerators> akcja)
        {
            e.Handled = false;
            if (Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                Accelerators a = (Accelerators)Parametry.accelHash[e.KeyData];
                if (a == Accelerators.Exit)
                {
                    f.Close();
                }
                else
                {
                    akcja(a);
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                f.Close();
                e.Handled = true;
            }
        }

        /// <summary>Opens the account search of the unit and year; the chosen account or null.</summary>
        internal static string SzukajKonta(short jk, string rokObr)
        {
            using (F_SearchForm sf = new F_SearchForm())
            {
                sf.KeyField = "Konto";
                sf.KeyFieldVisble = true;
                sf.Fields4Filter = new string[] { "Konto", "Nazwa" };
                sf.Fields4FilterType = new string[] { "S", "S" };
                sf.FieldsNames = new string[] { "Konto", "Nazwa" };
                sf.DefaultField = "Konto";
                sf.DefaultValues = new string[] { "", "" };
                sf.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",
                    jk, (rokObr ?? string.Empty).Replace("'", "''"));
                sf.ConnectionString = CommonInfo.ConnectionString;
                if (sf.ShowDialog() == DialogResult.OK && sf.KeyValue != null)
                {
                    return Convert.ToString(sf.KeyValue);
                }
            }
            return null;
        }
    }

    /// <summary>
    /// The cell of a grid's list column over a DataTable: it stores the value (ValueMember) of the
    /// item whose text (DisplayMember) was picked. Mono's own list cell stores the text.
    /// </summary>
    internal class ListaKomorka : DataGridViewComboBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            if (DataSource is DataTable lista)
                foreach (DataRow r in lista.Rows)
                    if (Convert.ToString(r[DisplayMember]) == Convert.ToString(formattedValue)) return r[ValueMember];
            return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }
}
