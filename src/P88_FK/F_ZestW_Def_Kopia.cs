/*
 * When the form is first shown, it fills the year and unit lists and then loads the templates of
 * the selected unit. Those templates reload each time the unit changes. The three properties read
 * the current selections, and -1 or an empty string means nothing is chosen. Zapisz closes with OK
 * only when all three lists have a selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Picks the multi-column template to copy from: its fiscal year, unit and number
    /// (RokObrIns, JKIns, NrSprIns); the caller copies it with fk_SprDef_kopia. Starts on the
    /// caller's unit and year.
    /// </summary>
    public class F_ZestW_Def_Kopia : Form
    {
        private readonly short _JK;
        private readonly string _RokObr;
        private readonly ComboBox cbRok;
        private readonly ComboBox cbJedn;
        private readonly ComboBox cbSpr;
        private DataTable dtRok = new DataTable();
        private DataTable dtJedn = new DataTable();
        private DataTable dtSpr = new DataTable();

        public F_ZestW_Def_Kopia(short JK, string RokObr)
        {
            _JK = JK;
            _RokObr = RokObr;
            Text = "Kopiowanie definicji sprawozdania wielokolumnowego";
            ClientSize = new Size(680, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 9F);
            cbRok = Lista("Rok obrotowy", 20, 150);
            cbJedn = Lista("Jednostka", 50, 400);
            cbSpr = Lista("Sprawozdanie", 80, 400);
            DialogPola.Przyciski(this, (s, e) => Zapisz());
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, Zapisz);
            // The dictionaries are queried once, on first display, rather than in the constructor.
            Shown += (s, e) => Slowniki();
        }

        /// <summary>
        /// SelectedValue is null while nothing is selected, which becomes an empty string here.
        /// </summary>
        public string RokObrIns { get { return cbRok.SelectedValue as string ?? string.Empty; } }
        /// <summary>
        /// -1 stands for no unit, and Sprawozdania and Zapisz test for it.
        /// </summary>
        public short JKIns { get { return cbJedn.SelectedValue == null ? (short)-1 : Convert.ToInt16(cbJedn.SelectedValue); } }
        public int NrSprIns { get { return cbSpr.SelectedValue == null ? -1 : Convert.ToInt32(cbSpr.SelectedValue); } }

        private ComboBox Lista(string label, int y, int width)
        {
            DialogPola.Etykieta(this, label, 10, y);
            ComboBox c = new ComboBox { Location = new Point(165, y), Size = new Size(width, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(c);
            return c;
        }

        private void Slowniki()
        {
            // Years are ordered by DataDo descending, so the newest comes first in the list.
            CommonInfo.OpenSQLDataTable("SELECT Symbol FROM tblOkresySpraw ORDER BY DataDo DESC", out dtRok);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DataSource = dtRok;
            // Preselects the caller's year; the caller's unit is preselected the same way below.
            cbRok.SelectedValue = _RokObr;
            CommonInfo.OpenSQLDataTable("SELECT JK, Nazwa FROM fksJednKalk ORDER BY Nazwa, JK", out dtJedn);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
            // The handler is attached only after the data source and starting unit are set, so
            // binding does not trigger extra reloads. The direct call that follows then loads the
            // templates once.
            cbJedn.SelectedIndexChanged += (s, e) => Sprawozdania();
            Sprawozdania();
        }

        private void Sprawozdania()
        {
            // A fresh table is built on each call so templates of the previous unit never remain.
            // When no unit is selected, an empty table is bound and NrSprIns becomes -1.
            dtSpr = new DataTable();
            if (JKIns != -1)
                using (System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(
                    "SELECT NrSpr, Napis=CAST(NrSpr AS varchar(10))+' - '+Nazwa FROM fkrSprDef_Nazwa WHERE JK=@JK ORDER BY NrSpr", CommonInfo.Conn))
                {
                    da.SelectCommand.Parameters.AddWithValue("@JK", JKIns);
                    da.Fill(dtSpr);
                }
            cbSpr.DisplayMember = "Napis";
            cbSpr.ValueMember = "NrSpr";
            cbSpr.DataSource = dtSpr;
        }

        private void Zapisz()
        {
            // All three selections are required: a year symbol, a unit other than -1 and a
            // template number other than -1.
            if (RokObrIns.Length == 0 || JKIns == -1 || NrSprIns == -1)
            {
                MessageBox.Show("Wybierz rok, jednostkę i sprawozdanie", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
