using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using norneVia;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("P88_FK.Tests")]

namespace P88_FK
{
    /// <summary>
    /// What the analysis screens written for the Analizy menu share, laid out as their
    /// neighbours lay them: a read-only grid with its BindingSource, the navigator toolbar, a
    /// filter panel, the unit and year lists, the accelerator keys and parameterised queries.
    /// </summary>
    internal static class AnalizyEkran
    {
        /// <summary>
        /// A read-only grid filling its parent. Each column is "Property|Header|Width" with an
        /// optional "|Format" (N2, d, ...) that right-aligns numbers.
        /// </summary>
        internal static DataGridView Siatka(Control parent, params string[] kolumny)
        {
            DataGridView dg = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RowHeadersWidth = 24
            };
            dg.AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;
            foreach (string k in kolumny)
            {
                string[] p = k.Split('|');
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn { DataPropertyName = p[0], Name = "dgc" + p[0], HeaderText = p[1], Width = int.Parse(p[2]) };
                if (p.Length > 3)
                {
                    c.DefaultCellStyle.Format = p[3];
                    if (p[3].StartsWith("N"))
                    {
                        c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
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
            BindingNavigator bn = new BindingNavigator(true) { Dock = DockStyle.Top, Text = "Nawigacja" };
            bn.Items.Remove(bn.AddNewItem);
            bn.Items.Remove(bn.DeleteItem);
            bn.AddNewItem = null;
            bn.DeleteItem = null;
            parent.Controls.Add(bn);
            return bn;
        }

        internal static ToolStripButton Przycisk(ToolStrip ts, string tekst, EventHandler klik)
        {
            ToolStripButton b = new ToolStripButton(tekst) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            b.Click += klik;
            ts.Items.Add(b);
            return b;
        }

        internal static Panel Panel(Control parent, int wysokosc)
        {
            Panel p = new Panel { Dock = DockStyle.Top, Height = wysokosc, BorderStyle = BorderStyle.Fixed3D };
            parent.Controls.Add(p);
            return p;
        }

        /// <summary>A caption at x, y with its control to the right of it.</summary>
        internal static T Pole<T>(Control parent, string opis, T c, int x, int y, int szer) where T : Control
        {
            parent.Controls.Add(new Label { Text = opis, AutoSize = true, Location = new Point(x, y + 3) });
            c.Location = new Point(x + 110, y);
            c.Width = szer;
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>The rows of a query whose values are passed as @p0, @p1, ... in order.</summary>
        internal static DataTable Otworz(string sql, params object[] wartosci)
        {
            DataTable dt = new DataTable();
            using (SqlCommand cmd = DokumentySql.Command(sql, wartosci))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }

        internal static int Wykonaj(string sql, params object[] wartosci)
        {
            using (SqlCommand cmd = DokumentySql.Command(sql, wartosci))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// The units the login may use (Ekran.Jednostki) in a list that shows both the name and the
        /// number.
        /// </summary>
        internal static void Jednostki(gnComboBoxCtrlEx cb, short jk)
        {
            cb.DisplayMemberColList = new[] { "Nazwa", "JK" };
            Ekran.Jednostki(cb, jk);
        }

        /// <summary>The fiscal years, newest first.</summary>
        internal static void Lata(gnComboBoxCtrlEx cb, string rok)
        {
            cb.DisplayMember = "Symbol";
            cb.ValueMember = "Symbol";
            cb.DataSource = Otworz("SELECT * FROM tblOkresySpraw ORDER BY DataDo DESC");
            cb.SelectedValue = rok ?? "";
        }

        /// <summary>The accelerator keys of the list screens; a key without an action is still consumed.</summary>
        internal static void Klawisze(KeyEventArgs e, Action wyjscie, Action dodaj = null, Action popraw = null, Action usun = null, Action odswiez = null, Action drukuj = null)
        {
            e.Handled = false;
            if (Parametry.accelHash == null || !Parametry.accelHash.ContainsKey(new AcceleratorKey(e.KeyData)))
            {
                if (e.KeyCode == Keys.Escape)
                {
                    wyjscie();
                    e.Handled = true;
                }
                return;
            }
            Action a = null;
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit: a = wyjscie; break;
                case Accelerators.Insert: a = dodaj; break;
                case Accelerators.Edit: a = popraw; break;
                case Accelerators.Delete: a = usun; break;
                case Accelerators.Refresh: a = odswiez; break;
                case Accelerators.Print: a = drukuj; break;
            }
            a?.Invoke();
            e.Handled = true;
        }

        /// <summary>The partner's name for its ID, or an empty text.</summary>
        internal static string NazwaKontrahenta(int id)
        {
            DataTable dt = Otworz("SELECT Nazwa_Firmy FROM tblKlienci WHERE IDOdbiorcy = @p0", id);
            return dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0][0]);
        }

        /// <summary>The partner search used by the neighbouring screens; -1 when none is picked.</summary>
        internal static int WyszukajKontrahenta()
        {
            F_SearchForm fs = new F_SearchForm
            {
                SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>",
                KeyField = "IDOdbiorcy",
                KeyFieldVisble = true,
                Fields4Filter = new[] { "Aktualny", "ID Odbiorcy", "NIP", "Akronim", "Nazwa firmy", "Miasto" },
                Fields4FilterType = new[] { "B", "N", "S", "S", "S", "S" },
                FieldsNames = new[] { "Aktualny", "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Miasto" },
                DefaultValues = new[] { "Tak", "", "", "", "", "" },
                DefaultField = "Nazwa firmy",
                ConnectionString = CommonInfo.ConnectionString
            };
            return fs.ShowDialog() == DialogResult.OK && fs.KeyValue != null ? Convert.ToInt32(fs.KeyValue) : -1;
        }
    }
}
