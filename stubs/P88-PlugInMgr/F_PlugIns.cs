// Stand-in for the outside plug-in manager P88-PlugInMgr.dll, which Administracja > Rejestracja
// wtyczek loads from the program's folder: a window showing what the program hands it (the module,
// the login, the server and database of the connection) with a Zamknij button. It registers no
// plug-in.
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace P88_PlugInMgr
{
    public class F_PlugIns : Form
    {
        public F_PlugIns(string sciezka, string modul, string login, string polaczenie)
        {
            var cs = new SqlConnectionStringBuilder(polaczenie);
            Text = "Rejestracja wtyczek";
            ClientSize = new Size(420, 150);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label
            {
                Name = "lblInfo", Location = new Point(12, 12), Size = new Size(396, 90),
                Text = $"Moduł: {modul}\nUżytkownik: {login}\nSerwer: {cs.DataSource}\nBaza danych: {cs.InitialCatalog}\nFolder programu: {sciezka}"
            });
            var btnZamknij = new Button { Name = "btnZamknij", Text = "Zamknij", Location = new Point(333, 115), DialogResult = DialogResult.Cancel };
            Controls.Add(btnZamknij);
            CancelButton = btnZamknij;
        }
    }
}
