/*
 * Lists the budget tasks in fksBudzet_Zad, sorted by Symbol, and lets users who pass the rights
 * check add, edit and delete them. LoadData rebuilds the adapter, table and binding on every call
 * and can reselect a symbol. AddEdit opens F_Budzet_Zad_Add and reloads positioned on the symbol
 * it returns. DeleteIt removes the current row and sends the deletion through the adapter's
 * DeleteCommand, so it relies on da and dt being the pair built by the last LoadData.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Wykaz zadań budżetowych: the budget tasks (fksBudzet_Zad) that the plan lines name. A task
    /// is added and edited in F_Budzet_Zad_Add.
    /// </summary>
    public class F_Budzet_Zad : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private SqlDataAdapter da;

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnAdd, btnEdit, btnDelete;

        public F_Budzet_Zad()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
        }

        public void LoadData(string Symbol)
        {
            bs = new BindingSource();
            dt = new DataTable();
            try
            {
                da = new SqlDataAdapter(new SqlCommand("SELECT * FROM fksBudzet_Zad ORDER BY Symbol", CommonInfo.Conn));
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.DeleteCommand = new SqlCommand("DELETE FROM fksBudzet_Zad WHERE Symbol=@Symbol", CommonInfo.Conn);
                // A deleted DataRow keeps only its Original version, so the key must be read from
                // there when the DELETE is sent.
                da.DeleteCommand.Parameters.Add("@Symbol", SqlDbType.NVarChar, 0, "Symbol").SourceVersion = DataRowVersion.Original;
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            if (!string.IsNullOrEmpty(Symbol))
            {
                // Find returns -1 when the symbol is no longer listed, for example after a delete.
                // The position then stays on the first row.
                int pos = bs.Find("Symbol", Symbol);
                if (pos >= 0) bs.Position = pos;
            }
        }

        private void AddEdit(bool addNew)
        {
            // A true result means editing is refused. The same call disables the Dodaj, Popraw and
            // Usuń buttons in Shown.
            if (CommonInfo.LoginHasAppsRights("B", true, false)) return;
            string symbol = string.Empty;
            if (!addNew)
            {
                if (bs.Current == null) return;
                symbol = (string)((DataRowView)bs.Current)["Symbol"];
            }
            using (F_Budzet_Zad_Add f = new F_Budzet_Zad_Add(symbol))
            {
                // On cancel the symbol stays as it was: the edited row's symbol, or empty for a
                // new task. The reload then keeps or resets the position to match.
                if (f.ShowDialog() == DialogResult.OK) symbol = f.CurrSymbol;
            }
            LoadData(symbol);
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("B", true, false) || bs.Current == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycje ? ", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // RemoveCurrent only marks the row deleted in dt. The database row goes when Update
            // runs, and the reload after a failed Update brings the row back.
            bs.RemoveCurrent();
            try
            {
                da.Update(dt);
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            LoadData(string.Empty);
        }

        private void InitializeComponent()
        {
            dgMain = Ekran.Siatka(this, "Symbol|Symbol|120", "Nazwa|Nazwa zadania|450", "Aktualizacja|Aktualizacja|130", "Uzytkownik|Użytkownik|110");
            dgMain.Name = "dgMain";
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            bindingNavi = Ekran.Nawigator(this);
            bindingNavi.Name = "bindingNavi";
            bindingNavi.Items.Add(new ToolStripSeparator());
            btnAdd = Ekran.Przycisk(bindingNavi, "Dodaj", (s, e) => AddEdit(true));
            btnEdit = Ekran.Przycisk(bindingNavi, "Popraw", (s, e) => AddEdit(false));
            btnDelete = Ekran.Przycisk(bindingNavi, "Usuń", (s, e) => DeleteIt());
            Ekran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator));
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData(bs.Current == null ? string.Empty : (string)((DataRowView)bs.Current)["Symbol"]));
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            ClientSize = new Size(840, 480);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_Budzet_Zad";
            Text = "BUDŻET - WYKAZ ZADAŃ BUDŻETOWYCH";
            Shown += (s, e) =>
            {
                btnAdd.Enabled = btnEdit.Enabled = btnDelete.Enabled = !CommonInfo.LoginHasAppsRights("B", true, false);
                frmSettings.ApplySettings(this);
                LoadData(string.Empty);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a =>
            {
                switch (a)
                {
                    case Accelerators.Insert: AddEdit(true); break;
                    case Accelerators.Edit: AddEdit(false); break;
                    case Accelerators.Delete: DeleteIt(); break;
                    case Accelerators.Refresh: LoadData(string.Empty); break;
                }
            });
        }
    }
}
