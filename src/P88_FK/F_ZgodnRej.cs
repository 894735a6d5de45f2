/*
 * The top grid shows the rules of the selected unit from fksRejestrKontrola. LoadData rebuilds bs
 * each time, and bs also supplies the rules that Sprawdz applies, so a check uses the unit loaded
 * last. Sprawdz reads the register lines and postings of that unit and VAT period and groups the
 * lines by register entry. For each entry and rule, it compares KwotaRejestru with the matching
 * postings and puts the differences into the lower grid through bsW, which PrintIt hands to the
 * report form. Adding, editing and deleting go through F_ZgodnRej_Add or a direct DELETE, each
 * followed by a reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using norneVia;
using FRPrintingForm;

namespace P88_FK
{
    /// <summary>
    /// Analizy - Kontrola zgodności rejestrów z dowodami księgowymi. The rules of the unit
    /// (fksRejestrKontrola, edited in F_ZgodnRej_Add) say which amount of a register entry (Co:
    /// VAT, VAT_rate, NETTO, NETTO_rate) must be posted on which account and side of its document.
    /// "Sprawdź" lists the register entries of the period whose postings differ.
    /// </summary>
    public class F_ZgodnRej : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        private readonly BindingSource bsW = new BindingSource();
        /// <summary>
        /// _JK starts from the current context, or -1 when that is null. LoadData later replaces it
        /// with the unit chosen in cbJedn.
        /// </summary>
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext ?? -1);
        private readonly DataGridView dgMain, dgWynik;
        private readonly BindingNavigator bindingNavi;
        private readonly gnComboBoxCtrlEx cbJedn, cbOkres;

        public F_ZgodnRej()
        {
            Name = "F_ZgodnRej";
            Text = "Kontrola zgodności rejestrów z dowodami księgowymi";
            Width = 1000;
            Height = 650;
            KeyPreview = true;
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 200 };
            Controls.Add(split);
            dgMain = AnalizyEkran.Siatka(split.Panel1, "Konto|Konto|120", "WM|Strona|60", "Co|Kwota z rejestru|140", "Aktualizacja|Aktualizacja|130|g", "Uzytkownik|Użytkownik|90");
            dgWynik = AnalizyEkran.Siatka(split.Panel2, "NRej|Rejestr|60", "Faktura|Faktura|130", "DataWystawienia|Wystawiona|85|d", "NrDow|Dowód|100",
                "Konto|Konto|90", "Co|Kwota|80", "Rejestr|W rejestrze|110|N2", "Dekrety|W dekretach|110|N2", "Roznica|Różnica|110|N2");
            dgWynik.DataSource = bsW;
            Panel pan = AnalizyEkran.Panel(this, 34);
            cbJedn = AnalizyEkran.Pole(pan, "Jednostka:", new gnComboBoxCtrlEx(), 5, 5, 250);
            cbOkres = AnalizyEkran.Pole(pan, "Okres VAT:", new gnComboBoxCtrlEx(), 380, 5, 120);
            bindingNavi = AnalizyEkran.Nawigator(this);
            AnalizyEkran.Przycisk(bindingNavi, "Dodaj", (s, e) => AddEdit(true));
            AnalizyEkran.Przycisk(bindingNavi, "Popraw", (s, e) => AddEdit(false));
            AnalizyEkran.Przycisk(bindingNavi, "Usuń", (s, e) => DeleteIt());
            AnalizyEkran.Przycisk(bindingNavi, "Sprawdź", (s, e) => Sprawdz());
            AnalizyEkran.Przycisk(bindingNavi, "Drukuj", (s, e) => PrintIt());
            AnalizyEkran.Przycisk(bindingNavi, "Zakończ", (s, e) => Close());
            dgMain.DoubleClick += (s, e) => AddEdit(false);
            frmSettings = new FormSettingStore(Name);
            // Settings, unit list, periods and the first load all run on first display, in that
            // order, so cbJedn has a value before LoadData reads it.
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                AnalizyEkran.Jednostki(cbJedn, _JK);
                cbOkres.DisplayMember = cbOkres.ValueMember = "Symbol";
                cbOkres.DataSource = AnalizyEkran.Otworz("SELECT Symbol FROM fksOkresySpraw ORDER BY DataOd DESC");
                // An empty string is used when there is no current period context.
                cbOkres.SelectedValue = CommonInfo.CurrentStringContext ?? "";
                // The reload reacts only while cbJedn has focus, so selection changes made by
                // binding do not trigger it. The initial load comes from the direct call that
                // follows.
                cbJedn.SelectedIndexChanged += (s1, e1) => { if (cbJedn.Focused) LoadData(Guid.Empty); };
                LoadData(Guid.Empty);
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => AnalizyEkran.Klawisze(e, Close, () => AddEdit(true), () => AddEdit(false), DeleteIt, () => LoadData(Guid.Empty), PrintIt);
        }

        public void LoadData(Guid uid)
        {
            if (cbJedn.SelectedValue != null) _JK = Convert.ToInt16(cbJedn.SelectedValue);
            // A new BindingSource is created on each load, and the grid and navigator are rebound
            // to it. AddEdit, DeleteIt and Sprawdz all read this current instance.
            bs = new BindingSource();
            try
            {
                // WM is computed for display: Strona 1 gives 'Wn' and any other value gives 'Ma'.
                bs.DataSource = AnalizyEkran.Otworz("SELECT *, WM = CASE WHEN Strona = 1 THEN 'Wn' ELSE 'Ma' END FROM fksRejestrKontrola WHERE JK = @p0 ORDER BY Konto, Co", _JK);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // After an add or edit, the cursor moves to the saved row. Find returns -1 when the
            // UID is not in the reloaded list, and then the position is left unchanged.
            if (uid != Guid.Empty && bs.Find("UID", uid) >= 0)
                bs.Position = bs.Find("UID", uid);
        }

        private void AddEdit(bool addNew)
        {
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                return;
            DataRowView r = bs.Current as DataRowView;
            if (!addNew && r == null)
                return;
            // Guid.Empty opens the dialog for a new rule. After OK, the list reloads and selects
            // the UID that the dialog reports in CurrUID.
            using (F_ZgodnRej_Add f = new F_ZgodnRej_Add(_JK, addNew ? Guid.Empty : (Guid)r["UID"]))
                if (f.ShowDialog() == DialogResult.OK)
                    LoadData(f.CurrUID);
        }

        private void DeleteIt()
        {
            // Nothing is done when the rights check returns true or when no row is current.
            if (CommonInfo.LoginHasAppsRights("D", true, false) || !(bs.Current is DataRowView r))
                return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć tę pozycję?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                AnalizyEkran.Wykonaj("DELETE FROM fksRejestrKontrola WHERE UID = @p0", (Guid)r["UID"]);
                LoadData(Guid.Empty);
            }
        }

        /// <summary>
        /// The amount of a register entry that a rule names: VAT or NETTO of all its lines, or
        /// VAT_rate and NETTO_rate of the lines of that rate.
        /// </summary>
        internal static decimal KwotaRejestru(IEnumerable<DataRow> linie, string co)
        {
            // Co is split at the first underscore only. "VAT" gives one part, so every line counts
            // and KwotaVAT is summed. "NETTO_8" gives "NETTO" and "8", so only lines whose trimmed
            // VAT column equals "8" count and Kwota is summed. A null Co becomes "", which sums
            // Kwota over all lines.
            string[] c = (co ?? "").Split(new[] { '_' }, 2);
            bool vat = c[0] == "VAT";
            // A DBNull amount counts as 0. An entry with no lines comes from the outer join as one
            // row with null amounts, so its total is 0.
            return linie.Where(l => c.Length == 1 || Convert.ToString(l["VAT"]).Trim() == c[1])
                .Sum(l => l[vat ? "KwotaVAT" : "Kwota"] == DBNull.Value ? 0m : Convert.ToDecimal(l[vat ? "KwotaVAT" : "Kwota"]));
        }

        /// <summary>The register entries of the period whose document posts another amount than a rule requires.</summary>
        private void Sprawdz()
        {
            DataTable wynik = new DataTable("Dane");
            // The suffix picks the column type: "i" for int, "d" for decimal, any other suffix for
            // DateTime, and no suffix for string.
            foreach (string c in new[] { "NRej:i", "Faktura", "DataWystawienia:t", "NrDow", "Konto", "Co", "Rejestr:d", "Dekrety:d", "Roznica:d" })
            {
                string[] p = c.Split(':');
                wynik.Columns.Add(p[0], p.Length == 1 ? typeof(string) : p[1] == "i" ? typeof(int) : p[1] == "d" ? typeof(decimal) : typeof(DateTime));
            }
            try
            {
                string okres = Convert.ToString(cbOkres.SelectedValue);
                // The LEFT OUTER JOIN keeps register entries that have no lines; each such entry
                // yields one row with null line fields.
                DataTable linie = AnalizyEkran.Otworz(@"SELECT r.UID, r.NRej, r.Faktura, r.DataWystawienia, s.VAT, s.Kwota, s.KwotaVAT
                    FROM fktRejestr r LEFT OUTER JOIN fktRejestrSzcz s ON s.UID_fktRejestr = r.UID WHERE r.JK = @p0 AND r.VatOkrSpr = @p1", _JK, okres);
                // Only postings of documents linked to a register entry of the same unit and VAT
                // period are read. Strona is normalised to 1 or 0 so it can be compared with the
                // rule's side.
                DataTable dekrety = AnalizyEkran.Otworz(@"SELECT d.UID_fktRejestr, d.NrDow, k.Konto, Strona = CASE WHEN ds.Strona = 1 THEN 1 ELSE 0 END, ds.Kwota
                    FROM fktDowodyKs d INNER JOIN fktDowodyKsSzcz ds ON ds.UID_fktDowodyKs = d.UID INNER JOIN fktPlanKont k ON k.UID = ds.UID_fktPlanKont
                    INNER JOIN fktRejestr r ON r.UID = d.UID_fktRejestr WHERE r.JK = @p0 AND r.VatOkrSpr = @p1", _JK, okres);
                // The rules are the rows currently bound to the top grid, meaning those of the
                // unit last loaded.
                var reguly = ((DataTable)bs.DataSource).Rows.Cast<DataRow>().ToList();
                // Each group holds the lines of one register entry, keyed by the entry's UID.
                foreach (var wpis in linie.Rows.Cast<DataRow>().GroupBy(r => (Guid)r["UID"]))
                {
                    // Entries without any postings are skipped, so an entry that was never posted
                    // produces no difference rows.
                    var dowod = dekrety.Rows.Cast<DataRow>().Where(d => (Guid)d["UID_fktRejestr"] == wpis.Key).ToList();
                    if (dowod.Count == 0)
                        continue;
                    DataRow w0 = wpis.First();
                    foreach (DataRow reg in reguly)
                    {
                        int strona = Convert.ToBoolean(reg["Strona"]) ? 1 : 0;
                        decimal wRejestrze = KwotaRejestru(wpis, Convert.ToString(reg["Co"]));
                        // Postings are summed when they are on the rule's side and
                        // F_PrintFR.PasujeDoMaski accepts their account for the rule's Konto. For
                        // example, a rule "VAT" on Wn, with register VAT 230 and matching Wn
                        // postings of 200, adds a row with Różnica 30.
                        decimal wDekretach = dowod.Where(d => Convert.ToInt32(d["Strona"]) == strona && F_PrintFR.PasujeDoMaski(Convert.ToString(d["Konto"]), Convert.ToString(reg["Konto"])))
                            .Sum(d => Convert.ToDecimal(d["Kwota"]));
                        if (wRejestrze != wDekretach)
                            wynik.Rows.Add(w0["NRej"], w0["Faktura"], w0["DataWystawienia"], dowod[0]["NrDow"], reg["Konto"], reg["Co"], wRejestrze, wDekretach, wRejestrze - wDekretach);
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The result table is bound even after an SqlException, so the lower grid then shows
            // whatever rows were added before the failure.
            bsW.DataSource = wynik;
        }

        private void PrintIt()
        {
            // Printing does nothing until Sprawdz has bound a result table to bsW.
            if (!(bsW.DataSource is DataTable wynik))
                return;
            // Any F_PrintFR already open is closed first, so only one of these report forms is
            // open at a time.
            F_PrintFR frm = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (frm != null) frm.Close();
            frm = new F_PrintFR(F_PrintFR.zest.fk_ZgodnRej);
            frm.Text += "   Kontrola zgodności rejestrów (" + cbOkres.Text + ")";
            frm.CurrJK = _JK;
            frm.CurrOkrSpr = cbOkres.Text;
            frm.DaneSzczegolowe = wynik;
            frm.ReportFriendlyName = "ZgodnRej";
            // The report opens as a child of the same MDI parent as this form.
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
}
