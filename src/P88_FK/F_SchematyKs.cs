/*
 * Lists the posting schemes from fksAutomaty and reloads while keeping the selected SK. Adding and
 * editing open F_SchematyKsSzcz as a separate MDI window, not a modal dialog, so this list is not
 * refreshed here after the editor closes. Deleting removes a scheme's fksAutomatySzcz lines and
 * then the scheme, and reloads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// Program - Schematy księgowań: the posting schemes (fksAutomaty) that documents are posted
    /// by. A scheme is added and edited in F_SchematyKsSzcz, which saves it and calls LoadData of
    /// this window to show it; deleting a scheme deletes its lines too.
    /// </summary>
    public class F_SchematyKs : Form
    {
        private FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripButton btnAdd;
        private ToolStripButton btnDelete;

        public F_SchematyKs()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);
        }

        private void InitializeComponent()
        {
            Name = "F_SchematyKs";
            Text = "Schematy księgowań";
            Width = 950;
            Height = 550;
            KeyPreview = true;
            dgMain = Ekran.Siatka(this, "SK|Symbol|90", "Nazwa|Nazwa|300", "NRej|Rejestr VAT|80|N0", "NRejP|Rejestr powiązany|80|N0",
                "BezRejestru|Bez rejestru VAT|80|X", "BezRejestruWW|Bez rejestru WW|80|X", "Sumowac|Sumować|70|X", "Uzytkownik|Użytkownik|100");
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            bindingNavi = Ekran.Nawigator(this);
            btnAdd = Ekran.Przycisk(bindingNavi, "Dodaj", (s, e) => AddEdit(true));
            Ekran.Przycisk(bindingNavi, "Edycja", (s, e) => AddEdit(false));
            btnDelete = Ekran.Przycisk(bindingNavi, "Usuń", (s, e) => DeleteIt());
            Ekran.Przycisk(bindingNavi, "Eksport CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData(Biezacy(), false));
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            Shown += F_SchematyKs_Shown;
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a =>
            {
                if (a == Accelerators.Insert) AddEdit(true);
                else if (a == Accelerators.Edit) AddEdit(false);
                else if (a == Accelerators.Delete) DeleteIt();
                else if (a == Accelerators.Refresh) LoadData(Biezacy(), false);
            });
        }

        private void F_SchematyKs_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // Read-only logins see the schemes but change none (the rule F_SchematyKsSzcz keeps too).
            btnAdd.Enabled = btnDelete.Enabled = !CommonInfo.LoginHasAppsRights("T", true, false);
            LoadData(string.Empty, true);
        }

        private string Biezacy()
        {
            // An empty string means there is no current row; AddEdit and DeleteIt treat it as
            // nothing to act on.
            return bs.Current != null ? (string)((DataRowView)bs.Current)["SK"] : string.Empty;
        }

        /// <summary>Reloads the schemes and stands on SK; focus puts the cursor in the grid.</summary>
        public void LoadData(string SK, bool focus)
        {
            // If the query fails, dt keeps its previous content, so the grid shows the last data
            // loaded, or an empty table the first time.
            bs = new BindingSource();
            DataTable nowa;
            if (CommonInfo.OpenSQLDataTable("SELECT * FROM fksAutomaty ORDER BY SK", out nowa))
            {
                dt = nowa;
            }
            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // The column check covers the initial empty table, which has no SK column, and Find
            // would fail on it.
            if (!string.IsNullOrEmpty(SK) && dt.Columns.Contains("SK"))
            {
                int pos = bs.Find("SK", SK);
                if (pos >= 0)
                {
                    bs.Position = pos;
                }
            }
            if (focus && dgMain.Rows.Count > 0)
            {
                dgMain.Focus();
            }
        }

        /// <summary>The scheme opens in its own window beside this one.</summary>
        private void AddEdit(bool addNew)
        {
            // An empty SK makes F_SchematyKsSzcz start a new scheme; an edit needs a current row.
            string sk = addNew ? string.Empty : Biezacy();
            if (!addNew && sk.Length == 0)
            {
                return;
            }
            F_SchematyKsSzcz frm = new F_SchematyKsSzcz(sk);
            frm.MdiParent = MdiParent;
            frm.Show();
        }

        private void DeleteIt()
        {
            string sk = Biezacy();
            // Checking btnDelete.Enabled also stops the Delete key for read-only logins, since the
            // key bypasses the disabled button.
            if (sk.Length == 0 || !btnDelete.Enabled)
            {
                return;
            }
            if (MessageBox.Show("Czy na pewno chcesz usunąć schemat " + sk + " ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // The lines are deleted before the scheme, in one command text.
                SqlCommand cmd = new SqlCommand("DELETE FROM fksAutomatySzcz WHERE SK=@SK; DELETE FROM fksAutomaty WHERE SK=@SK", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@SK", sk);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // The list is reloaded even after a failed delete, so the grid shows what is actually
            // in the table.
            LoadData(string.Empty, true);
        }
    }
}
