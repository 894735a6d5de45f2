/*
 * Edits one posting line (fktDowodyKsSzcz) of a document. Load hides the optional groups and binds
 * the currency and payment-method lists. Shown runs OpenData, which reads the document header and
 * either prepares a new posting or loads the stored one, while Konto shows only the panels the
 * account's flags ask for. Kurs, Kursy, WybranyKurs and Przelicz keep the chosen rate and the zł
 * amount in step, and _Start silences change handlers while values are filled from code. Searches
 * and typed codes set one partner key that Partnerzy displays. SaveData validates, inserts or
 * updates the row and hands text and rate to an open F_Dokumenty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// One posting (fktDowodyKsSzcz) of a document: account and side, amount in zł or in a
    /// currency at a rate, text, settlement data (counterparty, employee or office, invoice, dates,
    /// payment), OE, JN and order. The fields shown follow the account's flags in the chart of
    /// accounts. Guid.Empty as the posting opens a new one; a locked package opens read-only.
    /// </summary>
    public partial class F_Dekret_Edit
    {
        #region Kontrolki
        /// <summary>
        /// Context menu for tbTresc, attached in the constructor. cmsTresc_Item_Click maps
        /// cmsTresc_OKRES to the invoice number, cmsTresc_NrKolejny, cmsTresc_NrInwentarzowy and
        /// cmsTresc_Nazwa to the partner's name, and cmsTresc_Rodzaj to the partner's code.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsTresc;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_OKRES;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrKolejny;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Rodzaj;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_NrInwentarzowy;
        private System.Windows.Forms.ToolStripMenuItem cmsTresc_Nazwa;
        private System.Windows.Forms.ToolStripMenuItem rORToolStripMenuItem;
        private System.Windows.Forms.Panel panKeys;
        private System.Windows.Forms.Button btnRej;
        private System.Windows.Forms.Button btnPK;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnWK;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProv;
        private norneVia.gnTextBoxCtrl tbVat;
        private norneVia.gnTextBoxCtrl tbKwota;
        private norneVia.gnTextBoxCtrl tbKwotaW;
        private norneVia.gnTextBoxCtrl tbKonto;
        private norneVia.gnTextBoxCtrl tbOE;
        private norneVia.gnTextBoxCtrl tbIlosc;
        private norneVia.gnTextBoxCtrl tbDni;
        private norneVia.gnTextBoxCtrl tbFaktura;
        private norneVia.gnTextBoxCtrl tbKontr;
        private norneVia.gnTextBoxCtrl tbTresc;
        private norneVia.gnTextBoxCtrl tbZlecenie;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.GroupBox grRoz;
        private System.Windows.Forms.Panel panDataZ;
        private norneVia.gnDateTimePicker dtpDataZapl;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panTermin;
        private System.Windows.Forms.Label label15;
        private norneVia.gnComboBoxCtrlEx tbSposobZaplaty;
        private System.Windows.Forms.Label label14;
        private norneVia.gnDateTimePicker dtpTerminZapl;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panDatyW;
        private norneVia.gnDateTimePicker dtpDataWyst;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panFaktura;
        private System.Windows.Forms.Button btnPokaz;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panKontrahent;
        private System.Windows.Forms.Label lblKontr;
        private System.Windows.Forms.Button btnAddKontr;
        private System.Windows.Forms.Panel panRachunek;
        private System.Windows.Forms.Button btnAddRach;
        private norneVia.gnComboBoxCtrlEx tbRachunek;
        private System.Windows.Forms.Label labRachunek;
        private System.Windows.Forms.Button btnKontrahent;
        private System.Windows.Forms.Panel panROR;
        private norneVia.gnComboBoxCtrlEx tbROR;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox grJN_OE;
        private System.Windows.Forms.Panel panOE;
        private System.Windows.Forms.Label lblOE;
        private System.Windows.Forms.Button btnAddOE;
        private System.Windows.Forms.Button btnOE;
        private System.Windows.Forms.Panel panJN2;
        private norneVia.gnComboBoxCtrlEx tbJNc;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panJN1;
        private norneVia.gnComboBoxCtrlEx tbJNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox gbDanePodstawowe;
        private System.Windows.Forms.Panel panKwota;
        private System.Windows.Forms.Panel panSp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblKwota;
        private System.Windows.Forms.Panel panKwotaW;
        private System.Windows.Forms.Panel panLokataW;
        private norneVia.gnComboBoxCtrlEx tbLokata;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblKwotaW;
        private System.Windows.Forms.Panel panWaluta;
        private norneVia.gnDateTimePicker dtpDataTabeli;
        private System.Windows.Forms.Label lblKurs;
        private System.Windows.Forms.Button btnAddKurs;
        private norneVia.gnComboBoxCtrlEx cbKurs;
        private norneVia.gnComboBoxCtrlEx tbWaluta;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAddKonto;
        private System.Windows.Forms.Label lblKonto;
        private norneVia.gnComboBoxCtrl tbStrona;
        private System.Windows.Forms.Label lblBiezacySTan;
        private System.Windows.Forms.Button btnKonto;
        private System.Windows.Forms.FlowLayoutPanel flpHeader;
        private System.Windows.Forms.Panel panTopMain;
        private System.Windows.Forms.CheckBox chWycena;
        private System.Windows.Forms.CheckBox cbTresc;
        private System.Windows.Forms.CheckBox chLokata;
        private System.Windows.Forms.Label LOpis;
        private System.Windows.Forms.Panel panTresc;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox grDod;
        private System.Windows.Forms.Panel panZlecenie;
        private System.Windows.Forms.Button btnZlecenie;
        private System.Windows.Forms.Panel panUser;
        private norneVia.gnTextBoxCtrl tbAktualizacja;
        private norneVia.gnTextBoxCtrl tbUzytkownik;
        private System.Windows.Forms.Button btnDokSekr;
        #endregion

        /// <summary>
        /// Settings kept under the form's Name; it holds the ZmianaTresci flag, read on Load and
        /// written on FormClosed.
        /// </summary>
        private FormSettingStore frmSettings;
        /// <summary>
        /// The document (fktDowodyKs) of the posting. Besides being inserted, it is part of the
        /// UPDATE's WHERE clause, so an existing posting is changed only under this document.
        /// </summary>
        private Guid _UIDDok;
        /// <summary>
        /// A UID with no stored row is swapped in OpenData for a fresh Guid, which becomes the new
        /// row's UID.
        /// </summary>
        private Guid _UIDds;
        /// <summary>
        /// Set only by Konto. Guid.Empty means no matched account: it fails tbKonto validation and
        /// SaveData, and makes btnPokaz, tbFaktura_Leave and the Lokata list lookup do nothing.
        /// </summary>
        private Guid _UIDk = Guid.Empty;
        /// <summary>
        /// Together with _RokObr, limits account lookups to this unit and year; the employee lookup
        /// in tbKontr_Leave also prefers rows of this JK.
        /// </summary>
        private short _JK;
        private string _RokObr;
        private bool _Blokada;
        /// <summary>
        /// True only when OpenData finds no stored row; it makes SaveData insert instead of update.
        /// </summary>
        private bool _New;
        /// <summary>
        /// Starts true, is cleared after OpenData on Shown, and is raised again for the span of
        /// Kurs. While it is true, the handlers for currency, JN object and dates, as well as
        /// Przelicz, return early. This keeps values set from code from being recalculated; for
        /// example, setting the stored issue date would otherwise overwrite the due date from
        /// tbDni.
        /// </summary>
        private bool _Start = true;
        /// <summary>
        /// The account's settlement code, mapped by PartnerRozrachunku; codes 2 and 3 also show the
        /// VAT panel panSp.
        /// </summary>
        private short _Rozrachunki;
        /// <summary>
        /// Account flag that shows the currency controls; it is also one of the conditions for
        /// saving KwotaW and WskWaluty.
        /// </summary>
        private bool _Waluta;
        private string _TypJN = string.Empty;
        /// <summary>
        /// Partner keys: only the one matching the account's partner kind is saved, and the others
        /// are written as NULL.
        /// </summary>
        private int? _IDKontr;
        private int? _IDUrzedu;
        private Guid? _UIDPrac;
        /// <summary>
        /// UID of the open posting this one settles, set by Rozrachunek and saved only for
        /// settlement accounts.
        /// </summary>
        private Guid? _UID_ROR;
        /// <summary>
        /// ID of the chosen tslKursyWalut row. Null means no rate, and then _Kurs and _Przelicznik
        /// are 1.
        /// </summary>
        private int? _WskWaluty;
        private decimal _Kurs = 1;
        private decimal _Przelicznik = 1;
        /// <summary>
        /// Rows bound to cbKurs; Kursy replaces the table on every reload.
        /// </summary>
        private DataTable dtKursy = new DataTable();

        /// <summary>
        /// UIDds may name no stored row, in which case OpenData treats the posting as new.
        /// InitializeComponent must run first because the next lines use tbTresc and the form's
        /// Name. Blokada only takes effect on Shown, after the data is loaded.
        /// </summary>
        public F_Dekret_Edit(Guid UIDd, Guid UIDds, short JK, string RokObr, bool Blokada)
        {
            InitializeComponent();
            _UIDDok = UIDd;
            _UIDds = UIDds;
            _JK = JK;
            _RokObr = RokObr ?? string.Empty;
            _Blokada = Blokada;
            tbTresc.ContextMenuStrip = cmsTresc;
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>The UID of the posting shown; a new one gets its UID when the window opens.</summary>
        public Guid CurrUID
        {
            get { return _UIDds; }
        }

        /// <summary>
        /// Amount in zł of a currency amount at a rate quoted per Przelicznik units, rounded half
        /// away from zero to grosze: 100 at 4.3210 per 1 gives 432.10, 1000 at 3.0123 per 100
        /// gives 30.12.
        /// </summary>
        public static decimal KwotaZl(decimal kwotaW, decimal kurs, decimal przelicznik)
        {
            // Decimal division by zero throws, so a zero factor counts as 1: 50 at 4.2 with factor
            // 0 gives 210.00.
            if (przelicznik == 0) przelicznik = 1;
            return Math.Round(kwotaW * kurs / przelicznik, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>The kind of settlement partner an account's Rozrachunki code asks for.</summary>
        public enum Partner { Brak, Kontrahent, Pracownik, Urzad }

        /// <summary>
        /// 1 and 5 settle with employees, 7 with offices, 2, 3, 4, 6 and 8 with counterparties,
        /// 0 with nobody.
        /// </summary>
        public static Partner PartnerRozrachunku(short rozrachunki)
        {
            switch (rozrachunki)
            {
                case 0: return Partner.Brak;
                case 1:
                case 5: return Partner.Pracownik;
                case 7: return Partner.Urzad;
                // Every other code, including negative values or values above 8, falls to
                // counterparties.
                default: return Partner.Kontrahent;
            }
        }

        #region Słowniki i dane

        /// <summary>
        /// Binds the currency list, built from the distinct currencies in the rate table, and the
        /// payment-method list. Each ends at SelectedIndex -1 so binding does not preselect a row.
        /// It runs on Load, before OpenData sets stored values into these lists.
        /// </summary>
        private void Slowniki()
        {
            DataTable dtWal = DokumentySql.Open("SELECT DISTINCT IDWaluty FROM tslKursyWalut ORDER BY IDWaluty");
            tbWaluta.DisplayMember = "IDWaluty";
            tbWaluta.ValueMember = "IDWaluty";
            tbWaluta.DataSource = dtWal;
            tbWaluta.SelectedIndex = -1;

            DataTable dtSp = DokumentySql.Open("SELECT Nazwa FROM tslSposobyZaplat ORDER BY Nazwa");
            tbSposobZaplaty.DisplayMember = "Nazwa";
            tbSposobZaplaty.ValueMember = "Nazwa";
            tbSposobZaplaty.DataSource = dtSp;
            tbSposobZaplaty.SelectedIndex = -1;
        }

        private void OpenData()
        {
            DataTable dok = DokumentySql.Open(@"SELECT d.NrDow, d.DataDow, d.DataKs, p.NrPaczki FROM fktDowodyKs d
                INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID WHERE d.UID=@p0", _UIDDok);
            // Today is used when the document is not found or has no date.
            DateTime dataDow = DateTime.Today;
            if (dok.Rows.Count > 0)
            {
                LOpis.Text = "Paczka: " + Convert.ToString(dok.Rows[0]["NrPaczki"]) + "    dowód: " + Convert.ToString(dok.Rows[0]["NrDow"]);
                if (dok.Rows[0]["DataDow"] != DBNull.Value)
                    dataDow = (DateTime)dok.Rows[0]["DataDow"];
            }

            DataTable dt = DokumentySql.Open(@"SELECT ds.*, k.Konto FROM fktDowodyKsSzcz ds
                LEFT OUTER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID WHERE ds.UID=@p0", _UIDds);
            dtpDataWyst.Value = dataDow;
            dtpTerminZapl.Value = dataDow;
            dtpDataZapl.Value = dataDow;
            // Rates are looked up as of the day before the document date: a document of day D
            // starts the rate list at D-1 or earlier.
            dtpDataTabeli.Value = dataDow.AddDays(-1);
            if (dt.Rows.Count == 0)
            {
                _New = true;
                // The new Guid is what CurrUID returns and what SaveData inserts; it stays the
                // same if a save fails and is retried.
                _UIDds = Guid.NewGuid();
                // Index 0 of tbStrona stands for Strona 1; SaveData writes true for every index
                // except 1.
                tbStrona.SelectedIndex = 0;
                Text = "Dekret - dodawanie pozycji";
                // The text and the currency rate of the last posting of the same document are
                // offered again.
                F_Dokumenty frmDok = CommonInfo.FindFormOpen("F_Dokumenty") as F_Dokumenty;
                // The offer applies only when the open F_Dokumenty last saved a posting of this
                // same document.
                if (frmDok != null && frmDok.UID_fktDowodyKs == _UIDDok)
                {
                    tbTresc.Text = frmDok.Tresc;
                    // SaveData leaves -1 there when the last posting had no rate, so only a
                    // positive ID is reloaded.
                    if (frmDok.WskW > 0)
                        Kurs(frmDok.WskW);
                }
                tbUzytkownik.Text = CommonInfo.LoginName;
                tbAktualizacja.Text = DateTime.Now.ToString();
                // Zero days keeps the due date equal to the issue date until the user changes
                // either one.
                tbDni.Text = "0";
                return;
            }

            Text = "Dekret - edycja pozycji";
            DataRow r = dt.Rows[0];
            tbKonto.Text = r["Konto"] as string ?? string.Empty;
            // Called before the other fields because it sets _UIDk, _Rozrachunki and _TypJN and
            // binds tbROR and tbJNo, all of which the lines below rely on.
            Konto(tbKonto.Text);
            // A stored Strona of 1 selects index 0; any other value selects index 1.
            tbStrona.SelectedIndex = Convert.ToInt32(r["Strona"]) == 1 ? 0 : 1;
            tbKwota.Text = r["Kwota"] == DBNull.Value ? string.Empty : Convert.ToDecimal(r["Kwota"]).ToString("0.00");
            tbKwotaW.Text = r["KwotaW"] == DBNull.Value ? string.Empty : Convert.ToDecimal(r["KwotaW"]).ToString("0.00");
            tbVat.Text = r["VatSP"] == DBNull.Value ? string.Empty : Convert.ToDecimal(r["VatSP"]).ToString("0.00");
            // Kurs selects the currency, table date and rate of the stored rate row.
            if (r["WskWaluty"] != DBNull.Value)
                Kurs(Convert.ToInt32(r["WskWaluty"]));
            tbTresc.Text = r["Tresc"] as string ?? string.Empty;
            tbOE.Text = r["OE"] as string ?? string.Empty;
            NazwaOE(tbOE.Text);
            // The JN object is found through the stored feature. Because _Start keeps tbJNo's
            // handler quiet, JNCechy is called directly to bind the features before the stored one
            // is selected.
            if (r["UID_fksJNCecha"] != DBNull.Value)
            {
                DataTable c = DokumentySql.Open("SELECT Symbol FROM fksJNCecha WHERE UID=@p0", (Guid)r["UID_fksJNCecha"]);
                if (c.Rows.Count > 0)
                {
                    tbJNo.SelectedValue = c.Rows[0]["Symbol"];
                    JNCechy();
                    tbJNc.SelectedValue = (Guid)r["UID_fksJNCecha"];
                }
            }
            // Shows up to four decimals with trailing zeros dropped: 2.5000 shows as 2.5.
            tbIlosc.Text = r["Ilosc"] == DBNull.Value ? string.Empty : Convert.ToDecimal(r["Ilosc"]).ToString("0.####");
            _IDKontr = r["IDKontrahenta"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["IDKontrahenta"]);
            _IDUrzedu = r["IDUrzedu"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["IDUrzedu"]);
            _UIDPrac = r["UID_tblPracownicy"] == DBNull.Value ? (Guid?)null : (Guid)r["UID_tblPracownicy"];
            _UID_ROR = r["UID_ROR"] == DBNull.Value ? (Guid?)null : (Guid)r["UID_ROR"];
            // Needs _Rozrachunki from Konto to pick which key to show. For counterparties it also
            // fills tbRachunek, so the stored bank account is added to that list only once.
            Partnerzy();
            if (r["Rachunek"] != DBNull.Value)
                UstawRachunek((string)r["Rachunek"]);
            if (r["ROR"] != DBNull.Value)
                tbROR.SelectedValue = r["ROR"];
            tbFaktura.Text = r["Faktura"] as string ?? string.Empty;
            if (r["DataWystawienia"] != DBNull.Value)
                dtpDataWyst.Value = (DateTime)r["DataWystawienia"];
            if (r["TerminZaplaty"] != DBNull.Value)
                dtpTerminZapl.Value = (DateTime)r["TerminZaplaty"];
            // Days are derived from the stored dates: an issue date of day 1 and a due date of day
            // 15 give 14.
            tbDni.Text = DniZaplaty((DateTime)dtpDataWyst.Value, (DateTime)dtpTerminZapl.Value).ToString();
            if (r["SposobZaplaty"] != DBNull.Value)
                tbSposobZaplaty.SelectedValue = r["SposobZaplaty"];
            if (r["DataZaplaty"] != DBNull.Value)
                dtpDataZapl.Value = (DateTime)r["DataZaplaty"];
            tbZlecenie.Text = r["Zlecenie"] as string ?? string.Empty;
            if (r["Lokata"] != DBNull.Value)
            {
                // Checking the box raises chLokata_CheckedChanged, which shows panLokataW.
                chLokata.Checked = true;
                tbLokata.Items.Add((string)r["Lokata"]);
                tbLokata.SelectedIndex = 0;
            }
            tbUzytkownik.Text = r["Uzytkownik"] as string ?? string.Empty;
            // Convert.ToString gives an empty string for DBNull.
            tbAktualizacja.Text = Convert.ToString(r["Aktualizacja"]);
        }

        /// <summary>Whole days from the issue date to the payment date.</summary>
        public static int DniZaplaty(DateTime dataWystawienia, DateTime terminZaplaty)
        {
            // Time of day is dropped; a due date before the issue date gives a negative count.
            return (terminZaplaty.Date - dataWystawienia.Date).Days;
        }

        /// <summary>
        /// Looks the account up among the postable accounts of the unit and year and shows the
        /// fields its flags ask for.
        /// </summary>
        private bool Konto(string konto)
        {
            // Only postable accounts (Wprow=1) of this unit and year match; NULL flags read as 0,
            // and the entered text is trimmed.
            DataTable k = DokumentySql.Open(@"SELECT UID, Nazwa, Rozrachunki=IsNull(Rozrachunki,0), Waluta=IsNull(Waluta,0), TypJN,
                ObiektEwid=IsNull(ObiektEwid,0), Zlecenia=IsNull(Zlecenia,0)
                FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 AND Konto=@p2 AND Wprow=1", _JK, _RokObr, konto.Trim());
            // With no match, _UIDk is cleared and lblKonto asks for an account, while the flags,
            // panels and lists keep their previous state.
            if (k.Rows.Count == 0)
            {
                _UIDk = Guid.Empty;
                lblKonto.Text = konto.Trim().Length == 0 ? "Podaj konto !!!" : "Podaj prawidłowe konto !!!";
                return false;
            }
            DataRow r = k.Rows[0];
            _UIDk = (Guid)r["UID"];
            lblKonto.Text = r["Nazwa"] as string ?? string.Empty;
            _Rozrachunki = Convert.ToInt16(r["Rozrachunki"]);
            _Waluta = Convert.ToBoolean(r["Waluta"]);
            _TypJN = r["TypJN"] as string ?? string.Empty;
            bool oe = Convert.ToBoolean(r["ObiektEwid"]);

            Partner partner = PartnerRozrachunku(_Rozrachunki);
            grRoz.Visible = partner != Partner.Brak;
            panRachunek.Visible = partner == Partner.Kontrahent;
            panSp.Visible = _Rozrachunki == 2 || _Rozrachunki == 3;
            // The ampersand marks the button's access key. Employees and offices are searched
            // through the same button, and only counterparties get the add button and the
            // bank-account panel.
            btnKontrahent.Text = partner == Partner.Pracownik ? "&Pracownik" : partner == Partner.Urzad ? "&Urząd" : "&Kontrahent";
            btnAddKontr.Visible = partner == Partner.Kontrahent;
            panWaluta.Visible = _Waluta;
            panKwotaW.Visible = _Waluta;
            chWycena.Visible = _Waluta;
            chLokata.Visible = _Waluta;
            // The group shows when the account needs an OE, a JN type or both; Ilosc is saved only
            // while this group is visible.
            grJN_OE.Visible = oe || _TypJN.Length > 0;
            panOE.Visible = oe;
            panJN1.Visible = _TypJN.Length > 0;
            panJN2.Visible = _TypJN.Length > 0;
            // Zlecenie is saved only while grDod is visible.
            grDod.Visible = Convert.ToBoolean(r["Zlecenia"]);

            // The ROR list is filtered by the account's settlement code and rebound on every
            // matched account, which drops any earlier selection.
            DataTable dtROR = DokumentySql.Open("SELECT ROR, Napis=ROR+' - '+IsNull(Nazwa,'') FROM fksWykazROR WHERE Rozrachunki=@p0 ORDER BY ROR", _Rozrachunki);
            tbROR.DisplayMember = "Napis";
            tbROR.ValueMember = "ROR";
            tbROR.DataSource = dtROR;
            tbROR.SelectedIndex = -1;
            // Without a JN type, tbJNo keeps its earlier binding, but its panels are hidden and
            // SaveData ignores it.
            if (_TypJN.Length > 0)
            {
                DataTable dtJN = DokumentySql.Open("SELECT Symbol, Napis=Symbol+' - '+IsNull(Nazwa,'') FROM fksJNWykaz WHERE TypJN=@p0 ORDER BY Symbol", _TypJN);
                tbJNo.DisplayMember = "Napis";
                tbJNo.ValueMember = "Symbol";
                tbJNo.DataSource = dtJN;
                tbJNo.SelectedIndex = -1;
            }
            return true;
        }

        /// <summary>
        /// Binds the features of the JN object chosen in tbJNo, with UID as the value. With no
        /// object selected, an empty string is sent as the symbol. Nothing is preselected, and
        /// SaveData stores the feature only when its value is a Guid.
        /// </summary>
        private void JNCechy()
        {
            DataTable dtC = DokumentySql.Open("SELECT UID, Napis=Cecha+' ('+IsNull(Jm,'')+')' FROM fksJNCecha WHERE Symbol=@p0 ORDER BY Cecha",
                tbJNo.SelectedValue as string ?? string.Empty);
            tbJNc.DisplayMember = "Napis";
            tbJNc.ValueMember = "UID";
            tbJNc.DataSource = dtC;
            tbJNc.SelectedIndex = -1;
        }

        private bool NazwaOE(string oe)
        {
            // An empty OE is valid and clears the name.
            if (oe.Trim().Length == 0)
            {
                lblOE.Text = string.Empty;
                return true;
            }
            object n = DokumentySql.Value("SELECT Nazwa FROM fksObiektyEwidencyjne WHERE OE=@p0", oe.Trim());
            // A null result counts as not found: the label says so and false is returned, which
            // tbOE_Leave turns into a search and tbOE_Validating into an error.
            lblOE.Text = n == null ? "Nie ma takiego OE !!!" : Convert.ToString(n);
            return n != null;
        }

        /// <summary>Shows the settlement partner held in _IDKontr, _UIDPrac or _IDUrzedu.</summary>
        private void Partnerzy()
        {
            // Both fields are cleared first, so a partner kind without a key shows nothing.
            lblKontr.Text = string.Empty;
            tbKontr.Text = string.Empty;
            switch (PartnerRozrachunku(_Rozrachunki))
            {
                case Partner.Kontrahent:
                    if (_IDKontr.HasValue)
                    {
                        tbKontr.Text = _IDKontr.Value.ToString();
                        lblKontr.Text = Convert.ToString(DokumentySql.Value("SELECT Nazwa_Firmy FROM tblKlienci WHERE IDOdbiorcy=@p0", _IDKontr.Value));
                        // Bank accounts are reloaded only for counterparties.
                        Rachunki();
                    }
                    break;
                case Partner.Pracownik:
                    if (_UIDPrac.HasValue)
                    {
                        DataTable p = DokumentySql.Open("SELECT NrEto, Nazwisko, Imie FROM tblPracownicy WHERE UID=@p0", _UIDPrac.Value);
                        if (p.Rows.Count > 0)
                        {
                            // Employees are shown by NrEto, not by their UID key.
                            tbKontr.Text = Convert.ToString(p.Rows[0]["NrEto"]);
                            lblKontr.Text = (Convert.ToString(p.Rows[0]["Nazwisko"]) + " " + Convert.ToString(p.Rows[0]["Imie"])).Trim();
                        }
                    }
                    break;
                case Partner.Urzad:
                    if (_IDUrzedu.HasValue)
                    {
                        tbKontr.Text = _IDUrzedu.Value.ToString();
                        lblKontr.Text = Convert.ToString(DokumentySql.Value("SELECT Nazwa FROM fksUrzedyWykaz WHERE ID=@p0", _IDUrzedu.Value));
                    }
                    break;
            }
        }

        /// <summary>The bank accounts already used with the counterparty on earlier postings.</summary>
        private void Rachunki()
        {
            // The list is rebuilt from scratch, so a bank account added by hand disappears when
            // the partner changes.
            tbRachunek.Items.Clear();
            if (!_IDKontr.HasValue) return;
            DataTable r = DokumentySql.Open("SELECT DISTINCT Rachunek FROM fktDowodyKsSzcz WHERE IDKontrahenta=@p0 AND Rachunek IS NOT NULL ORDER BY Rachunek", _IDKontr.Value);
            foreach (DataRow row in r.Rows)
                tbRachunek.Items.Add((string)row["Rachunek"]);
        }

        private void UstawRachunek(string rachunek)
        {
            // Adds the bank account only when it is absent, then selects it, so stored and typed
            // accounts each appear once.
            if (!tbRachunek.Items.Contains(rachunek))
                tbRachunek.Items.Add(rachunek);
            tbRachunek.SelectedItem = rachunek;
        }

        /// <summary>Loads the rate row WskWaluty and selects its currency, date and rate.</summary>
        private void Kurs(int wskWaluty)
        {
            DataTable k = DokumentySql.Open("SELECT ID, IDWaluty, Dzien, Kurs=IsNull(Kurs,1), Przelicznik=IsNull(Przelicznik,1) FROM tslKursyWalut WHERE ID=@p0", wskWaluty);
            // A missing rate row leaves the currency controls as they are.
            if (k.Rows.Count == 0) return;
            // _Start stops tbWaluta's handler from reloading rates for the old table date while
            // the currency is set.
            _Start = true;
            tbWaluta.SelectedValue = k.Rows[0]["IDWaluty"];
            // The table date becomes the rate's own day, so Kursy's list of days up to that date
            // includes this rate, which is then selected by ID.
            dtpDataTabeli.Value = (DateTime)k.Rows[0]["Dzien"];
            Kursy();
            cbKurs.SelectedValue = wskWaluty;
            // WybranyKurs runs after _Start is cleared, so Przelicz can update the zł amount.
            _Start = false;
            WybranyKurs();
        }

        /// <summary>The rates of the chosen currency up to the rate date, the latest first.</summary>
        private void Kursy()
        {
            // Up to 20 rates of the currency dated on or before the table date, newest first. With
            // rates on D-3 and D-1 and a table date of D, the D-1 rate is first and preselected.
            // With no rates, nothing is selected and WybranyKurs resets the rate to 1.
            dtKursy = DokumentySql.Open(@"SELECT TOP 20 ID, Kurs=IsNull(Kurs,1), Przelicznik=IsNull(Przelicznik,1),
                Napis=IsNull(NrTabeli,'')+'  '+CONVERT(varchar(10),Dzien,120)+'  '+CAST(Kurs AS varchar(20))
                FROM tslKursyWalut WHERE IDWaluty=@p0 AND Dzien<=@p1 ORDER BY Dzien DESC",
                tbWaluta.SelectedValue as string ?? string.Empty, ((DateTime)dtpDataTabeli.Value).Date);
            cbKurs.DisplayMember = "Napis";
            cbKurs.ValueMember = "ID";
            cbKurs.DataSource = dtKursy;
            cbKurs.SelectedIndex = dtKursy.Rows.Count > 0 ? 0 : -1;
        }

        private void WybranyKurs()
        {
            // Copies the selected rate row into _WskWaluty, _Kurs and _Przelicznik and
            // recalculates. With nothing selected they fall back to no rate, 1 and 1, and the zł
            // amount is left as typed.
            DataRowView r = cbKurs.SelectedItem as DataRowView;
            if (r == null)
            {
                _WskWaluty = null;
                _Kurs = 1;
                _Przelicznik = 1;
                return;
            }
            _WskWaluty = Convert.ToInt32(r["ID"]);
            _Kurs = Convert.ToDecimal(r["Kurs"]);
            _Przelicznik = Convert.ToDecimal(r["Przelicznik"]);
            Przelicz();
        }

        /// <summary>With a rate chosen, the zł amount follows the currency amount.</summary>
        private void Przelicz()
        {
            // Skipped while filling from code, without a rate, when chWycena says the zł amount is
            // typed by hand, or when no currency amount is entered.
            if (_Start || !_WskWaluty.HasValue || chWycena.Checked || tbKwotaW.TextLength == 0) return;
            tbKwota.Text = KwotaZl(tbKwotaW.TextAsDecimal(), _Kurs, _Przelicznik).ToString("0.00");
        }

        #endregion

        #region Wyszukiwanie

        /// <summary>
        /// Prepares a search dialog without showing it. labels, columns and types pair up by index,
        /// and labels must not be empty because its first entry is the default filter. Only that
        /// filter gets start as its value; a non-empty start switches it to starts-with and
        /// searches at once. The key column is shown only if it is among the displayed columns.
        /// </summary>
        private F_SearchForm Wyszukiwarka(string query, string key, string[] labels, string[] columns, string[] types, string start)
        {
            F_SearchForm frm = new F_SearchForm();
            frm.SearchQuery = query;
            frm.KeyField = key;
            frm.KeyFieldVisble = Array.IndexOf(columns, key) >= 0;
            frm.Fields4Filter = labels;
            frm.FieldsNames = columns;
            frm.Fields4FilterType = types;
            frm.DefaultField = labels[0];
            string[] def = new string[labels.Length];
            for (int i = 0; i < def.Length; i++) def[i] = string.Empty;
            def[0] = start;
            frm.DefaultValues = def;
            if (start.Length > 0)
            {
                frm.DefaultFieldOperand = F_SearchForm.Operands.StartsWith;
                frm.AutoSearch = true;
            }
            frm.ConnectionString = CommonInfo.ConnectionString;
            return frm;
        }

        /// <summary>
        /// A picked account is written to tbKonto and Konto runs again, so the panels follow the
        /// new account; cancelling changes nothing.
        /// </summary>
        private void WyszukajKonto(string poczKonta)
        {
            // Only the unit's postable accounts of the year are offered; the unit and year are
            // filter fields set to the posting's own.
            F_SearchForm frm = Wyszukiwarka("SELECT <DisplayFields> FROM fktPlanKont WHERE (Wprow=1) AND <SearchFields> ORDER BY Konto", "Konto",
                new string[] { "Konto", "Nazwa", "JK", "Rok obrotowy" }, new string[] { "Konto", "Nazwa", "JK", "RokObr" },
                new string[] { "S", "S", "N", "S" }, poczKonta);
            // Replaces the defaults Wyszukiwarka built so the JK and year filters carry this
            // posting's values, while the account filter still starts with poczKonta.
            frm.DefaultValues = new string[] { poczKonta, string.Empty, Convert.ToString(_JK), _RokObr };
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
            {
                tbKonto.Text = Convert.ToString(frm.KeyValue);
                Konto(tbKonto.Text);
            }
        }

        /// <summary>
        /// Searches the partner kind the account's code asks for and stores only the chosen key;
        /// cancelling leaves the keys unchanged. Either way, the display and, if enabled, the text
        /// are refreshed.
        /// </summary>
        private void WyszukajPartnera(string start)
        {
            F_SearchForm frm;
            switch (PartnerRozrachunku(_Rozrachunki))
            {
                case Partner.Pracownik:
                    frm = Wyszukiwarka("SELECT <DisplayFields> FROM tblPracownicy WHERE <SearchFields> ORDER BY Nazwisko, Imie", "UID",
                        new string[] { "Nazwisko", "Imię", "Nr ewid." }, new string[] { "Nazwisko", "Imie", "NrEto" }, new string[] { "S", "S", "N" }, start);
                    // Employees are keyed by UID, so only a Guid result is taken.
                    if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue is Guid)
                        _UIDPrac = (Guid)frm.KeyValue;
                    break;
                case Partner.Urzad:
                    frm = Wyszukiwarka("SELECT <DisplayFields> FROM fksUrzedyWykaz WHERE <SearchFields> ORDER BY Nazwa", "ID",
                        new string[] { "Nazwa urzędu", "Miasto", "Urząd" }, new string[] { "Nazwa", "Miasto", "ID" }, new string[] { "S", "S", "N" }, start);
                    if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
                        _IDUrzedu = Convert.ToInt32(frm.KeyValue);
                    break;
                default:
                    frm = Wyszukiwarka("SELECT <DisplayFields> FROM tblKlienci WHERE <SearchFields> ORDER BY Nazwa_Firmy", "IDOdbiorcy",
                        new string[] { "Nazwa", "NIP", "Miasto", "Nr kontrahenta" }, new string[] { "Nazwa_Firmy", "NIP", "Miasto", "IDOdbiorcy" },
                        new string[] { "S", "S", "S", "N" }, start);
                    if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
                        _IDKontr = Convert.ToInt32(frm.KeyValue);
                    break;
            }
            Partnerzy();
            ZmienTresc();
        }

        private void WyszukajOE(string start)
        {
            F_SearchForm frm = Wyszukiwarka("SELECT <DisplayFields> FROM fksObiektyEwidencyjne WHERE <SearchFields> ORDER BY OE", "OE",
                new string[] { "OE", "Nazwa" }, new string[] { "OE", "Nazwa" }, new string[] { "S", "S" }, start);
            // A picked OE replaces the typed one and its name is shown.
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
            {
                tbOE.Text = Convert.ToString(frm.KeyValue);
                NazwaOE(tbOE.Text);
            }
        }

        /// <summary>
        /// With "Zmieniać treść dekretu" ticked, the text becomes the invoice number and the
        /// partner's name.
        /// </summary>
        private void ZmienTresc()
        {
            // Example: invoice 12/A and partner name Alfa give the text 12/A Alfa, cut to
            // tbTresc.MaxLength; with both empty, the text stays as it was.
            if (!cbTresc.Checked) return;
            string t = (tbFaktura.Text.Trim() + " " + lblKontr.Text.Trim()).Trim();
            if (t.Length > 0)
                tbTresc.Text = t.Length > tbTresc.MaxLength ? t.Substring(0, tbTresc.MaxLength) : t;
        }

        /// <summary>
        /// Links the posting to the open item it settles: a posting on the same account with the
        /// same invoice and partner, on the other side and not yet settled. Its dates come along
        /// for a new posting.
        /// </summary>
        private void Rozrachunek(Guid uidRor)
        {
            // Copies the invoice and terms of the settled posting; a NULL invoice keeps the typed
            // one, and NULL dates keep the current ones.
            DataTable r = DokumentySql.Open("SELECT Faktura, DataWystawienia, TerminZaplaty, SposobZaplaty, ROR FROM fktDowodyKsSzcz WHERE UID=@p0", uidRor);
            // An unknown UID changes nothing, not even _UID_ROR.
            if (r.Rows.Count == 0) return;
            _UID_ROR = uidRor;
            tbFaktura.Text = r.Rows[0]["Faktura"] as string ?? tbFaktura.Text;
            if (r.Rows[0]["DataWystawienia"] != DBNull.Value)
                dtpDataWyst.Value = (DateTime)r.Rows[0]["DataWystawienia"];
            if (r.Rows[0]["TerminZaplaty"] != DBNull.Value)
                dtpTerminZapl.Value = (DateTime)r.Rows[0]["TerminZaplaty"];
            // tbDni follows the copied dates: an issue date of day 3 and a due date of day 33 give
            // 30.
            tbDni.Text = DniZaplaty((DateTime)dtpDataWyst.Value, (DateTime)dtpTerminZapl.Value).ToString();
            if (r.Rows[0]["SposobZaplaty"] != DBNull.Value)
                tbSposobZaplaty.SelectedValue = r.Rows[0]["SposobZaplaty"];
            if (r.Rows[0]["ROR"] != DBNull.Value)
                tbROR.SelectedValue = r.Rows[0]["ROR"];
        }

        #endregion

        #region Zapis

        private void SaveData()
        {
            // Checked here as well as by disabling btnSave, because the Save accelerator in the
            // KeyDown handler also reaches SaveData.
            if (_Blokada)
            {
                MessageBox.Show("Paczka jest zatwierdzona - zmiany nie są możliwe", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // ValidateChildren runs the Validating handlers of enabled, visible controls only, so
            // checks on hidden panels are skipped; the separate _UIDk test keeps a posting from
            // being saved without a matched account.
            if (!ValidateChildren(ValidationConstraints.Enabled | ValidationConstraints.Visible) || _UIDk == Guid.Empty)
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Runs first so the saved zł amount follows the current currency amount and rate, even
            // if tbKwotaW was never left.
            Przelicz();
            decimal kwota = Math.Round(tbKwota.TextAsDecimal(), 2, MidpointRounding.AwayFromZero);
            // Currency data is written only when the account uses currency, chWycena is clear and
            // a rate is chosen; otherwise KwotaW and WskWaluty are NULL.
            bool waluta = _Waluta && !chWycena.Checked && _WskWaluty.HasValue;
            Partner partner = PartnerRozrachunku(_Rozrachunki);
            bool roz = partner != Partner.Brak;
            // Entry n of the array is parameter @pn, so the order must match both statements: 0
            // posting, 1 document, 2 account, 3 side, 5 zł amount, 12 to 14 the partner keys, 25
            // the user. Fields of hidden panels are written as NULL, so switching to an account
            // without them clears them.
            object[] v = new object[]
            {
                _UIDds, _UIDDok, _UIDk, tbStrona.SelectedIndex != 1, tbTresc.Text.Trim(), kwota,
                waluta && tbKwotaW.TextLength > 0 ? (object)Math.Round(tbKwotaW.TextAsDecimal(), 2, MidpointRounding.AwayFromZero) : null,
                waluta ? (object)_WskWaluty.Value : null,
                panSp.Visible && tbVat.TextLength > 0 ? (object)tbVat.TextAsDecimal() : null,
                panOE.Visible && tbOE.TextLength > 0 ? tbOE.Text.Trim() : null,
                panJN2.Visible && tbJNc.SelectedValue is Guid ? tbJNc.SelectedValue : null,
                grJN_OE.Visible && tbIlosc.TextLength > 0 ? (object)tbIlosc.TextAsDecimal() : null,
                roz && partner == Partner.Kontrahent ? (object)_IDKontr : null,
                roz && partner == Partner.Pracownik ? (object)_UIDPrac : null,
                roz && partner == Partner.Urzad ? (object)_IDUrzedu : null,
                roz ? tbROR.SelectedValue : null,
                roz ? (object)_UID_ROR : null,
                roz && tbFaktura.TextLength > 0 ? tbFaktura.Text.Trim() : null,
                roz ? dtpDataWyst.Value : null,
                roz ? dtpTerminZapl.Value : null,
                roz ? tbSposobZaplaty.SelectedValue : null,
                roz ? dtpDataZapl.Value : null,
                roz && partner == Partner.Kontrahent ? tbRachunek.SelectedItem : null,
                grDod.Visible && tbZlecenie.TextLength > 0 ? tbZlecenie.Text.Trim() : null,
                chLokata.Checked ? tbLokata.SelectedItem : null,
                CommonInfo.LoginName
            };
            // The UPDATE keeps UID and document and matches both; Aktualizacja comes from the
            // server's getdate() in both statements.
            string sql = _New
                ? @"INSERT INTO fktDowodyKsSzcz (UID,UID_fktDowodyKs,UID_fktPlanKont,Strona,Tresc,Kwota,KwotaW,WskWaluty,VatSP,OE,UID_fksJNCecha,Ilosc,
                    IDKontrahenta,UID_tblPracownicy,IDUrzedu,ROR,UID_ROR,Faktura,DataWystawienia,TerminZaplaty,SposobZaplaty,DataZaplaty,Rachunek,Zlecenie,Lokata,
                    Aktualizacja,Uzytkownik)
                    VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23,@p24,getdate(),@p25)"
                : @"UPDATE fktDowodyKsSzcz SET UID_fktPlanKont=@p2,Strona=@p3,Tresc=@p4,Kwota=@p5,KwotaW=@p6,WskWaluty=@p7,VatSP=@p8,OE=@p9,UID_fksJNCecha=@p10,
                    Ilosc=@p11,IDKontrahenta=@p12,UID_tblPracownicy=@p13,IDUrzedu=@p14,ROR=@p15,UID_ROR=@p16,Faktura=@p17,DataWystawienia=@p18,TerminZaplaty=@p19,
                    SposobZaplaty=@p20,DataZaplaty=@p21,Rachunek=@p22,Zlecenie=@p23,Lokata=@p24,Aktualizacja=getdate(),Uzytkownik=@p25
                    WHERE UID=@p0 AND UID_fktDowodyKs=@p1";
            // A negative result counts as a failure and keeps the dialog open, without the
            // hand-over below.
            if (DokumentySql.Execute(sql, v) < 0) return;

            // The text, OE and rate are offered again for the next posting of the document.
            F_Dokumenty frmDok = CommonInfo.FindFormOpen("F_Dokumenty") as F_Dokumenty;
            if (frmDok != null)
            {
                // Handing over the document UID is what lets OpenData reuse Tresc and WskW for the
                // next new posting of this document.
                frmDok.UID_fktDowodyKs = _UIDDok;
                frmDok.Konto = tbKonto.Text.Trim();
                frmDok.Tresc = tbTresc.Text.Trim();
                if (tbOE.TextLength > 0) frmDok.OE = tbOE.Text.Trim();
                // -1 marks no rate, since OpenData reuses only positive IDs.
                frmDok.WskW = waluta ? _WskWaluty.Value : -1;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Optional groups start hidden, and Konto shows them once an account is known. The lists
        /// are bound here, before Shown loads stored values into them.
        /// </summary>
        private void F_Dekret_Edit_Load(object sender, EventArgs e)
        {
            cbTresc.Checked = frmSettings.GetSettingValue("ZmianaTresci", 0) == 1;
            grRoz.Visible = false;
            grJN_OE.Visible = false;
            grDod.Visible = false;
            panWaluta.Visible = false;
            panKwotaW.Visible = false;
            Slowniki();
        }

        private void F_Dekret_Edit_Shown(object sender, EventArgs e)
        {
            // _Start is cleared only after OpenData, so handlers react to the user from then on.
            OpenData();
            _Start = false;
            if (_Blokada)
            {
                // A locked package disables btnSave and flpHeader and marks the title as
                // read-only.
                btnSave.Enabled = false;
                flpHeader.Enabled = false;
                Text += " (tylko do odczytu)";
            }
            tbKonto.Focus();
        }

        private void F_Dekret_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Keeps the ZmianaTresci choice for the next time the window opens.
            frmSettings.SetSettingValue("ZmianaTresci", cbTresc.Checked ? 1 : 0);
        }

        private void F_Dekret_Edit_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are mapped through Parametry.accelHash: Exit closes, Save saves, and Search or
            // InsertDict open the search for the focused field (account, partner or OE). Every
            // mapped key is marked handled, even when no search applies, while unmapped keys pass
            // on.
            if (e.Handled) return;
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (!Parametry.accelHash.ContainsKey(ak)) return;
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Save:
                    SaveData();
                    break;
                case Accelerators.Search:
                case Accelerators.InsertDict:
                    if (tbKonto.Focused) WyszukajKonto(tbKonto.Text.Trim());
                    else if (tbKontr.Focused) WyszukajPartnera(string.Empty);
                    else if (tbOE.Focused) WyszukajOE(tbOE.Text.Trim());
                    break;
            }
            e.Handled = true;
        }

        private void btnSave_Click(object sender, EventArgs e) { SaveData(); }
        private void btnExit_Click(object sender, EventArgs e) { Close(); }
        private void btnKonto_Click(object sender, EventArgs e) { WyszukajKonto(string.Empty); }
        private void btnKontrahent_Click(object sender, EventArgs e) { WyszukajPartnera(string.Empty); }
        private void btnOE_Click(object sender, EventArgs e) { WyszukajOE(string.Empty); }
        /// <summary>
        /// btnRej, btnPK, btnOK, btnWK and the add buttons below call the partial methods declared
        /// at the end; btnPK and btnAddKonto both call PlanKont.
        /// </summary>
        private void btnRej_Click(object sender, EventArgs e) { RejestrVAT(); }
        private void btnPK_Click(object sender, EventArgs e) { PlanKont(); }
        private void btnOK_Click(object sender, EventArgs e) { ObrotyKonta(); }
        private void btnWK_Click(object sender, EventArgs e) { WyszukiwanieDekretow(); }
        private void btnAddKonto_Click(object sender, EventArgs e) { PlanKont(); }
        private void btnAddKontr_Click(object sender, EventArgs e) { DodajKontrahenta(); }
        private void btnAddKurs_Click(object sender, EventArgs e) { DodajKurs(); }
        private void btnAddOE_Click(object sender, EventArgs e) { DodajOE(); }

        private void btnAddRach_Click(object sender, EventArgs e)
        {
            // A cancelled InputBox returns an empty string, so nothing is added. All spaces are
            // removed, so 12 3456 7890 becomes 1234567890.
            string rachunek = Microsoft.VisualBasic.Interaction.InputBox("Numer rachunku bankowego kontrahenta", "Rachunek bankowy", string.Empty);
            rachunek = rachunek.Replace(" ", string.Empty).Trim();
            if (rachunek.Length > 0)
                UstawRachunek(rachunek);
        }

        private void tbRachunek_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears the choice, so SaveData writes no Rachunek.
            if (e.KeyCode == Keys.Delete)
                tbRachunek.SelectedIndex = -1;
        }

        /// <summary>The partner's open items on this account, to choose the one this posting settles.</summary>
        private void btnPokaz_Click(object sender, EventArgs e)
        {
            // Needs a matched account. Lists postings with an invoice that are not themselves
            // linked to an item, with filters preset to the typed invoice, the counterparty and
            // this account.
            if (_UIDk == Guid.Empty) return;
            F_SearchForm frm = Wyszukiwarka(@"SELECT <DisplayFields> FROM fktDowodyKsSzcz
                WHERE (UID_ROR IS NULL) AND (Faktura IS NOT NULL) AND <SearchFields> ORDER BY DataWystawienia DESC", "UID",
                new string[] { "Nr faktury", "Data wystawienia", "Kwota", "Kontrahent", "Konto" },
                new string[] { "Faktura", "DataWystawienia", "Kwota", "IDKontrahenta", "UID_fktPlanKont" },
                new string[] { "S", "D", "N", "N", "S" }, tbFaktura.Text.Trim());
            frm.DefaultValues = new string[] { tbFaktura.Text.Trim(), string.Empty, string.Empty,
                _IDKontr.HasValue ? _IDKontr.Value.ToString() : string.Empty, _UIDk.ToString() };
            // The posting being edited cannot be chosen as its own item.
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue is Guid && (Guid)frm.KeyValue != _UIDds)
            {
                Rozrachunek((Guid)frm.KeyValue);
                // Run after linking so the copied invoice number reaches the text.
                ZmienTresc();
            }
        }

        private void btnZlecenie_Click(object sender, EventArgs e)
        {
            // Offers Zlecenie values already used on postings, starting with the typed one.
            F_SearchForm frm = Wyszukiwarka(@"SELECT <DisplayFields> FROM fktDowodyKsSzcz WHERE (Zlecenie IS NOT NULL) AND <SearchFields>", "Zlecenie",
                new string[] { "Zlecenie", "Treść" }, new string[] { "Zlecenie", "Tresc" }, new string[] { "S", "S" }, tbZlecenie.Text.Trim());
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
                tbZlecenie.Text = Convert.ToString(frm.KeyValue);
        }

        /// <summary>Puts the value of the chosen field at the cursor of the text.</summary>
        private void cmsTresc_Item_Click(object sender, EventArgs e)
        {
            // An unmatched sender inserts an empty string, which just removes the selected text.
            string wartosc = string.Empty;
            if (sender == cmsTresc_OKRES) wartosc = tbFaktura.Text.Trim();
            else if (sender == cmsTresc_NrKolejny || sender == cmsTresc_NrInwentarzowy || sender == cmsTresc_Nazwa) wartosc = lblKontr.Text.Trim();
            else if (sender == cmsTresc_Rodzaj) wartosc = tbKontr.Text.Trim();
            tbTresc.SelectedText = wartosc;
        }

        private void tbKonto_Leave(object sender, EventArgs e)
        {
            // An empty box is left for validation. A non-empty account that Konto rejects opens
            // the account search starting with the typed text.
            string konto = tbKonto.Text.Trim();
            if (konto.Length == 0) return;
            if (!Konto(konto))
                WyszukajKonto(konto);
        }

        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            // Cancel keeps focus in tbKonto until an account from the chart of accounts is
            // matched.
            e.Cancel = _UIDk == Guid.Empty;
            if (e.Cancel)
                errorProv.SetError(tbKonto, "Konto musi być podane z planu kont");
        }

        private void tbKonto_Validated(object sender, EventArgs e) { errorProv.SetError(tbKonto, string.Empty); }

        private void tbStrona_SelectedIndexChanged(object sender, EventArgs e) { errorProv.SetError(tbStrona, string.Empty); }

        private void tbStrona_Leave(object sender, EventArgs e)
        {
            // A typed side is matched by its first letter: text starting with M selects index 1,
            // anything else index 0.
            if (tbStrona.SelectedIndex < 0)
                tbStrona.SelectedIndex = tbStrona.Text.Trim().ToUpper().StartsWith("M") ? 1 : 0;
        }

        private void tbKwota_Leave(object sender, EventArgs e)
        {
            // Rounds half away from zero: 12.345 becomes 12.35, and -12.345 becomes -12.35.
            if (tbKwota.TextLength > 0)
                tbKwota.Text = Math.Round(tbKwota.TextAsDecimal(), 2, MidpointRounding.AwayFromZero).ToString("0.00");
        }

        private void tbKwotaW_Leave(object sender, EventArgs e)
        {
            if (tbKwotaW.TextLength == 0) return;
            // After rounding, the zł amount is recalculated from the new currency amount.
            tbKwotaW.Text = Math.Round(tbKwotaW.TextAsDecimal(), 2, MidpointRounding.AwayFromZero).ToString("0.00");
            Przelicz();
        }

        private void tbWaluta_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while filling from code; otherwise the newest rate of the new currency is
            // selected and applied.
            if (_Start) return;
            Kursy();
            WybranyKurs();
        }

        private void tbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;
            // Delete clears the currency and its rates; with no rate selected, WybranyKurs resets
            // the rate to 1.
            tbWaluta.SelectedIndex = -1;
            cbKurs.DataSource = null;
            WybranyKurs();
        }

        private void tbWaluta_Validating(object sender, CancelEventArgs e)
        {
            // A currency is required only when the account uses currency, chWycena is clear and a
            // currency amount is typed.
            e.Cancel = _Waluta && !chWycena.Checked && tbKwotaW.TextLength > 0 && tbWaluta.SelectedIndex < 0;
            if (e.Cancel)
                errorProv.SetError(tbWaluta, "Podaj walutę");
        }

        private void tbWaluta_Validated(object sender, EventArgs e) { errorProv.SetError(tbWaluta, string.Empty); }

        private void dtpDataTabeli_Leave(object sender, EventArgs e)
        {
            // A changed table date reloads the rates and takes the newest one on or before it.
            if (tbWaluta.SelectedIndex < 0) return;
            Kursy();
            WybranyKurs();
        }

        /// <summary>
        /// Applies a rate picked from the list.
        /// </summary>
        private void cbKurs_Leave(object sender, EventArgs e) { WybranyKurs(); }

        private void cbKurs_Validating(object sender, CancelEventArgs e)
        {
            // With a currency chosen and chWycena clear, a rate must be selected.
            e.Cancel = tbWaluta.SelectedIndex >= 0 && !chWycena.Checked && cbKurs.SelectedIndex < 0;
            if (e.Cancel)
                errorProv.SetError(cbKurs, "Brak kursu waluty");
        }

        private void cbKurs_Validated(object sender, EventArgs e) { errorProv.SetError(cbKurs, string.Empty); }

        private void chWycena_CheckedChanged(object sender, EventArgs e)
        {
            // With chWycena ticked, the zł amount is typed directly: the currency and currency
            // amount are disabled, Przelicz does nothing, and SaveData writes no currency data.
            panWaluta.Enabled = !chWycena.Checked;
            tbKwotaW.Enabled = !chWycena.Checked;
        }

        private void chLokata_CheckedChanged(object sender, EventArgs e)
        {
            panLokataW.Visible = chLokata.Checked;
            // The account's earlier Lokata symbols are read only when the box is ticked while the
            // list is empty and an account is matched.
            if (chLokata.Checked && tbLokata.Items.Count == 0 && _UIDk != Guid.Empty)
            {
                DataTable l = DokumentySql.Open("SELECT DISTINCT Lokata FROM fktDowodyKsSzcz WHERE UID_fktPlanKont=@p0 AND Lokata IS NOT NULL ORDER BY Lokata", _UIDk);
                foreach (DataRow r in l.Rows)
                    tbLokata.Items.Add((string)r["Lokata"]);
            }
        }

        private void tbLokata_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears the choice; Insert asks for a new symbol, adds it and selects it.
            if (e.KeyCode == Keys.Delete)
                tbLokata.SelectedIndex = -1;
            else if (e.KeyCode == Keys.Insert)
            {
                string l = Microsoft.VisualBasic.Interaction.InputBox("Symbol lokaty", "Lokata", string.Empty).Trim();
                if (l.Length > 0)
                {
                    tbLokata.Items.Add(l);
                    tbLokata.SelectedItem = l;
                }
            }
        }

        private void tbOE_Leave(object sender, EventArgs e)
        {
            // An OE that is not found opens the OE search from the typed text.
            if (tbOE.TextLength > 0 && !NazwaOE(tbOE.Text))
                WyszukajOE(tbOE.Text.Trim());
        }

        private void tbOE_Validating(object sender, CancelEventArgs e)
        {
            // An unknown OE keeps focus in the box; an empty OE is allowed.
            e.Cancel = tbOE.TextLength > 0 && !NazwaOE(tbOE.Text);
            if (e.Cancel)
                errorProv.SetError(tbOE, "Nie ma takiego obiektu ewidencyjnego");
        }

        private void tbOE_Validated(object sender, EventArgs e) { errorProv.SetError(tbOE, string.Empty); }

        private void tbJNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Features are reloaded only for choices made by the user, not while filling from
            // code.
            if (!_Start) JNCechy();
        }

        private void tbJNc_SelectedIndexChanged(object sender, EventArgs e)
        {
            errorProv.SetError(tbJNc, string.Empty);
        }

        private void tbIlosc_Validating(object sender, CancelEventArgs e)
        {
            decimal d;
            // A comma is read as the decimal point under the invariant culture, so 1,5 and 1.5
            // both pass as 1.5; an empty box is allowed.
            e.Cancel = tbIlosc.TextLength > 0 && !decimal.TryParse(tbIlosc.Text.Replace(",", ".").Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d);
            if (e.Cancel)
                errorProv.SetError(tbIlosc, "Nieprawidłowa ilość");
        }

        private void tbIlosc_Validated(object sender, EventArgs e) { errorProv.SetError(tbIlosc, string.Empty); }

        private void tbTresc_Validating(object sender, CancelEventArgs e)
        {
            // The text must not be blank.
            e.Cancel = tbTresc.Text.Trim().Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbTresc, "Treść dekretu musi być wpisana");
        }

        private void tbTresc_Validated(object sender, EventArgs e) { errorProv.SetError(tbTresc, string.Empty); }

        /// <summary>
        /// Entering selects the whole code so typing replaces it.
        /// </summary>
        private void tbKontr_Enter(object sender, EventArgs e) { tbKontr.SelectAll(); }

        /// <summary>A typed number is looked up; one that is not found opens the list.</summary>
        private void tbKontr_Leave(object sender, EventArgs e)
        {
            // Unchanged text is not looked up again. KodPartnera gives null for employees, so an
            // employee number is checked on every leave.
            if (tbKontr.TextLength == 0 || tbKontr.Text == KodPartnera()) return;
            int nr = tbKontr.TextAsInt();
            object found = null;
            switch (PartnerRozrachunku(_Rozrachunki))
            {
                case Partner.Kontrahent:
                    found = DokumentySql.Value("SELECT IDOdbiorcy FROM tblKlienci WHERE IDOdbiorcy=@p0", nr);
                    if (found != null) _IDKontr = nr;
                    break;
                case Partner.Pracownik:
                    // An employee is found by NrEto among rows with JK 0, NULL or this unit's JK,
                    // preferring the higher JK: with _JK 3 and rows of JK 0 and 3, the JK 3 row
                    // wins.
                    found = DokumentySql.Value("SELECT TOP 1 UID FROM tblPracownicy WHERE NrEto=@p0 AND ((JK=0) OR (IsNull(JK,@p1)=@p1)) ORDER BY IsNull(JK,0) DESC", nr, _JK);
                    if (found != null) _UIDPrac = (Guid)found;
                    break;
                case Partner.Urzad:
                    found = DokumentySql.Value("SELECT ID FROM fksUrzedyWykaz WHERE ID=@p0", nr);
                    if (found != null) _IDUrzedu = nr;
                    break;
            }
            // A number that is not found opens the partner search with no preset text, and the
            // previous key stays until one is chosen.
            if (found == null)
                WyszukajPartnera(string.Empty);
            else
            {
                Partnerzy();
                ZmienTresc();
            }
        }

        private string KodPartnera()
        {
            // The current key as text for counterparties and offices, and null for the other
            // kinds.
            switch (PartnerRozrachunku(_Rozrachunki))
            {
                case Partner.Kontrahent: return _IDKontr.HasValue ? _IDKontr.Value.ToString() : string.Empty;
                case Partner.Urzad: return _IDUrzedu.HasValue ? _IDUrzedu.Value.ToString() : string.Empty;
                default: return null;
            }
        }

        /// <summary>An invoice number typed by hand is matched to the partner's open item on the account.</summary>
        private void tbFaktura_Leave(object sender, EventArgs e)
        {
            if (tbFaktura.TextLength == 0 || _UIDk == Guid.Empty) return;
            // Looks for the oldest unsettled posting on this account with the same invoice on the
            // opposite side, excluding this one. With a counterparty set, that posting must match
            // it too; @p4 is always passed, as 0 when there is none, but is used only with that
            // filter.
            object uid = DokumentySql.Value(@"SELECT TOP 1 UID FROM fktDowodyKsSzcz WHERE UID_fktPlanKont=@p0 AND Faktura=@p1 AND UID<>@p2
                AND UID_ROR IS NULL AND Strona<>@p3" + (_IDKontr.HasValue ? " AND IDKontrahenta=@p4" : string.Empty) + " ORDER BY DataWystawienia",
                _UIDk, tbFaktura.Text.Trim(), _UIDds, tbStrona.SelectedIndex != 1, _IDKontr ?? 0);
            // Links only to a different item, so leaving the box again does not overwrite the
            // copied dates.
            if (uid is Guid && (!_UID_ROR.HasValue || _UID_ROR.Value != (Guid)uid))
                Rozrachunek((Guid)uid);
            // The text is refreshed whether or not an item was found.
            ZmienTresc();
        }

        private void dtpDataWyst_ValueChanged(object sender, EventArgs e)
        {
            if (_Start || dtpDataWyst.Value == null) return;
            // The due date is the issue date plus the days: an issue date of day 10 with 14 days
            // gives day 24. Setting it raises dtpTerminZapl_ValueChanged, which recomputes the
            // same 14.
            dtpTerminZapl.Value = ((DateTime)dtpDataWyst.Value).AddDays(tbDni.TextAsInt());
        }

        /// <summary>
        /// Leaving reapplies the days even when the value did not change.
        /// </summary>
        private void dtpDataWyst_Leave(object sender, EventArgs e) { dtpDataWyst_ValueChanged(sender, e); }

        private void dtpTerminZapl_ValueChanged(object sender, EventArgs e)
        {
            if (_Start || dtpDataWyst.Value == null || dtpTerminZapl.Value == null) return;
            // The days follow a due date changed by hand.
            tbDni.Text = DniZaplaty((DateTime)dtpDataWyst.Value, (DateTime)dtpTerminZapl.Value).ToString();
        }

        private void dtpTerminZapl_Leave(object sender, EventArgs e) { dtpTerminZapl_ValueChanged(sender, e); }

        /// <summary>
        /// A changed day count moves the due date, counted from the issue date.
        /// </summary>
        private void tbDni_Leave(object sender, EventArgs e) { dtpDataWyst_ValueChanged(sender, e); }

        private void tbROR_SelectedIndexChanged(object sender, EventArgs e) { errorProv.SetError(tbROR, string.Empty); }

        #endregion

        #region Okna innych części

        // Joined in their own files once the screens they open are in the build: the VAT register
        // entry, the chart of accounts and account turnover, the posting search, new
        // counterparties, rates and OE.
        partial void RejestrVAT();
        partial void PlanKont();
        partial void ObrotyKonta();
        partial void WyszukiwanieDekretow();
        partial void DodajKontrahenta();
        partial void DodajKurs();
        partial void DodajOE();

        #endregion
    }
}
