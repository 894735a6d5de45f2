// Stand-in for the outside remote-help program Pomoc/PomocP88.exe, which Pomoc > Pomoc zdalna starts:
// a window saying that it stands in for that program, with a Zamknij button. It connects nowhere.
using System.Drawing;
using System.Windows.Forms;

static class Program
{
    static void Main()
    {
        var f = new Form { Text = "Pomoc zdalna", ClientSize = new Size(380, 100), StartPosition = FormStartPosition.CenterScreen };
        f.Controls.Add(new Label { Location = new Point(12, 12), Size = new Size(356, 40), Text = "Ten program zastępuje program pomocy zdalnej, którego tu nie ma." });
        var btnZamknij = new Button { Text = "Zamknij", Location = new Point(293, 65) };
        btnZamknij.Click += (s, e) => f.Close();
        f.Controls.Add(btnZamknij);
        Application.Run(f);
    }
}
