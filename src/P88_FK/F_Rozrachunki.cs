/*
 * An analysis window for one settlement account. It shows the Wn, Ma and balance of each partner
 * and employee, taken from the procedure fk_Rozrachunki_Salda. The unit, year and account lists
 * are filled on Shown, before the first LoadData, because LoadData reads its filter from their
 * selected values. A row's turnover opens a single F_Rozrachunki_Obroty window, or refreshes it if
 * it is already open. Printing opens a fresh F_PrintFR for the unit and year.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanroVio;
using norneVia;
using FRPrintingForm;

namespace P88_FK
{
    /// <summary>
    /// Analizy - Pozostałe rozrachunki: on a settlement account (with its analytic accounts) the
    /// balance of each partner and employee of the year: the unsettled items (kartoteka robocza),
    /// the settled ones (archiwum) or all. A row opens its turnover by period (F_Rozrachunki_Obroty).
    /// </summary>
    public class F_Rozrachunki : Form
    {
        private readonly FormSettingStore frmSettings;
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// The defaults come from the application context; a CurrentIDContext of null gives a unit
        /// of -1.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext ?? -1);
        private string _Konto = "";

        private readonly DataGridView dgMain;
        private readonly BindingNavigator bindingNavi;
        private readonly gnComboBoxCtrlEx cbJedn, cbRok, cbKonto;
        private readonly ComboBox cbPozycje;
        private readonly CheckBox chZatw;

        public F_Rozrachunki(string RokObr, short JK, string Konto)
        {
            // An empty RokObr or a negative JK keeps the context value.
            if (RokObr != string.Empty) _RokObr = RokObr;
            if (JK > -1) _JK = JK;
            _Konto = Konto ?? "";
            Name = "F_Rozrachunki";
            Text = "Pozostałe rozrachunki";
            Width = 950;
            Height = 600;
            KeyPreview = true;
            dgMain = AnalizyEkran.Siatka(this, "Typ|K/P|40", "ID|Symbol|80", "Nazwa|Kontrahent / pracownik|330", "Wn|Wn|120|N2", "Ma|Ma|120|N2", "Saldo|Saldo|120|N2");
            Panel pan = AnalizyEkran.Panel(this, 62);
            cbJedn = AnalizyEkran.Pole(pan, "Jednostka:", new gnComboBoxCtrlEx(), 5, 5, 250);
            cbRok = AnalizyEkran.Pole(pan, "Rok obrotowy:", new gnComboBoxCtrlEx(), 380, 5, 100);
            cbKonto = AnalizyEkran.Pole(pan, "Konto:", new gnComboBoxCtrlEx(), 5, 33, 250);
            cbPozycje = AnalizyEkran.Pole(pan, "Pozycje:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 380, 33, 160);
            // The index order matters: LoadData passes it to the procedure as 0 all, 1 unsettled,
            // 2 archived. It starts at 1.
            cbPozycje.Items.AddRange(new object[] { "wszystkie", "kartoteka robocza", "archiwum" });
            cbPozycje.SelectedIndex = 1;
            chZatw = new CheckBox { Text = "tylko z paczek zatwierdzonych", AutoSize = true, Location = new System.Drawing.Point(660, 35) };
            pan.Controls.Add(chZatw);
            bindingNavi = AnalizyEkran.Nawigator(this);
            AnalizyEkran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData());
            AnalizyEkran.Przycisk(bindingNavi, "Obroty", (s, e) => Obroty());
            AnalizyEkran.Przycisk(bindingNavi, "Drukuj", (s, e) => PrintIt());
            AnalizyEkran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain));
            AnalizyEkran.Przycisk(bindingNavi, "Zakończ", (s, e) => Close());
            dgMain.DoubleClick += (s, e) => Obroty();
            frmSettings = new FormSettingStore(Name);
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                AnalizyEkran.Jednostki(cbJedn, _JK);
                AnalizyEkran.Lata(cbRok, _RokObr);
                Konta();
                // The handler is attached only after Konta has filled the list, so filling it does
                // not reload. The Focused check reloads only on the user's own change.
                cbKonto.SelectedIndexChanged += (s1, e1) => { if (cbKonto.Focused) LoadData(); };
                LoadData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => AnalizyEkran.Klawisze(e, Close, odswiez: LoadData, drukuj: PrintIt);
        }

        /// <summary>The settlement accounts of the unit and year.</summary>
        private void Konta()
        {
            // Only accounts whose Rozrachunki value is above 0 are listed. The row whose Konto
            // equals the account passed to the constructor is selected; if none matches, the list
            // keeps its default selection.
            cbKonto.DisplayMember = "Napis";
            cbKonto.ValueMember = "UID";
            cbKonto.DataSource = AnalizyEkran.Otworz(@"SELECT UID, Konto, Napis = Konto + ' ' + ISNULL(Nazwa, '') FROM fktPlanKont
                WHERE JK = @p0 AND RokObr = @p1 AND ISNULL(Rozrachunki, 0) > 0 ORDER BY Konto", _JK, _RokObr);
            foreach (DataRowView r in (DataView)((DataTable)cbKonto.DataSource).DefaultView)
                if (Convert.ToString(r["Konto"]) == _Konto)
                    cbKonto.SelectedValue = r["UID"];
        }

        public void LoadData()
        {
            // The unit and year are read from the lists on every refresh.
            if (cbJedn.SelectedValue != null) _JK = Convert.ToInt16(cbJedn.SelectedValue);
            if (cbRok.SelectedValue != null) _RokObr = Convert.ToString(cbRok.SelectedValue);
            // A new BindingSource is created each time, so with no account selected, or after an
            // SQL error, the grid is shown empty.
            bs = new BindingSource();
            if (cbKonto.SelectedValue is Guid)
            {
                try
                {
                    // The parameters are the account UID, 1 or 0 for approved batches only, and
                    // the Pozycje index.
                    bs.DataSource = AnalizyEkran.Otworz("EXEC fk_Rozrachunki_Salda @p0, @p1, @p2", (Guid)cbKonto.SelectedValue, chZatw.Checked ? 1 : 0, cbPozycje.SelectedIndex);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        private void Obroty()
        {
            DataRowView r = bs.Current as DataRowView;
            if (r == null || !(cbKonto.SelectedValue is Guid)) return;
            // A Typ of "K" marks a partner, identified by its int ID. Any other row is an
            // employee, identified by UIDPrac; the unused key is -1 or Guid.Empty.
            bool kontrahent = Convert.ToString(r["Typ"]) == "K";
            int idKontr = kontrahent ? Convert.ToInt32(r["ID"]) : -1;
            Guid uidPrac = kontrahent ? Guid.Empty : (Guid)r["UIDPrac"];
            // Only one turnover window is kept: a new one is created only if none is open, and
            // both paths then call Ustaw with the current row.
            Form frm = CommonInfo.FindFormOpen("F_Rozrachunki_Obroty");
            if (frm == null)
            {
                frm = new F_Rozrachunki_Obroty(_RokObr, _JK, Convert.ToString(r["Nazwa"]), (Guid)cbKonto.SelectedValue, (byte)cbPozycje.SelectedIndex, chZatw.Checked, idKontr, uidPrac) { MdiParent = MdiParent };
                frm.Show();
            }
            ((F_Rozrachunki_Obroty)frm).Ustaw(_RokObr, _JK, Convert.ToString(r["Nazwa"]), (Guid)cbKonto.SelectedValue, (byte)cbPozycje.SelectedIndex, chZatw.Checked, idKontr, uidPrac);
            frm.BringToFront();
        }

        private void PrintIt()
        {
            // An open print window is closed first, so the new one starts with this unit and year.
            F_PrintFR frm = (F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (frm != null) frm.Close();
            frm = new F_PrintFR(F_PrintFR.zest.fk_PozRoz);
            frm.Text += "   Pozostałe rozrachunki";
            frm.CurrJK = _JK;
            frm.CurrRokObr = _RokObr;
            frm.ReportFriendlyName = "PozRoz";
            frm.MdiParent = MdiParent;
            frm.Show();
        }
    }
}
