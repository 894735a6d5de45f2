/*
 * Lists the cost parts booked on buildings for the unit, fiscal year and optional period chosen at
 * the top, each with the posting it comes from, ordered by building, symbol and posting date. The
 * three lists and the approved-only box reload the grid, and changing the year first refills the
 * periods. The print buttons pass the same filters to F_PrintFR.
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
    /// Ewidencja kosztów na budynkach (Analizy): the costs of a unit's postings split over
    /// buildings (fktRozksiegowanieB) in a fiscal year or one of its periods, with the building,
    /// cost symbol, amounts and the posting they come from; the reports of F_PrintFR list them in
    /// detail, summed or against the postings.
    /// </summary>
    public class F_KosztyBud : Form
    {
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// These start from the application's current context. The constructor overrides them only
        /// with non-empty values and a non-negative unit.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// True until Shown has filled the lists, so that their change events do not reload the
        /// grid meanwhile.
        /// </summary>
        private bool _Start = true;

        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ComboBox cbJedn, cbRok, cbOkres;
        private CheckBox chZatw;

        public F_KosztyBud(string RokObr, string OkrSpr, short JK)
        {
            if (RokObr != string.Empty) _RokObr = RokObr;
            if (OkrSpr != string.Empty) _OkrSpr = OkrSpr;
            if (JK > -1) _JK = JK;
            InitializeComponent();
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>The costs on buildings with their building, cost symbol and posting (this list and F_PrintFR's reports of it).</summary>
        internal const string Koszty = @"SELECT r.UID, b.NrEwid, Adres=Rtrim(IsNull(b.Miasto,''))+', '+Rtrim(IsNull(b.Ulica,''))+' '+IsNull(b.NrDomu,''),
                    r.KosztB, s.Nazwa, r.KwotaNetto, r.KwotaVat, r.Vat, p.OkrSpr, d.NrDow, d.DataKs, k.Konto, ds.Tresc, KwotaDekretu=ds.Kwota
                    FROM fktRozksiegowanieB r
                    INNER JOIN fktDowodyKsSzcz ds ON ds.UID=r.UID_fktDowodyKsSzcz
                    INNER JOIN fktDowodyKs d ON d.UID=ds.UID_fktDowodyKs
                    INNER JOIN fktPaczki p ON p.UID=d.UID_fktPaczki
                    INNER JOIN fktPlanKont k ON k.UID=ds.UID_fktPlanKont
                    LEFT OUTER JOIN cztBudynki b ON b.UID=r.UID_Budynku
                    LEFT OUTER JOIN fksRozksiegowanieB s ON s.KosztB=r.KosztB";

        public void LoadData()
        {
            bs = new BindingSource();
            try
            {
                // An empty @OkrSpr takes the whole year, and @Zatw 0 takes every package. With the
                // box checked, only packages that have a DataZatw are listed.
                bs.DataSource = SlownikiSql.Table(Koszty + @"
                    WHERE p.JK=@JK AND k.RokObr=@RokObr AND (@OkrSpr='' OR p.OkrSpr=@OkrSpr) AND (@Zatw=0 OR p.DataZatw Is Not Null)
                    ORDER BY b.NrEwid, r.KosztB, d.DataKs", "@JK", _JK, "@RokObr", _RokObr ?? string.Empty, "@OkrSpr", _OkrSpr ?? string.Empty, "@Zatw", chZatw.Checked ? 1 : 0);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
        }

        /// <summary>A unit, year or period picked by the user reloads the list.</summary>
        private void Zmiana(object sender, EventArgs e)
        {
            // Only a change in the focused list counts, so refilling the periods in Okresy while
            // the year list has focus does not trigger a second load.
            if (_Start || !((Control)sender).Focused || cbJedn.SelectedValue == null || cbRok.SelectedValue == null) return;
            _JK = Convert.ToInt16(cbJedn.SelectedValue);
            if (sender == cbRok)
            {
                _RokObr = (string)cbRok.SelectedValue;
                Okresy();
            }
            // After a year change this is the period kept or reset by Okresy. The blank item gives
            // an empty period, which means the whole year.
            _OkrSpr = cbOkres.SelectedValue as string ?? string.Empty;
            LoadData();
        }

        /// <summary>The periods of the year; the empty one stands for the whole year.</summary>
        private void Okresy()
        {
            DataTable t = SlownikiSql.Table("SELECT Symbol FROM fksOkresySpraw WHERE dbo.FK_OkrRokObr(Symbol)=@RokObr ORDER BY DataOd DESC", "@RokObr", _RokObr ?? string.Empty);
            // The blank first row stands for the whole year.
            t.Rows.InsertAt(t.NewRow(), 0);
            t.Rows[0]["Symbol"] = string.Empty;
            cbOkres.DisplayMember = cbOkres.ValueMember = "Symbol";
            cbOkres.DataSource = t;
            // The previous period stays selected only if it belongs to the new year; otherwise the
            // whole year is chosen. Quotes are doubled for the filter expression.
            cbOkres.SelectedValue = t.Select("Symbol='" + (_OkrSpr ?? string.Empty).Replace("'", "''") + "'").Length > 0 ? _OkrSpr : string.Empty;
        }

        private void PrintIt(FRPrintingForm.F_PrintFR.zest zest, string tytul)
        {
            // An open print form is closed so that the new one gets this list's report and
            // filters.
            FRPrintingForm.F_PrintFR f = (FRPrintingForm.F_PrintFR)CommonInfo.FindFormOpen("F_PrintFR");
            if (f != null) f.Close();
            f = new FRPrintingForm.F_PrintFR(zest);
            f.Text += "    Ewidencja kosztów na budynkach - " + tytul;
            f.CurrJK = _JK;
            f.CurrRokObr = _RokObr;
            f.CurrOkrSpr = _OkrSpr;
            f.CurrBoolValue = chZatw.Checked;
            f.ReportFriendlyName = zest.ToString();
            f.MdiParent = MdiParent;
            f.Show();
        }

        /// <summary>
        /// The Shown handler fills the unit, year and period lists before clearing _Start, then
        /// loads the grid once.
        /// </summary>
        private void InitializeComponent()
        {
            dgMain = Ekran.Siatka(this, "NrEwid|Budynek|80", "Adres|Adres|200", "KosztB|Koszt|70", "Nazwa|Nazwa kosztu|180", "KwotaNetto|Netto|100|N2",
                "KwotaVat|VAT|90|N2", "Vat|Stawka|50", "OkrSpr|Okres|70", "NrDow|Dokument|110", "DataKs|Data księg.|90|d", "Konto|Konto|90",
                "Tresc|Treść dekretu|200", "KwotaDekretu|Kwota dekretu|100|N2");
            dgMain.Name = "dgMain";
            bindingNavi = Ekran.Nawigator(this);
            bindingNavi.Name = "bindingNavi";
            bindingNavi.Items.Add(new ToolStripSeparator());
            Ekran.Przycisk(bindingNavi, "Wydruk szczegółowy", (s, e) => PrintIt(FRPrintingForm.F_PrintFR.zest.fk_KosztyBud_Szcz, "wydruk szczegółowy"));
            Ekran.Przycisk(bindingNavi, "Wydruk sum", (s, e) => PrintIt(FRPrintingForm.F_PrintFR.zest.fk_KosztyBud_Sum, "sumy"));
            Ekran.Przycisk(bindingNavi, "Kontrola", (s, e) => PrintIt(FRPrintingForm.F_PrintFR.zest.fk_KosztyBud_Kontr, "kontrola rozksięgowania"));
            Ekran.Przycisk(bindingNavi, "CSV", (s, e) => CommonInfo.ExtractDatagridToCSV(dgMain, CommonInfo.CSVSeparator));
            Ekran.Przycisk(bindingNavi, "Odśwież", (s, e) => LoadData());
            Ekran.Przycisk(bindingNavi, "Zamknij", (s, e) => Close());
            Panel panTop = Ekran.Panel(this, 64);
            cbJedn = Ekran.Pole(panTop, "Jednostka:", new ComboBox { Name = "cbJedn", DropDownStyle = ComboBoxStyle.DropDownList }, 8, 5, 300);
            cbRok = Ekran.Pole(panTop, "Rok obrotowy:", new ComboBox { Name = "cbRok", DropDownStyle = ComboBoxStyle.DropDownList }, 460, 5, 100);
            cbOkres = Ekran.Pole(panTop, "Okres:", new ComboBox { Name = "cbOkres", DropDownStyle = ComboBoxStyle.DropDownList }, 8, 33, 100);
            chZatw = new CheckBox { Name = "chZatw", Text = "tylko paczki zatwierdzone", Location = new Point(460, 33), AutoSize = true };
            panTop.Controls.Add(chZatw);
            foreach (ComboBox cb in new[] { cbJedn, cbRok, cbOkres }) cb.SelectedIndexChanged += Zmiana;
            chZatw.CheckedChanged += (s, e) => { if (!_Start) LoadData(); };
            ClientSize = new Size(1200, 560);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 238);
            KeyPreview = true;
            Name = "F_KosztyBud";
            Text = "EWIDENCJA KOSZTÓW NA BUDYNKACH";
            Shown += (s, e) =>
            {
                frmSettings.ApplySettings(this);
                Ekran.Jednostki(cbJedn, _JK);
                Ekran.Okresy(cbRok, _RokObr, true);
                Okresy();
                _Start = false;
                LoadData();
            };
            FormClosed += (s, e) => frmSettings.SaveSettings(this);
            KeyDown += (s, e) => Ekran.Klawisz(this, e, a => { if (a == Accelerators.Refresh) LoadData(); });
        }
    }
}
