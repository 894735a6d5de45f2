using System;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    /// <summary>
    /// Asks what text to replace, and with what, in the cell formulas of one column (Co "K") or
    /// one row (Co "W") of a multi-column template; the caller passes XXz and XXna on to
    /// fk_SprDef_algKom_zmianaK / _zmianaW.
    /// </summary>
    public class F_ZestW_Def_ZmSW : Form
    {
        private readonly TextBox tbZ;
        private readonly TextBox tbNa;

        public F_ZestW_Def_ZmSW(string Co, int Nr)
        {
            Text = "Zmiana algorytmów - " + (Co == "K" ? "kolumna " : "wiersz ") + Nr.ToString();
            ClientSize = new Size(680, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 9F);
            tbZ = DialogPola.Pole(this, "Zamień tekst", 25, 400, 110);
            tbNa = DialogPola.Pole(this, "na tekst", 55, 400, 110);
            DialogPola.Przyciski(this, (s, e) => Zapisz());
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, Zapisz);
        }

        public string XXz { get { return tbZ.Text; } }
        public string XXna { get { return tbNa.Text; } }

        private void Zapisz()
        {
            if (tbZ.Text.Trim().Length == 0)
            {
                MessageBox.Show("Podaj tekst do zamiany", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
