using System;
using System.Drawing;
using System.Windows.Forms;

namespace P88_FK
{
    /// <summary>
    /// Opens one long text of the statement (descriptions of the introduction, the policies and
    /// the like) in a large box, titled with the field's name and cut to len characters. After OK
    /// the caller reads the edited text from XX; an empty text is stored as NULL by the caller.
    /// </summary>
    public class F_SprawozdaniaXML_Rozw : Form
    {
        private readonly TextBox tbTekst;
        private readonly Label lDlugosc;

        public F_SprawozdaniaXML_Rozw(string inp, string naz, string tytul, int len)
        {
            Text = tytul;
            ClientSize = new Size(900, 560);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            KeyPreview = true;
            Font = new Font("Microsoft Sans Serif", 10F);
            Label lNazwa = new Label { Text = naz, Location = new Point(10, 10), Size = new Size(770, 40), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, Font = new Font(Font, FontStyle.Bold) };
            tbTekst = new TextBox
            {
                Multiline = true,
                ScrollBars = ScrollBars.Vertical,
                AcceptsReturn = true,
                WordWrap = true,
                Location = new Point(10, 75),
                Size = new Size(880, 475),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                MaxLength = len > 0 ? len : 32767
            };
            tbTekst.Text = inp ?? string.Empty;
            if (tbTekst.Text.Length > tbTekst.MaxLength)
                tbTekst.Text = tbTekst.Text.Substring(0, tbTekst.MaxLength);
            lDlugosc = new Label { Location = new Point(10, 52), Size = new Size(300, 20) };
            tbTekst.TextChanged += (s, e) => Dlugosc();
            Controls.Add(lNazwa);
            Controls.Add(lDlugosc);
            Controls.Add(tbTekst);
            DialogPola.Przyciski(this, (s, e) => Zapisz());
            KeyDown += (s, e) => DialogPola.Klawisze(this, e, Zapisz);
            Dlugosc();
        }

        /// <summary>
        /// The edited text, trimmed at the end.
        /// </summary>
        public string XX
        {
            get { return tbTekst.Text.TrimEnd(); }
        }

        private void Dlugosc()
        {
            lDlugosc.Text = string.Format("Znaków: {0} / {1}", tbTekst.TextLength, tbTekst.MaxLength);
        }

        private void Zapisz()
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
