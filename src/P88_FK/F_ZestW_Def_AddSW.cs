using System;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    /// <summary>
    /// Builds a sum fragment for a cell formula of a multi-column template from the W(Wiersz,
    /// Kolumna) function: for Co "W" the rows Od..Do of one column, for Co "K" the columns Od..Do
    /// of one row, each with the chosen sign. XXins gives the fragment, e.g. "+W(1,3)+W(2,3)".
    /// </summary>
    public class F_ZestW_Def_AddSW : Form
    {
        private readonly string _Co;
        private readonly TextBox tbOd;
        private readonly TextBox tbDo;
        private readonly TextBox tbStaly;
        private readonly ComboBox cbZnak;

        public F_ZestW_Def_AddSW(string Co)
        {
            _Co = Co;
            Text = Co == "W" ? "Suma wierszy" : "Suma kolumn";
            ClientSize = new Size(560, 170);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 9F);
            tbOd = DialogPola.Pole(this, Co == "W" ? "od wiersza" : "od kolumny", 20, 60);
            tbDo = DialogPola.Pole(this, Co == "W" ? "do wiersza" : "do kolumny", 50, 60);
            tbStaly = DialogPola.Pole(this, Co == "W" ? "w kolumnie" : "w wierszu", 80, 60);
            DialogPola.Etykieta(this, "znak", 10, 110);
            cbZnak = new ComboBox { Location = new Point(165, 110), Size = new Size(60, 22), DropDownStyle = ComboBoxStyle.DropDownList };
            cbZnak.Items.AddRange(new object[] { "+", "-" });
            cbZnak.SelectedIndex = 0;
            Controls.Add(cbZnak);
            DialogPola.Przyciski(this, (s, e) => Zapisz());
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, Zapisz);
        }

        /// <summary>
        /// The fragment built from the numbers given; empty until they are valid.
        /// </summary>
        public string XXins
        {
            get { return Fragment(_Co, tbOd.Text, tbDo.Text, tbStaly.Text, (string)cbZnak.SelectedItem); }
        }

        /// <summary>
        /// The sum of W(...) terms for numbers od..do (in either order); empty when a number is
        /// missing or not positive.
        /// </summary>
        internal static string Fragment(string co, string od, string @do, string staly, string znak)
        {
            int a, b, s;
            if (!int.TryParse(od, out a) || !int.TryParse(@do, out b) || !int.TryParse(staly, out s) || a <= 0 || b <= 0 || s <= 0)
                return string.Empty;
            string x = string.Empty;
            for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++)
                x += co == "W" ? string.Format("{0}W({1},{2})", znak, i, s) : string.Format("{0}W({1},{2})", znak, s, i);
            return x;
        }

        private void Zapisz()
        {
            if (XXins.Length == 0)
            {
                MessageBox.Show("Podaj poprawne numery", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
