/*
 * Runs the VAT register entry window once its controls exist. F_RejestrVAT_Shown loads the lists
 * (Slowniki), opens the entry (OpenData), binds the controls (Wiazania), shows the settings that
 * are not columns (Pokaz) and checks the period lock (SprOkr). The entry row is reached through bs
 * and drv, and the amounts by rate through dtDetail, bsDetail and daStawki, which write each grid
 * change straight to fktRejestrSzcz. SaveData validates and writes the entry, then its rate lines,
 * then links the booking document, marks the secretariat document taken and mirrors the entry into
 * the linked register. The flags _Start, _takIns and _Blokada gate most handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The working part of the VAT register entry: lists, bindings, the amounts by rate, the VAT
    /// period and its lock, the currency, saving (with the linked entry and the document the entry
    /// belongs to), copying and deleting.
    /// </summary>
    public partial class F_RejestrVAT
    {
        /// <summary>
        /// Adapter for the rate lines of _UIDr. It stays null until OpenStawki creates it, and
        /// ZapiszStawki does nothing while it is null.
        /// </summary>
        private SqlDataAdapter daStawki;
        /// <summary>
        /// UID of the copy made by Kopiuj, read by the caller through KopiaUID; it stays Guid.Empty
        /// when no copy was made.
        /// </summary>
        private Guid _UIDrNew = Guid.Empty;

        /// <summary>
        /// The VAT of a net amount at a rate given by its symbol ("23", "8", "5", "0", "zw", "np"),
        /// rounded half away from zero to grosze; a symbol that is no number gives no VAT.
        /// </summary>
        public static decimal KwotaVat(decimal netto, string stawka)
        {
            decimal s;
            // The symbol is trimmed and a trailing percent sign dropped, so "23%" and " 23 " both
            // give 23. A null symbol becomes empty and fails to parse, as "zw" and "np" do.
            if (!decimal.TryParse((stawka ?? string.Empty).Trim().TrimEnd('%'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out s))
                return 0m;
            // Example: 100.05 net at 23 gives 23.0115, rounded to 23.01. Net 0.50 at 23 gives
            // 0.115, which rounds away from zero to 0.12.
            return Math.Round(netto * s / 100m, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// A VAT amount split into its deductible part and the rest: half (50%) or the given
        /// percentage, the deductible part rounded to grosze and the rest taking the remainder.
        /// </summary>
        public static decimal[] PodzialVat(decimal vat, decimal procent)
        {
            // Example: 23.01 VAT at 50 gives 11.505, rounded to 11.51 deductible, leaving 11.50.
            // The two parts always add back exactly to the input because the rest is a plain
            // subtraction.
            decimal odl = Math.Round(vat * procent / 100m, 2, MidpointRounding.AwayFromZero);
            return new decimal[] { odl, vat - odl };
        }

        #region Słowniki

        private void Slowniki()
        {
            // Each register shows as its number and name. Zak comes from the register group's type
            // and separates purchase registers from sales ones; it defaults to false when the
            // group or type is missing.
            dtRej = DokumentySql.Open(@"SELECT w.NRej, Napis=CAST(w.NRej AS varchar(10))+' - '+IsNull(w.Nazwa,''), Zak=IsNull(t.Zak,0)
                FROM fksWykazRej w LEFT OUTER JOIN fksGrupyRej g ON w.GRej=g.GRej LEFT OUTER JOIN dbo.Fn_fkTypyRej() t ON t.Typ=g.Typ ORDER BY w.NRej");
            cbRej.DisplayMember = "Napis";
            cbRej.ValueMember = "NRej";
            cbRej.DataSource = dtRej;
            // The linked-register list is a copy with a blank first row, so an entry can have no
            // linked register. The blank row's NRej is DBNull, which SaveData then writes to
            // NRejP.
            dtRejP = dtRej.Copy();
            DataRow pusty = dtRejP.NewRow();
            pusty["Napis"] = string.Empty;
            dtRejP.Rows.InsertAt(pusty, 0);
            cbRejP.DisplayMember = "Napis";
            cbRejP.ValueMember = "NRej";
            cbRejP.DataSource = dtRejP;

            dtTypF = new DataTable();
            dtTypF.Columns.Add("Typ");
            foreach (string t in new[] { "FaVat", "KOR", "RO", "WEW", "FP", "MK", "VAT_RR" })
                dtTypF.Rows.Add(t);
            cbTyp.DisplayMember = "Typ";
            cbTyp.ValueMember = "Typ";
            cbTyp.DataSource = dtTypF;

            dtPP = new DataTable();
            dtPP.Columns.Add("PP", typeof(bool));
            dtPP.Columns.Add("Napis");
            // The boolean PP column is chosen through a list: false shows as "faktura", true as
            // "zaliczka".
            dtPP.Rows.Add(false, "faktura");
            dtPP.Rows.Add(true, "zaliczka");
            cbPP.DisplayMember = "Napis";
            cbPP.ValueMember = "PP";
            cbPP.DataSource = dtPP;

            dtSposobZaplaty = DokumentySql.Open("SELECT Nazwa FROM tslSposobyZaplat ORDER BY Nazwa");
            cbSposobZaplaty.DisplayMember = "Nazwa";
            cbSposobZaplaty.ValueMember = "Nazwa";
            cbSposobZaplaty.DataSource = dtSposobZaplaty;

            dtRokObr = DokumentySql.Open("SELECT Symbol FROM tblOkresySpraw ORDER BY DataOd DESC");
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DataSource = dtRokObr;
            // Selects the current fiscal year; Okresy then reads the periods of that same _RokObr,
            // not of the list.
            cbRok.SelectedValue = _RokObr;
            Okresy();

            dtWaluta = DokumentySql.Open("SELECT DISTINCT IDWaluty FROM tslKursyWalut ORDER BY IDWaluty");
            // A blank first currency stands for the home currency. SaveData stores a blank
            // IDWaluty as DBNull and clears the currency fields with it.
            DataRow pln = dtWaluta.NewRow();
            pln["IDWaluty"] = string.Empty;
            dtWaluta.Rows.InsertAt(pln, 0);
            tbWaluta.DisplayMember = "IDWaluty";
            tbWaluta.ValueMember = "IDWaluty";
            tbWaluta.DataSource = dtWaluta;
        }

        /// <summary>The reporting periods of the chosen fiscal year, for the VAT period.</summary>
        private void Okresy()
        {
            // A period is listed for a year when its start date lies between the year's DataOd and
            // DataDo; its end date is not checked.
            dtOkrSpr = DokumentySql.Open(@"SELECT o.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo
                WHERE r.Symbol=@p0 ORDER BY o.DataOd", _RokObr);
            cbOkr.DisplayMember = "Symbol";
            cbOkr.ValueMember = "Symbol";
            cbOkr.DataSource = dtOkrSpr;
        }

        /// <summary>The VAT period holding the date, set on the entry.</summary>
        private void OkresVat(DateTime data)
        {
            // Finds the period whose range holds the date. If none does, the entry is left
            // unchanged and the lock is not rechecked.
            object okr = DokumentySql.Value("SELECT Symbol FROM fksOkresySpraw WHERE @p0 BETWEEN DataOd AND DataDo", data.Date);
            if (okr == null) return;
            drv["VatOkrSpr"] = okr;
            // When the date lies in another fiscal year, the year list and its periods are
            // switched first, so cbOkr can show the new period.
            object rok = DokumentySql.Value("SELECT Symbol FROM tblOkresySpraw WHERE @p0 BETWEEN DataOd AND DataDo", data.Date);
            if (rok != null && (string)rok != _RokObr)
            {
                _RokObr = (string)rok;
                cbRok.SelectedValue = _RokObr;
                Okresy();
            }
            // Pushes the new VatOkrSpr into the bound controls before the lock is checked for it.
            bs.ResetBindings(false);
            SprOkr();
        }

        /// <summary>
        /// An entry whose VAT period is locked (DataBlokady reached its end) may not be changed:
        /// saving and the amounts are off and the reason is shown.
        /// </summary>
        private void SprOkr()
        {
            // The flag and message are reset first, so an entry without a period counts as
            // unlocked. With no row or no period the method returns there and leaves the button
            // states as they were.
            _Blokada = false;
            lBlokada.Text = string.Empty;
            if (drv == null || drv["VatOkrSpr"] == DBNull.Value) return;
            DataTable o = DokumentySql.Open("SELECT DataDo, DataBlokady FROM fksOkresySpraw WHERE Symbol=@p0", (string)drv["VatOkrSpr"]);
            // A period is locked when its DataBlokady is on or after its DataDo. For example, a
            // period ending on the 31st with DataBlokady on the 31st is locked, while one with
            // DataBlokady on the 15th is not.
            if (o.Rows.Count > 0 && o.Rows[0]["DataBlokady"] != DBNull.Value && (DateTime)o.Rows[0]["DataBlokady"] >= (DateTime)o.Rows[0]["DataDo"])
            {
                _Blokada = true;
                lBlokada.Text = "Okres VAT " + (string)drv["VatOkrSpr"] + " jest zablokowany";
            }
            // Entries written by RejestrPowiazany carry both UIDp and NRejP, so they cannot be
            // saved from this window; a save of their source rewrites them anyway.
            btnSave.Enabled = !_Blokada && !(drv["UIDp"] != DBNull.Value && drv["NRejP"] != DBNull.Value);
            btnSave1.Enabled = btnSave.Enabled;
            // Deleting also requires _takIns to be false.
            btnDel.Enabled = btnSave.Enabled && !_takIns;
        }

        /// <summary>Shows the currency fields when the entry is in a currency.</summary>
        private void WalutaTN(bool valid)
        {
            lblKurs.Visible = valid;
            dtpDataTabeli.Visible = valid;
            tbKurs.Visible = valid;
            btnAddKurs.Visible = valid;
            lblKwotaW.Visible = valid;
            tbKwotaW.Visible = valid;
            lblDetailWWal.Visible = valid;
            dgDetailWVAT.Visible = valid;
            // Without a currency, _Kurs and _Przelicznik return to 1. Those are the values the
            // rate-line conversion in CellEndEdit and the amount conversion on leaving tbKwotaW
            // then use.
            if (!valid)
            {
                _Kurs = decimal.One;
                _Przelicznik = decimal.One;
            }
        }

        /// <summary>The rates of the entry's currency up to the rate date, the entry's own selected.</summary>
        private void KursyWalut()
        {
            string waluta = drv == null ? string.Empty : drv["IDWaluty"] as string ?? string.Empty;
            // A null rate date falls back to today.
            DateTime dzien = dtpDataTabeli.Value is DateTime ? (DateTime)dtpDataTabeli.Value : DateTime.Today;
            // Loads the 20 most recent rates of the currency on or before that day, newest first.
            // A missing Kurs or Przelicznik reads as 1.
            dtKurs = DokumentySql.Open(@"SELECT TOP 20 ID, Kurs=IsNull(Kurs,1), Przelicznik=IsNull(Przelicznik,1),
                Napis=IsNull(NrTabeli,'')+'  '+CONVERT(varchar(10),Dzien,120)+'  '+CAST(Kurs AS varchar(20))
                FROM tslKursyWalut WHERE IDWaluty=@p0 AND Dzien<=@p1 ORDER BY Dzien DESC", waluta, dzien.Date);
            // Clearing DataSource first lets the display and value members be set before the new
            // table is bound.
            tbKurs.DataSource = null;
            tbKurs.DisplayMember = "Napis";
            tbKurs.ValueMember = "ID";
            tbKurs.DataSource = dtKurs;
            // The entry's stored rate is kept only if it is among the 20 loaded; otherwise the
            // newest rate is taken. Either way WybranyKurs then writes the chosen ID into
            // WskWaluty.
            if (drv != null && drv["WskWaluty"] != DBNull.Value && dtKurs.Select("ID=" + Convert.ToInt32(drv["WskWaluty"])).Length > 0)
                tbKurs.SelectedValue = drv["WskWaluty"];
            else
                tbKurs.SelectedIndex = dtKurs.Rows.Count > 0 ? 0 : -1;
            WybranyKurs();
        }

        private void WybranyKurs()
        {
            // Copies the chosen rate into _Kurs and _Przelicznik and stores its ID on the entry.
            // With nothing selected or no row, the previous values stay.
            DataRowView r = tbKurs.SelectedItem as DataRowView;
            if (r == null || drv == null) return;
            _Kurs = Convert.ToDecimal(r["Kurs"]);
            _Przelicznik = Convert.ToDecimal(r["Przelicznik"]);
            drv["WskWaluty"] = r["ID"];
        }

        #endregion

        #region Dane

        /// <summary>Binds the entry's columns to their controls.</summary>
        private void Wiazania()
        {
            // Lists, dates and check boxes write into the row as soon as they change
            // (OnPropertyChanged).
            cbRej.DataBindings.Add("SelectedValue", bs, "NRej", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
            cbPP.DataBindings.Add("SelectedValue", bs, "PP", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFaktura.DataBindings.Add("Text", bs, "Faktura", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFaktura.MaxLength = Math.Max(dt.Columns["Faktura"].MaxLength, 1);
            // The counterparty number is written only on validation. That happens before
            // tbKontr.Validated reloads the name, documents and invoices from drv.
            tbKontr.DataBindings.Add("Text", bs, "IDKontrahenta", true, DataSourceUpdateMode.OnValidation);
            dtpDataWyst.DataBindings.Add("Value", bs, "DataWystawienia", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataSprz.DataBindings.Add("Value", bs, "DataSprzedazy", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpTerminZapl.DataBindings.Add("Value", bs, "TerminZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            cbSposobZaplaty.DataBindings.Add("SelectedValue", bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);
            cbOkr.DataBindings.Add("SelectedValue", bs, "VatOkrSpr", true, DataSourceUpdateMode.OnPropertyChanged);
            tbWaluta.DataBindings.Add("SelectedValue", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged);
            // Amounts are written on validation and shown with two decimals. SaveData calls
            // Validate first, so an amount still being typed is pushed in.
            tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnValidation, null, "0.00");
            tbKwotaW.DataBindings.Add("Text", bs, "KwotaW", true, DataSourceUpdateMode.OnValidation, null, "0.00");
            tbKosztyM.DataBindings.Add("Text", bs, "KosztyM", true, DataSourceUpdateMode.OnValidation, null, "0.00");
            tbClo.DataBindings.Add("Text", bs, "Clo", true, DataSourceUpdateMode.OnValidation, null, "0.00");
            tbPodatekI.DataBindings.Add("Text", bs, "PodatekI", true, DataSourceUpdateMode.OnValidation, null, "0.00");
            tbAkcyza.DataBindings.Add("Text", bs, "Akcyza", true, DataSourceUpdateMode.OnValidation, null, "0.00");
            // A DBNull flag shows as unchecked.
            chMP.DataBindings.Add("Checked", bs, "MP", true, DataSourceUpdateMode.OnPropertyChanged, false);
            chW2.DataBindings.Add("Checked", bs, "W2", true, DataSourceUpdateMode.OnPropertyChanged, false);
            chKorP.DataBindings.Add("Checked", bs, "KorP", true, DataSourceUpdateMode.OnPropertyChanged, false);
            tbOpisZw.DataBindings.Add("Text", bs, "OpisZw", true, DataSourceUpdateMode.OnPropertyChanged);
            tbFakturaK.DataBindings.Add("Text", bs, "FakturaK", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataWystK.DataBindings.Add("Value", bs, "DataWystawieniaK", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataSprzK.DataBindings.Add("Value", bs, "DataSprzedazyK", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataOd.DataBindings.Add("Value", bs, "DataOdK", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpDataDo.DataBindings.Add("Value", bs, "DataDoK", true, DataSourceUpdateMode.OnPropertyChanged);
            tbPozDz.DataBindings.Add("Text", bs, "IDSekr", true, DataSourceUpdateMode.OnValidation);
            // Each JPK box is bound to the column named after it without its first two letters,
            // for example chGTU_01 to GTU_01 and chIMP to IMP. Renaming one of these controls
            // changes the column it edits.
            foreach (CheckBox c in new[] { chGTU_01, chGTU_02, chGTU_03, chGTU_04, chGTU_05, chGTU_06, chGTU_07, chGTU_08, chGTU_09, chGTU_10,
                chGTU_11, chGTU_12, chGTU_13, chSW, chEE, chTP, chTT_WNT, chTT_D, chMR_T, chMR_UZ, chI42, chI63, chB_SPV, chB_SPV_DOSTAWA,
                chB_MPV_PROWIZJA, chMPP, chIMP })
                c.DataBindings.Add("Checked", bs, c.Name.Substring(2), true, DataSourceUpdateMode.OnPropertyChanged, false);
            // The purchase-side MPP and TP boxes share the MPP and TP columns with the sale-side
            // chMPP and chTP. RodzajRejestru shows only one of the two panels.
            chMPPz.DataBindings.Add("Checked", bs, "MPP", true, DataSourceUpdateMode.OnPropertyChanged, false);
            chTmpp.DataBindings.Add("Checked", bs, "TP", true, DataSourceUpdateMode.OnPropertyChanged, false);
            // The user and last change are display only; SaveData fills both columns.
            tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
            tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
        }

        /// <summary>Shows the settings that are not a single column: exemption, JPK type, the register kind.</summary>
        private void Pokaz()
        {
            // TypZw 0 to 3 maps to none, A, B and C, with DBNull counting as 0. A value above 3
            // leaves all four boxes clear.
            byte zw = drv["TypZw"] == DBNull.Value ? (byte)0 : Convert.ToByte(drv["TypZw"]);
            chBez.Checked = zw == 0;
            chA.Checked = zw == 1;
            chB.Checked = zw == 2;
            chC.Checked = zw == 3;
            // TypJPK maps 0 to 3 onto the four radio buttons in the same way.
            byte jpk = drv["TypJPK"] == DBNull.Value ? (byte)0 : Convert.ToByte(drv["TypJPK"]);
            T0.Checked = jpk == 0;
            T1.Checked = jpk == 1;
            T2.Checked = jpk == 2;
            T3.Checked = jpk == 3;
            // With no NRejP, the list is moved to its blank first row.
            cbRejP.SelectedValue = drv["NRejP"] == DBNull.Value ? (object)DBNull.Value : drv["NRejP"];
            if (drv["NRejP"] == DBNull.Value) cbRejP.SelectedIndex = 0;
            RodzajRejestru();
            Kontrahent();
            // The day count is derived back from the dates: issued on the 1st and due on the 15th
            // gives 14.
            if (drv["DataWystawienia"] != DBNull.Value && drv["TerminZaplaty"] != DBNull.Value)
                tbDni.Text = ((DateTime)drv["TerminZaplaty"] - (DateTime)drv["DataWystawienia"]).Days.ToString();
        }

        /// <summary>Purchases show the purchase markers, sales the sale ones.</summary>
        private void RodzajRejestru()
        {
            DataRowView r = cbRej.SelectedItem as DataRowView;
            // _Zakup comes from the Zak column of the selected register. With nothing selected it
            // is false, and the sale layout is shown.
            _Zakup = r != null && Convert.ToBoolean(r["Zak"]);
            panSprzJPK.Visible = !_Zakup;
            panZakJPK.Visible = _Zakup;
            panImport.Visible = _Zakup;
            lblDost.Text = _Zakup ? "Data wpływu" : "Data sprzedaży";
        }

        /// <summary>The counterparty's name, NIP and last bank account.</summary>
        private void Kontrahent()
        {
            // Every counterparty field is cleared first, so an entry without a counterparty shows
            // blanks.
            lblKontr.Text = string.Empty;
            lblNIP.Text = string.Empty;
            tbKontoK.Text = string.Empty;
            tbNazwaK.Text = string.Empty;
            lBrak.Text = string.Empty;
            lblStatusVAT.Text = string.Empty;
            lblStatusVATUE.Text = string.Empty;
            if (drv == null || drv["IDKontrahenta"] == DBNull.Value) return;
            int id = Convert.ToInt32(drv["IDKontrahenta"]);
            DataTable k = DokumentySql.Open("SELECT Nazwa_Firmy, NIP, IDKraju FROM tblKlienci WHERE IDOdbiorcy=@p0", id);
            // An unknown number shows a warning in place of the name; lblNIP and the account stay
            // blank.
            if (k.Rows.Count == 0)
            {
                lblKontr.Text = "Nie ma takiego kontrahenta !!!";
                return;
            }
            lblKontr.Text = k.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty;
            NIP = k.Rows[0]["NIP"] as string ?? string.Empty;
            Kraj = k.Rows[0]["IDKraju"] as string ?? string.Empty;
            lblNIP.Text = "NIP: " + NIP;
            // A country other than PL marks an EU taxpayer; an empty country clears the mark.
            chbPodatnikUE.Checked = Kraj.Length > 0 && Kraj != "PL";
            // The account shown is the most recently updated non-null one used for this
            // counterparty in fktDowodyKsSzcz.
            object rach = DokumentySql.Value("SELECT TOP 1 Rachunek FROM fktDowodyKsSzcz WHERE IDKontrahenta=@p0 AND Rachunek IS NOT NULL ORDER BY Aktualizacja DESC", id);
            if (rach == null)
                lBrak.Text = "brak rachunku";
            else
                tbKontoK.Text = (string)rach;
        }

        /// <summary>The amounts of the entry by VAT rate, the line UIDs selected.</summary>
        private void OpenStawki(Guid UIDs)
        {
            // A new table is made on each call, so reloading drops unsaved rate rows. If loading
            // fails, the table stays empty and the computed columns are still added.
            dtDetail = new DataTable();
            try
            {
                // Loads the rate lines of _UIDr ordered by the rate symbol as text, so "23" comes
                // before "5". The UIDs argument only chooses the selected line afterwards.
                daStawki = DokumentySql.Adapter("SELECT UID, UID_fktRejestr, VAT, GVat, Kwota, KwotaVAT, KwotaW, KwotaWVAT FROM fktRejestrSzcz WHERE UID_fktRejestr=@p0 ORDER BY VAT", _UIDr);
                daStawki.Fill(dtDetail);
                // Insert and update stamp Aktualizacja with the server time and the login as user.
                // Both commands share the parameter list built below.
                daStawki.InsertCommand = new SqlCommand(@"INSERT INTO fktRejestrSzcz (UID, UID_fktRejestr, VAT, GVat, Kwota, KwotaVAT, KwotaW, KwotaWVAT, Aktualizacja, Uzytkownik)
                    VALUES (@UID, @UID_fktRejestr, @VAT, @GVat, @Kwota, @KwotaVAT, @KwotaW, @KwotaWVAT, getdate(), @Uzytkownik)", CommonInfo.Conn);
                daStawki.UpdateCommand = new SqlCommand(@"UPDATE fktRejestrSzcz SET VAT=@VAT, GVat=@GVat, Kwota=@Kwota, KwotaVAT=@KwotaVAT, KwotaW=@KwotaW,
                    KwotaWVAT=@KwotaWVAT, Aktualizacja=getdate(), Uzytkownik=@Uzytkownik WHERE UID=@UID", CommonInfo.Conn);
                daStawki.DeleteCommand = new SqlCommand("DELETE FROM fktRejestrSzcz WHERE UID=@UID", CommonInfo.Conn);
                foreach (SqlCommand c in new[] { daStawki.InsertCommand, daStawki.UpdateCommand })
                {
                    c.Parameters.Add("@UID", SqlDbType.UniqueIdentifier, 0, "UID");
                    c.Parameters.Add("@UID_fktRejestr", SqlDbType.UniqueIdentifier, 0, "UID_fktRejestr");
                    c.Parameters.Add("@VAT", SqlDbType.NVarChar, 10, "VAT");
                    c.Parameters.Add("@GVat", SqlDbType.NVarChar, 10, "GVat");
                    c.Parameters.Add("@Kwota", SqlDbType.Decimal, 0, "Kwota");
                    c.Parameters.Add("@KwotaVAT", SqlDbType.Decimal, 0, "KwotaVAT");
                    c.Parameters.Add("@KwotaW", SqlDbType.Decimal, 0, "KwotaW");
                    c.Parameters.Add("@KwotaWVAT", SqlDbType.Decimal, 0, "KwotaWVAT");
                    // The user is a fixed value rather than a row column; a null login is sent as
                    // DBNull.
                    c.Parameters.AddWithValue("@Uzytkownik", (object)CommonInfo.LoginName ?? DBNull.Value);
                }
                // Delete matches the row's original UID, the only version a deleted row still has.
                daStawki.DeleteCommand.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier, 0, "UID") { SourceVersion = DataRowVersion.Original });
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
            }
            // The gross columns are computed by the table as net plus VAT, with a missing part
            // counted as 0. They are not in the adapter's commands, so they are never written.
            dtDetail.Columns.Add("Brutto", typeof(decimal), "IsNull(Kwota,0)+IsNull(KwotaVAT,0)");
            dtDetail.Columns.Add("BruttoW", typeof(decimal), "IsNull(KwotaW,0)+IsNull(KwotaWVAT,0)");
            // Both grids and the navigator share one BindingSource, so they move together over the
            // same rows.
            bsDetail = new BindingSource { DataSource = dtDetail };
            dgDetail.DataSource = bsDetail;
            dgDetailWVAT.DataSource = bsDetail;
            bindingNavi.BindingSource = bsDetail;
            if (UIDs != Guid.Empty)
            {
                // Reselects the given line after the reload. A UID that is not found leaves the
                // first row current.
                int poz = bsDetail.Find("UID", UIDs);
                if (poz >= 0) bsDetail.Position = poz;
            }
            Sumy();
        }

        /// <summary>Totals of the amounts by rate; the entry's amount follows their gross total.</summary>
        private void Sumy()
        {
            // Deleted rows are skipped, and DBNull amounts count as 0. For example, lines of
            // 100.00/23.00 and 50.00/4.00 give 150.00 net, 27.00 VAT and 177.00 gross.
            decimal n = 0, v = 0;
            foreach (DataRow r in dtDetail.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                n += r["Kwota"] == DBNull.Value ? 0 : (decimal)r["Kwota"];
                v += r["KwotaVAT"] == DBNull.Value ? 0 : (decimal)r["KwotaVAT"];
            }
            lNetto.Text = n.ToString("N2");
            lVat.Text = v.ToString("N2");
            lBrutto.Text = (n + v).ToString("N2");
        }

        private void DodajStawke()
        {
            // Nothing is added on a locked period or while _takIns is set.
            if (_Blokada || _takIns) return;
            // Ends any grid edit first, so a half-typed cell is committed before the new row is
            // added.
            dgDetail.EndEdit();
            DataRowView r = (DataRowView)bsDetail.AddNew();
            bsDetail.Position = bsDetail.IndexOf(r);
            // A new line defaults to rate 23 with zero amounts. It is written later by
            // ZapiszStawki, for example after a cell edit, not here.
            r["UID"] = Guid.NewGuid();
            r["UID_fktRejestr"] = _UIDr;
            r["VAT"] = "23";
            r["Kwota"] = 0m;
            r["KwotaVAT"] = 0m;
            bsDetail.EndEdit();
            dgDetail.Focus();
        }

        private void ZapiszStawki()
        {
            // Without an adapter nothing is written.
            if (daStawki == null) return;
            dgDetail.EndEdit();
            bsDetail.EndEdit();
            // Writes only the changed rows: new lines are inserted, edited ones updated and
            // removed ones deleted. The totals are then redrawn.
            daStawki.Update(dtDetail);
            Sumy();
        }

        /// <summary>Splits the VAT of the current rate line: the deductible part stays, the rest goes to a line of group "nie".</summary>
        private void Rozksieguj(decimal procent)
        {
            // Works on the current line only, and does nothing on a locked period or with no line
            // selected.
            if (_Blokada || bsDetail == null || bsDetail.Current == null) return;
            dgDetail.EndEdit();
            DataRowView r = (DataRowView)bsDetail.Current;
            // Net and VAT are split by the same percentage. At 50, a line of 100.00/23.00 keeps
            // 50.00/11.50 and the new line gets 50.00/11.50. At 80, it keeps 80.00/18.40 and the
            // new line gets 20.00/4.60.
            decimal[] p = PodzialVat(r["KwotaVAT"] == DBNull.Value ? 0 : (decimal)r["KwotaVAT"], procent);
            decimal[] n = PodzialVat(r["Kwota"] == DBNull.Value ? 0 : (decimal)r["Kwota"], procent);
            DataRowView x = (DataRowView)bsDetail.AddNew();
            bsDetail.Position = bsDetail.IndexOf(x);
            x["UID"] = Guid.NewGuid();
            x["UID_fktRejestr"] = _UIDr;
            // The new line keeps the rate of the split line and is marked with group "nie".
            x["VAT"] = r["VAT"];
            x["GVat"] = "nie";
            x["Kwota"] = n[1];
            x["KwotaVAT"] = p[1];
            r["Kwota"] = n[0];
            r["KwotaVAT"] = p[0];
            bsDetail.EndEdit();
            // The split is saved at once, with both lines in one adapter update.
            ZapiszStawki();
        }

        #endregion

        #region Zapis

        private bool Sprawdz()
        {
            // Every missing field gets its own error mark before the method returns, so the user
            // sees all gaps at once.
            errorProv.Clear();
            bool ok = true;
            // Register, invoice number, counterparty, issue date and VAT period are required;
            // other columns may stay empty.
            if (cbRej.SelectedValue == null || cbRej.SelectedValue == DBNull.Value) { errorProv.SetError(cbRej, "Wybierz rejestr"); ok = false; }
            if (tbFaktura.Text.Trim().Length == 0) { errorProv.SetError(tbFaktura, "Podaj numer faktury"); ok = false; }
            if (drv["IDKontrahenta"] == DBNull.Value) { errorProv.SetError(tbKontr, "Podaj kontrahenta"); ok = false; }
            if (drv["DataWystawienia"] == DBNull.Value) { errorProv.SetError(dtpDataWyst, "Podaj datę wystawienia"); ok = false; }
            if (drv["VatOkrSpr"] == DBNull.Value) { errorProv.SetError(cbOkr, "Podaj okres VAT"); ok = false; }
            return ok;
        }

        /// <summary>
        /// Saves the entry and its amounts by rate, ties the document it was opened for to it, and
        /// keeps the linked entry (another register, NRejP) in step. Returns whether it was saved.
        /// </summary>
        private bool SaveData()
        {
            // A locked period or a disabled Save button stops saving before anything is pushed.
            // The button is disabled for entries written by RejestrPowiazany or when the rights
            // check in Shown fails.
            if (_Blokada || !btnSave.Enabled) return false;
            // Validate pushes the value of the focused control whose binding updates on
            // validation, such as an amount still being typed.
            Validate();
            dgDetailWVAT.EndEdit();
            bs.EndEdit();
            // drv is read again from bs after EndEdit, so the steps below work on the current row.
            drv = (DataRowView)bs.Current;
            if (!Sprawdz())
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The exemption boxes and JPK radio buttons are not bound to columns, so they are
            // turned into codes here: A=1, B=2, C=3, otherwise 0.
            drv["TypZw"] = chA.Checked ? 1 : chB.Checked ? 2 : chC.Checked ? 3 : 0;
            drv["TypJPK"] = T1.Checked ? 1 : T2.Checked ? 2 : T3.Checked ? 3 : 0;
            drv["NRejP"] = cbRejP.SelectedValue ?? DBNull.Value;
            // For purchases the second date is the receipt date, so it is also copied into
            // DataWplywu.
            if (_Zakup && drv["DataSprzedazy"] != DBNull.Value) drv["DataWplywu"] = drv["DataSprzedazy"];
            // A blank currency is stored as DBNull, together with its rate ID and its currency
            // amount.
            if ((drv["IDWaluty"] as string ?? string.Empty).Length == 0)
            {
                drv["IDWaluty"] = DBNull.Value;
                drv["WskWaluty"] = DBNull.Value;
                drv["KwotaW"] = DBNull.Value;
            }
            drv["Uzytkownik"] = CommonInfo.LoginName;
            drv["Aktualizacja"] = DateTime.Now;
            // Ends the edit so the values set above are in the row before da writes it.
            bs.EndEdit();
            try
            {
                // The entry is written before its rate lines. An SQL error in either step is
                // reported and false is returned, so the later steps do not run.
                da.Update(dt);
                ZapiszStawki();
            }
            catch (SqlException ex)
            {
                CommonInfo.SQLErrorHandlerMsg(ex);
                return false;
            }
            // Ties the booking document given by _UIDd to this entry, but only if that document
            // has no register entry yet.
            if (_UIDd != Guid.Empty)
                DokumentySql.Execute("UPDATE fktDowodyKs SET UID_fktRejestr=@p1 WHERE UID=@p0 AND UID_fktRejestr IS NULL", _UIDd, _UIDr);
            // Marks the secretariat document as taken, so DokumentySekretariatu no longer lists
            // it.
            if (drv["IDSekr"] != DBNull.Value)
                DokumentySql.Execute("UPDATE tblSekretariat SET Pobrany=true WHERE ID=@p0", Convert.ToInt32(drv["IDSekr"]));
            RejestrPowiazany();
            if (frmMain != null && drv["IDKontrahenta"] != DBNull.Value)
                frmMain.OstatniIDklienta = Convert.ToInt32(drv["IDKontrahenta"]);
            // After a save, deleting and the rate panel become available.
            _takIns = false;
            _ID = 0;
            panVat.Enabled = true;
            btnDel.Enabled = true;
            dt.AcceptChanges();
            return true;
        }

        /// <summary>
        /// The entry in the linked register (NRejP) is a copy of this one in that register, made or
        /// brought up to date on every save, with the same amounts by rate; without NRejP it goes.
        /// </summary>
        private void RejestrPowiazany()
        {
            // The mirror is found by its UIDp pointing at this entry.
            object uidp = DokumentySql.Value("SELECT UID FROM fktRejestr WHERE UIDp=@p0", _UIDr);
            if (drv["NRejP"] == DBNull.Value)
            {
                // With no linked register, an existing mirror is deleted together with its rate
                // lines.
                if (uidp is Guid)
                    DokumentySql.Execute("DELETE FROM fktRejestrSzcz WHERE UID_fktRejestr=@p0; DELETE FROM fktRejestr WHERE UID=@p0", (Guid)uidp);
                return;
            }
            Guid u = uidp is Guid ? (Guid)uidp : Guid.NewGuid();
            // A missing mirror is first inserted with its key fields only; the update below fills
            // the rest.
            if (!(uidp is Guid))
                DokumentySql.Execute("INSERT INTO fktRejestr (UID, JK, NRej, UIDp) VALUES (@p0, @p1, @p2, @p3)", u, _JK, Convert.ToInt32(drv["NRejP"]), _UIDr);
            // Copies the listed header columns from this entry (s) into the mirror. The mirror's
            // register becomes NRejP and its own NRejP becomes this entry's register, so each
            // names the other. Exemption, JPK, import and correction columns are not copied.
            DokumentySql.Execute(@"UPDATE fktRejestr SET NRej=@p1, NRejP=s.NRej, Faktura=s.Faktura, Typ=s.Typ, IDKontrahenta=s.IDKontrahenta,
                DataWystawienia=s.DataWystawienia, DataSprzedazy=s.DataSprzedazy, DataWplywu=s.DataWplywu, TerminZaplaty=s.TerminZaplaty,
                SposobZaplaty=s.SposobZaplaty, VatOkrSpr=s.VatOkrSpr, Kwota=s.Kwota, KwotaW=s.KwotaW, IDWaluty=s.IDWaluty, WskWaluty=s.WskWaluty,
                Aktualizacja=s.Aktualizacja, Uzytkownik=s.Uzytkownik
                FROM fktRejestr s WHERE s.UID=@p2 AND fktRejestr.UID=@p0", u, Convert.ToInt32(drv["NRejP"]), _UIDr);
            // The mirror's rate lines are replaced by fresh copies with new UIDs, keeping the
            // source lines' user.
            DokumentySql.Execute(@"DELETE FROM fktRejestrSzcz WHERE UID_fktRejestr=@p0;
                INSERT INTO fktRejestrSzcz (UID, UID_fktRejestr, VAT, GVat, Kwota, KwotaVAT, KwotaW, KwotaWVAT, Aktualizacja, Uzytkownik)
                SELECT newid(), @p0, VAT, GVat, Kwota, KwotaVAT, KwotaW, KwotaWVAT, getdate(), Uzytkownik FROM fktRejestrSzcz WHERE UID_fktRejestr=@p1", u, _UIDr);
        }

        private void Usun()
        {
            // Deleting is refused on a locked period, while _takIns is set or without a row, and
            // it needs the user's confirmation.
            if (_Blokada || _takIns || drv == null) return;
            if (MessageBox.Show("Czy na pewno chcesz usunąć pozycję rejestru VAT ?", "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Booking documents are unlinked first. Then the rate lines and headers of this entry
            // and of its mirror (UIDp) are deleted, lines before headers.
            DokumentySql.Execute(@"UPDATE fktDowodyKs SET UID_fktRejestr=NULL WHERE UID_fktRejestr=@p0;
                DELETE FROM fktRejestrSzcz WHERE UID_fktRejestr IN (SELECT UID FROM fktRejestr WHERE UID=@p0 OR UIDp=@p0);
                DELETE FROM fktRejestr WHERE UID=@p0 OR UIDp=@p0", _UIDr);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>A copy of the entry, with its amounts by rate, as a new entry opened in its place.</summary>
        private void Kopiuj()
        {
            // The copy is made from the stored row, so unsaved edits are not copied; it is refused
            // while _takIns is set.
            if (_takIns || drv == null) return;
            Guid u = Guid.NewGuid();
            // The copy gets a new UID, the server time and the login, and takes the rate lines
            // with new UIDs. It does not take NRejP, the JPK flags, the import, correction or
            // secretariat columns, or MP, W2, KorP and PP.
            DokumentySql.Execute(@"INSERT INTO fktRejestr (UID, JK, NRej, Faktura, Typ, IDKontrahenta, DataWystawienia, DataSprzedazy, DataWplywu, TerminZaplaty,
                SposobZaplaty, VatOkrSpr, Kwota, KwotaW, IDWaluty, WskWaluty, TypZw, OpisZw, TypJPK, Aktualizacja, Uzytkownik)
                SELECT @p1, JK, NRej, Faktura, Typ, IDKontrahenta, DataWystawienia, DataSprzedazy, DataWplywu, TerminZaplaty, SposobZaplaty, VatOkrSpr,
                Kwota, KwotaW, IDWaluty, WskWaluty, TypZw, OpisZw, TypJPK, getdate(), @p2 FROM fktRejestr WHERE UID=@p0;
                INSERT INTO fktRejestrSzcz (UID, UID_fktRejestr, VAT, GVat, Kwota, KwotaVAT, KwotaW, KwotaWVAT, Aktualizacja, Uzytkownik)
                SELECT newid(), @p1, VAT, GVat, Kwota, KwotaVAT, KwotaW, KwotaWVAT, getdate(), @p2 FROM fktRejestrSzcz WHERE UID_fktRejestr=@p0",
                _UIDr, u, CommonInfo.LoginName);
            // The window closes with OK, and the caller can reach the copy through KopiaUID.
            _UIDrNew = u;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// -1 means no secretariat document was given.
        /// </summary>
        private int _IDSekrStart = -1;

        /// <summary>A secretariat document to fill a new entry from when the window opens.</summary>
        public int IDSekr
        {
            // Write-only: F_RejestrVAT_Shown fills an entry with _takIns set from this document.
            set { _IDSekrStart = value; }
        }

        /// <summary>The UID of the copy made by "Kopiuj pozycję", or Guid.Empty.</summary>
        public Guid KopiaUID
        {
            get { return _UIDrNew; }
        }

        #endregion

        #region Sekretariat i kontrahent

        /// <summary>
        /// Builds a search dialog. The labels and types describe the filter fields, and the columns
        /// are the displayed ones. The key column is visible only when it is among them, and the
        /// first label is the default filter.
        /// </summary>
        private F_SearchForm Wyszukiwarka(string query, string key, string[] labels, string[] columns, string[] types)
        {
            F_SearchForm frm = new F_SearchForm();
            frm.SearchQuery = query;
            frm.KeyField = key;
            frm.KeyFieldVisble = Array.IndexOf(columns, key) >= 0;
            frm.Fields4Filter = labels;
            frm.FieldsNames = columns;
            frm.Fields4FilterType = types;
            frm.DefaultField = labels[0];
            frm.ConnectionString = CommonInfo.ConnectionString;
            return frm;
        }

        private void WyszukajKontrahenta()
        {
            F_SearchForm frm = Wyszukiwarka("SELECT <DisplayFields> FROM tblKlienci WHERE <SearchFields> ORDER BY Nazwa_Firmy", "IDOdbiorcy",
                new[] { "Nazwa", "NIP", "Miasto", "Nr kontrahenta" }, new[] { "Nazwa_Firmy", "NIP", "Miasto", "IDOdbiorcy" }, new[] { "S", "S", "S", "N" });
            // A chosen counterparty is written to drv and the bindings refreshed. Unlike typing
            // the number, this path does not reload the secretariat documents or the corrected
            // invoices.
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
            {
                drv["IDKontrahenta"] = Convert.ToInt32(frm.KeyValue);
                bs.ResetBindings(false);
                Kontrahent();
            }
        }

        /// <summary>
        /// Fills the entry from the secretariat's document IDSekr: invoice, dates, counterparty,
        /// amount and the register it is meant for.
        /// </summary>
        private void Podstaw(int idSekr)
        {
            // An unknown document number changes nothing.
            DataTable s = DokumentySql.Open("SELECT * FROM tblSekretariat WHERE ID=@p0", idSekr);
            if (s.Rows.Count == 0) return;
            DataRow r = s.Rows[0];
            drv["IDSekr"] = idSekr;
            // Only non-null document fields overwrite the entry, so a blank field keeps what was
            // typed.
            foreach (string c in new[] { "Faktura", "DataWystawienia", "DataSprzedazy", "TerminZaplaty", "IDKontrahenta", "Kwota", "IDWaluty" })
                if (r[c] != DBNull.Value) drv[c] = r[c];
            // The register is taken from the document only while _takIns is set, so an entry
            // without it keeps its register.
            if (r["NRej"] != DBNull.Value && _takIns) drv["NRej"] = r["NRej"];
            bs.ResetBindings(false);
            // The issue date then picks the VAT period, which also rechecks the lock.
            if (drv["DataWystawienia"] != DBNull.Value) OkresVat((DateTime)drv["DataWystawienia"]);
            Kontrahent();
        }

        private void WyszukajSekretariat()
        {
            F_SearchForm frm = Wyszukiwarka("SELECT <DisplayFields> FROM tblSekretariat WHERE <SearchFields> ORDER BY DataWplywu DESC", "ID",
                new[] { "Nr faktury", "Kontrahent", "Nr kancelaryjny", "Nr pozycji" }, new[] { "Faktura", "NazwaKontrahenta", "NrKancelaryjny", "ID" },
                new[] { "S", "S", "S", "N" });
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
                Podstaw(Convert.ToInt32(frm.KeyValue));
        }

        /// <summary>The secretariat's documents of the counterparty not taken into a register yet.</summary>
        private void DokumentySekretariatu()
        {
            // Cleared first, so a missing counterparty leaves no stale list.
            cbLogF.DataSource = null;
            if (drv == null || drv["IDKontrahenta"] == DBNull.Value) return;
            // Only documents not yet taken (Pobrany false) are listed, oldest first.
            dtLogF = DokumentySql.Open(@"SELECT ID, Napis=IsNull(Faktura,'')+'  '+IsNull(NrKancelaryjny,'') FROM tblSekretariat
                WHERE IDKontrahenta=@p0 AND Pobrany=false ORDER BY DataWplywu", Convert.ToInt32(drv["IDKontrahenta"]));
            cbLogF.DisplayMember = "Napis";
            cbLogF.ValueMember = "ID";
            cbLogF.DataSource = dtLogF;
            // Nothing is preselected, so btnPodstaw falls back to the number typed in tbPozDz.
            cbLogF.SelectedIndex = -1;
        }

        /// <summary>Offers the counterparty's invoices in this register as the corrected one.</summary>
        private void FakturyKorygowane()
        {
            cbFaktKor.DataSource = null;
            if (drv == null || drv["IDKontrahenta"] == DBNull.Value) return;
            // Lists other entries of the same counterparty with the same JK, newest first; the
            // entry itself is excluded.
            dtFakt = DokumentySql.Open(@"SELECT UID, Faktura, DataWystawienia, DataSprzedazy FROM fktRejestr
                WHERE IDKontrahenta=@p0 AND JK=@p1 AND UID<>@p2 ORDER BY DataWystawienia DESC", Convert.ToInt32(drv["IDKontrahenta"]), _JK, _UIDr);
            cbFaktKor.DisplayMember = "Faktura";
            cbFaktKor.ValueMember = "UID";
            cbFaktKor.DataSource = dtFakt;
            cbFaktKor.SelectedIndex = -1;
        }

        #endregion

        #region Zdarzenia

        /// <summary>Wires the controls to the handlers below; InitializeComponent ends with it.</summary>
        private void Zdarzenia()
        {
            // Loading happens in Shown, after the window is on screen.
            Shown += F_RejestrVAT_Shown;
            // The last-counterparty setting is saved on close, whatever the dialog result.
            FormClosed += (s, e) => { frmSettings.SetSettingValue("ZapIDKontr", cmsUstawienia_ZapIDKontr.Checked ? 1 : 0); frmSettings.SaveSettings(this); };
            KeyDown += F_RejestrVAT_KeyDown;
            // Closes with OK only when SaveData succeeds.
            btnSave.Click += (s, e) => { if (SaveData()) { DialogResult = DialogResult.OK; Close(); } };
            // Keeps the window open after a successful save, changes the title and reloads the
            // rate lines of the saved entry.
            btnSave1.Click += (s, e) => { if (SaveData()) { Text = "Rejestr VAT - pozycja zapisana"; OpenStawki(Guid.Empty); dgDetail.Focus(); } };
            btnExit.Click += (s, e) => Close();
            btnDel.Click += (s, e) => Usun();
            btnCopy.Click += (s, e) => Kopiuj();
            btnKontrahent.Click += (s, e) => WyszukajKontrahenta();
            btnAddKlient.Click += (s, e) => DodajKlienta();
            btnAddKurs.Click += (s, e) => DodajKurs();
            // Runs after the binding has written the number, so the three lookups read the new
            // IDKontrahenta.
            tbKontr.Validated += (s, e) => { Kontrahent(); DokumentySekretariatu(); FakturyKorygowane(); };
            btnCheckKAS.Click += (s, e) =>
            {
                // Shows the result of CommonInfo.IsValidNIP on the counterparty's NIP in green or
                // red.
                bool ok = CommonInfo.IsValidNIP(NIP);
                lblStatusVAT.Text = ok ? "NIP prawidłowy" : "NIP nieprawidłowy";
                lblStatusVAT.ForeColor = ok ? Color.Green : Color.Red;
            };
            btnCheckVIES.Click += (s, e) =>
            {
                // Spaces and dashes are removed and letters upper-cased. Only the shape is
                // checked: two leading letters and more than four characters. For example, "de 123
                // 456" becomes "DE123456" with code DE, while "1234567890" fails.
                string n = (NIP ?? string.Empty).Replace(" ", string.Empty).Replace("-", string.Empty).ToUpperInvariant();
                bool ok = n.Length > 4 && char.IsLetter(n[0]) && char.IsLetter(n[1]) && n.Substring(2).Length >= 2;
                lblStatusVATUE.Text = ok ? "numer VAT UE z kodem kraju " + n.Substring(0, 2) : "brak numeru VAT UE";
                lblStatusVATUE.ForeColor = ok ? Color.Green : Color.Red;
            };
            btnBank.Click += (s, e) =>
            {
                // Without a counterparty there is nothing to search.
                if (drv == null || drv["IDKontrahenta"] == DBNull.Value) return;
                F_SearchForm frm = Wyszukiwarka("SELECT DISTINCT <DisplayFields> FROM fktDowodyKsSzcz WHERE (Rachunek IS NOT NULL) AND <SearchFields>", "Rachunek",
                    new[] { "Rachunek", "Kontrahent" }, new[] { "Rachunek", "IDKontrahenta" }, new[] { "S", "N" });
                // The search is pre-filtered to the counterparty's number. The chosen account only
                // goes into the text box, which is not bound to the entry.
                frm.DefaultValues = new[] { string.Empty, Convert.ToString(drv["IDKontrahenta"]) };
                if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null) { tbKontoK.Text = Convert.ToString(frm.KeyValue); lBrak.Text = string.Empty; }
            };
            // _Start keeps these handlers quiet while the lists are filled and bound.
            cbRej.SelectedIndexChanged += (s, e) => { if (!_Start) RodzajRejestru(); };
            // Only a change made while the list has focus reloads the periods.
            cbRok.SelectedIndexChanged += (s, e) => { if (!_Start && cbRok.Focused && cbRok.SelectedValue is string) { _RokObr = (string)cbRok.SelectedValue; Okresy(); } };
            cbOkr.SelectedIndexChanged += (s, e) => { if (!_Start && cbOkr.Focused) SprOkr(); };
            dtpDataWyst.Leave += (s, e) =>
            {
                // Leaving the issue date fills an empty sale date with it and sets the due date.
                // While _takIns is set it also picks the VAT period.
                if (drv == null || drv["DataWystawienia"] == DBNull.Value) return;
                if (drv["DataSprzedazy"] == DBNull.Value) drv["DataSprzedazy"] = drv["DataWystawienia"];
                // For example, issue day 1 with 14 in the day field gives a due date on day 15.
                drv["TerminZaplaty"] = ((DateTime)drv["DataWystawienia"]).AddDays(tbDni.TextAsInt());
                if (_takIns) OkresVat((DateTime)drv["DataWystawienia"]);
                bs.ResetBindings(false);
            };
            tbDni.Leave += (s, e) =>
            {
                if (drv == null || drv["DataWystawienia"] == DBNull.Value) return;
                // Changing the day count recomputes the due date from the issue date.
                drv["TerminZaplaty"] = ((DateTime)drv["DataWystawienia"]).AddDays(tbDni.TextAsInt());
                bs.ResetBindings(false);
            };
            tbWaluta.SelectedIndexChanged += (s, e) =>
            {
                if (_Start || drv == null) return;
                // A blank currency hides the currency fields and resets the rate to 1; any other
                // currency loads its rates.
                bool w = (tbWaluta.SelectedValue as string ?? string.Empty).Length > 0;
                WalutaTN(w);
                if (w) KursyWalut();
            };
            dtpDataTabeli.Leave += (s, e) => { if (!_Start) KursyWalut(); };
            // Only a choice made while the list has focus takes the new rate; KursyWalut handles
            // selections made in code.
            tbKurs.SelectedIndexChanged += (s, e) => { if (!_Start && tbKurs.Focused) WybranyKurs(); };
            tbKwotaW.Leave += (s, e) =>
            {
                if (drv == null || tbKwotaW.TextLength == 0) return;
                // The home-currency amount is recomputed from the currency amount with the current
                // rate and converter.
                tbKwota.Text = F_Dekret_Edit.KwotaZl(tbKwotaW.TextAsDecimal(), _Kurs, _Przelicznik).ToString("0.00");
            };
            // The four exemption boxes act as one group: clicking a box checks it and clears the
            // other three.
            foreach (CheckBox c in new[] { chBez, chA, chB, chC })
                c.Click += (s, e) => { foreach (CheckBox x in new[] { chBez, chA, chB, chC }) x.Checked = x == s; };
            // The amount label follows the MR_UZ marker.
            chMR_UZ.CheckedChanged += (s, e) => lblKwota.Text = chMR_UZ.Checked ? _kwotaMarza : _kwotaTekst;
            btnPodstaw.Click += (s, e) =>
            {
                // A document picked in the list takes precedence over the number typed in tbPozDz.
                if (cbLogF.SelectedValue != null) Podstaw(Convert.ToInt32(cbLogF.SelectedValue));
                else if (tbPozDz.TextLength > 0) Podstaw(tbPozDz.TextAsInt());
            };
            cmsSekr_Wyszukaj.Click += (s, e) => WyszukajSekretariat();
            cmsSekr_Niepobrane.Click += (s, e) =>
            {
                // Opens the pending-documents window for the current register, or -1 without one,
                // in choice mode; a chosen document fills the entry.
                using (F_RejestrVATkp frm = new F_RejestrVATkp(cbRej.SelectedValue == null ? -1 : Convert.ToInt32(cbRej.SelectedValue)))
                {
                    frm.Wybor = true;
                    if (frm.ShowDialog() == DialogResult.OK && frm.CurrID > -1) Podstaw(frm.CurrID);
                }
            };
            cmsPokazPozSekr_Obrazy.Click += (s, e) =>
            {
                if (drv == null || drv["IDSekr"] == DBNull.Value) return;
                // Both document views need a stored IDSekr.
                using (TorsaTec.F_PodgladDok frm = new TorsaTec.F_PodgladDok(connLogito, Convert.ToInt32(drv["IDSekr"]), "Sekretariat", TorsaTec.F_PodgladDok.OperRights.View))
                    frm.ShowDialog();
            };
            cmsPokazPozSekr_Szcz.Click += (s, e) =>
            {
                if (drv == null || drv["IDSekr"] == DBNull.Value) return;
                F_SekretariatPoz frm = new F_SekretariatPoz(Convert.ToInt32(drv["IDSekr"]), _JK);
                frm.MdiParent = MdiParent;
                frm.Show();
            };
            btnFaktuta.Click += (s, e) =>
            {
                // Copies the number and dates of the invoice chosen in cbFaktKor into the
                // correction fields.
                DataRowView f = cbFaktKor.SelectedItem as DataRowView;
                if (f == null || drv == null) return;
                drv["FakturaK"] = f["Faktura"];
                drv["DataWystawieniaK"] = f["DataWystawienia"];
                drv["DataSprzedazyK"] = f["DataSprzedazy"];
                bs.ResetBindings(false);
            };
            btnAdd.Click += (s, e) => DodajStawke();
            btnEdit.Click += (s, e) => { dgDetail.Focus(); if (dgDetail.CurrentCell != null) dgDetail.BeginEdit(true); };
            // Removing a line saves at once.
            btnDelete.Click += (s, e) => { if (!_Blokada && bsDetail != null && bsDetail.Current != null) { bsDetail.RemoveCurrent(); ZapiszStawki(); } };
            // Reloads from the database, dropping unsaved line changes.
            btnRefresh.Click += (s, e) => OpenStawki(Guid.Empty);
            rozksięgujVAt50ToolStripMenuItem.Click += (s, e) => Rozksieguj(50m);
            cmsOpcje_50.Click += (s, e) => Rozksieguj(50m);
            EventHandler wsk = (s, e) =>
            {
                decimal p;
                // Asks for a percentage, 100 by default; text that does not parse does nothing.
                // For example, 80 keeps 80% of the line deductible and moves 20% to a new line.
                if (decimal.TryParse(Microsoft.VisualBasic.Interaction.InputBox("Wskaźnik odliczenia VAT (%)", "Rozksięgowanie VAT", "100"), out p))
                    Rozksieguj(p);
            };
            rozksiegujWgWskaźnikaToolStripMenuItem.Click += wsk;
            cmsOpcje_Wsk.Click += wsk;
            dgDetail.CellEndEdit += (s, e) =>
            {
                DataRowView r = bsDetail.Current as DataRowView;
                if (r == null) return;
                // Only edits of the net amount or the rate recompute VAT. A VAT typed by hand
                // stays until one of those two changes.
                string col = dgDetail.Columns[e.ColumnIndex].DataPropertyName;
                if (col == "Kwota" || col == "VAT")
                {
                    r["KwotaVAT"] = KwotaVat(r["Kwota"] == DBNull.Value ? 0 : (decimal)r["Kwota"], r["VAT"] as string);
                    // For a currency entry, the currency net is the home net times Przelicznik
                    // divided by Kurs. For example, 430.00 at rate 4.30 with converter 1 gives
                    // 100.00, and its VAT follows the line's rate.
                    if (drv["IDWaluty"] != DBNull.Value && _Kurs != 0)
                    {
                        // Math.Round here uses the default to-even rounding, unlike the
                        // away-from-zero rounding in KwotaVat.
                        r["KwotaW"] = Math.Round((r["Kwota"] == DBNull.Value ? 0 : (decimal)r["Kwota"]) * _Przelicznik / _Kurs, 2);
                        r["KwotaWVAT"] = KwotaVat((decimal)r["KwotaW"], r["VAT"] as string);
                    }
                }
                // Every cell edit is written to the database at once.
                bsDetail.EndEdit();
                ZapiszStawki();
            };
            // Cell input that cannot be converted raises no exception.
            dgDetail.DataError += (s, e) => e.ThrowException = false;
        }

        private void F_RejestrVAT_Shown(object sender, EventArgs e)
        {
            // Settings come first, then the lists, then the entry. Wiazania needs dt and the bound
            // lists, and Pokaz and the lookups need drv.
            frmSettings.ApplySettings(this);
            connLogito = frmSettings.GetGlobalAppSettingValue("Logito", string.Empty);
            Logito = connLogito.Length > 0;
            Slowniki();
            OpenData();
            // If OpenData gives no table or row, the window closes before any binding.
            if (dt == null || drv == null)
            {
                Close();
                return;
            }
            Wiazania();
            Pokaz();
            DokumentySekretariatu();
            FakturyKorygowane();
            // Rates are loaded only when the entry has a currency.
            if (drv["IDWaluty"] != DBNull.Value) KursyWalut();
            SprOkr();
            // While _takIns is set, a given secretariat document fills the entry, and its issue
            // date then picks the VAT period.
            if (_takIns && _IDSekrStart > -1) Podstaw(_IDSekrStart);
            if (_takIns && drv["DataWystawienia"] != DBNull.Value) OkresVat((DateTime)drv["DataWystawienia"]);
            // When LoginHasAppsRights("D", true, false) is true, saving, deleting, copying and the
            // rate panel are all switched off.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
            {
                btnSave.Enabled = btnSave1.Enabled = btnDel.Enabled = btnCopy.Enabled = false;
                panVat.Enabled = false;
            }
            // Handlers guarded by _Start react only from here on.
            _Start = false;
            cbRej.Focus();
        }

        private void F_RejestrVAT_KeyDown(object sender, KeyEventArgs e)
        {
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            // Keys not in Parametry.accelHash pass through. Any key found there is marked handled,
            // even one with no case below.
            if (!Parametry.accelHash.ContainsKey(ak)) return;
            switch ((Accelerators)Parametry.accelHash[e.KeyData])
            {
                case Accelerators.Exit:
                    Close();
                    break;
                case Accelerators.Save:
                    if (SaveData()) { DialogResult = DialogResult.OK; Close(); }
                    break;
                case Accelerators.Search:
                case Accelerators.InsertDict:
                    // Search opens the counterparty search only when the number field has focus.
                    if (tbKontr.Focused) WyszukajKontrahenta();
                    break;
            }
            e.Handled = true;
        }

        #endregion

        // Joined in F_RejestrVAT.Kartoteki.cs once the counterparty and rate dialogs are in the build.
        partial void DodajKlienta();
        partial void DodajKurs();
    }
}
