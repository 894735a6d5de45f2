/*
 * Lists the limits newest first and lets the user add, edit or delete them from the navigator
 * buttons, the grid's double-click or the keyboard. After each dialog or delete LoadData rebuilds
 * the binding source, and after a save it moves the selection to the saved limit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The turnover limits of partners (fksLimityObrKontr): from which period (and day) the limits
    /// L1, L2, L3 hold. The partner turnover screen marks the turnover above them. Each limit is
    /// edited in F_LimityKontr_Add.
    /// </summary>
    public class F_LimityKontr : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private readonly DataGridView dgMain;
        private readonly BindingNavigator bindingNavi;

        public F_LimityKontr()
        {
            Name = "F_LimityKontr";
            Text = "Limity obrotów kontrahentów";
            Width = 700;
            Height = 450;
            KeyPreview = true;
            dgMain = AnalizyEkran.Siatka(this, "OkrSpr|Od okresu|90", "DataOd|Od dnia|90|d", "L1|Limit 1|110|N2", "L2|Limit 2|110|N2", "L3|Limit 3|110|N2",
                "Aktualizacja|Aktualizacja|120|g", "Uzytkownik|Użytkownik|90");
            bindingNavi = AnalizyEkran.Nawigator(this);
            AnalizyEkran.Przycisk(bindingNavi, "Dodaj", (s, e) => AddEdit(true));
            AnalizyEkran.Przycisk(bindingNavi, "Popraw", (s, e) => AddEdit(false));
            AnalizyEkran.Przycisk(bindingNavi, "Usuń", (s, e) => DeleteIt());
            AnalizyEkran.Przycisk(bindingNavi, "Zakończ", (s, e) => Close());
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            // Settings are keyed by the form's name, applied when the form is shown and stored
            // when it closes.
            frmSettings = new FormSettingStore(Name);
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                LoadData(Guid.Empty);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => AnalizyEkran.Klawisze(e, Close, () => AddEdit(true), () => AddEdit(false), DeleteIt, () => LoadData(Guid.Empty));
        }

        public void LoadData(Guid uid)
        {
            // A new binding source on each load rebinds both the grid and the navigator; if the
            // query fails it stays empty and the grid shows nothing.
            bs = new BindingSource();
            try
            {
                bs.DataSource = AnalizyEkran.Otworz("SELECT * FROM fksLimityObrKontr ORDER BY DataOd DESC");
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // Selects the limit just saved, when it is in the reloaded list.
            if (uid != Guid.Empty && bs.Find("UID", uid) >= 0)
                bs.Position = bs.Find("UID", uid);
        }

        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;
            DataRowView r = bs.Current as DataRowView;
            // Editing needs a current row; adding does not.
            if (!addNew && r == null)
                return;
            // Passes Guid.Empty for a new limit, or the selected row's key when editing; the list
            // reloads only when the dialog returns OK.
            using (F_LimityKontr_Add f = new F_LimityKontr_Add(addNew ? Guid.Empty : (Guid)r["UID"]))
                if (f.ShowDialog() == DialogResult.OK)
                    LoadData(f.CurrUID);
        }

        private void DeleteIt()
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false) || !(bs.Current is DataRowView r))
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć ten limit?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Deletes by key after confirmation, then reloads with no row selected.
            AnalizyEkran.Wykonaj("DELETE FROM fksLimityObrKontr WHERE UID = @p0", (Guid)r["UID"]);
            LoadData(Guid.Empty);
        }
    }
}
