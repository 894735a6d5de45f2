/*
 * Drives the package window. Ustawienia reads the package and sets the _Blokada lock, LoadData
 * fills the document grid through bs, and LoadDetail then fills the posting grid through bsDetail
 * for the current document. Actions that write to the database end by calling LoadData, and they
 * hand the posting to show afterwards over in _UIDdsS, which LoadDetail restores and LoadData then
 * clears. The _Ustaw2 flag keeps the document grid's CurrentChanged from loading postings while
 * the grid is rebound, so postings load once at the end. Most adding, deleting and changing
 * actions return early while _Blokada is set. Menu items, buttons and key strokes only route to
 * these methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;

namespace P88_FK
{
    /// <summary>
    /// The working part of the package window: the documents of a package (fktDowodyKs) above,
    /// the postings of the current document (fktDowodyKsSzcz) below, and the options of both.
    /// Other screens are opened through the partial methods at the end; each is joined in its own
    /// file (F_Dokumenty.*.cs).
    /// </summary>
    public partial class F_Dokumenty
    {
        /// <summary>
        /// The package description; it is appended to the caption label only when it is non-empty.
        /// </summary>
        private string _Opis = string.Empty;

        #region Ustawienia i dane

        /// <summary>
        /// Reads the package (unit, period, number, approval) and locks editing when the package is
        /// approved or the login may only read.
        /// </summary>
        private void Ustawienia()
        {
            // One row is expected for the package UID. RokObr is the symbol of the tblOkresySpraw
            // range that contains the start date of the package's period, and NumDow falls back to
            // 0 when the unit has none.
            DataTable t = DokumentySql.Open(@"SELECT p.JK,p.OkrSpr,p.NrPaczki,p.Opis,p.DataZatw,j.Nazwa,NumDow=IsNull(j.NumDow,0),
                RokObr=(SELECT TOP 1 r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataOd BETWEEN r.DataOd AND r.DataDo WHERE o.Symbol=p.OkrSpr)
                FROM fktPaczki p LEFT OUTER JOIN fksJednKalk j ON p.JK=j.JK WHERE p.UID=@p0", _UID);
            // With no row the labels show that there is no package and everything is locked, while
            // the unit, period and number fields keep their previous values.
            if (t.Rows.Count == 0)
            {
                LJedn.Text = string.Empty;
                lblPaczka.Text = "Brak paczki";
                _Blokada = true;
            }
            else
            {
                DataRow r = t.Rows[0];
                _JK = Convert.ToInt16(r["JK"]);
                _OkrSpr = (string)r["OkrSpr"];
                _NrPaczki = Convert.ToInt32(r["NrPaczki"]);
                _RokObr = r["RokObr"] as string ?? string.Empty;
                _NumDow = Convert.ToByte(r["NumDow"]);
                _Opis = r["Opis"] as string ?? string.Empty;
                LJedn.Text = Convert.ToString(_JK) + " - " + (r["Nazwa"] as string ?? string.Empty) + "      okres: " + _OkrSpr;
                lblPaczka.Text = "Dowody księgowe paczki " + Convert.ToString(_NrPaczki) + (_Opis.Length > 0 ? " - " + _Opis : string.Empty);
                // An approval date locks the package and is added after its number in dd-MM-yyyy
                // form.
                if (r["DataZatw"] != DBNull.Value)
                {
                    _Blokada = true;
                    lblPaczka.Text += "   (zatwierdzona " + ((DateTime)r["DataZatw"]).ToString("dd-MM-yyyy") + ")";
                }
            }
            // A login that passes this rights check is locked too, whatever the package state.
            // This method only ever sets the lock and never clears it.
            if (CommonInfo.LoginHasAppsRights("D", true, false))
                _Blokada = true;

            Text = "Paczka dowodów księgowych nr " + Convert.ToString(_NrPaczki);
            // Only these toolbar buttons follow the lock here; menu items are not switched, which
            // is why the methods themselves check _Blokada.
            foreach (ToolStripItem item in new ToolStripItem[] { btnAdd, btnEdit, btnDelete, btnWczytaj, btnAdd1, btnEdit1, btnDelete1, btnKP, btnClone1, btnWczytajEx })
                item.Enabled = !_Blokada;
        }

        /// <summary>
        /// Loads the documents of the package with their totals: Wn/Ma/Saldo over the balance
        /// accounts, WnP/MaP/SaldoP over the off-balance ones (Sprawozd=1), WnW/MaW/SaldoW in
        /// currency. The document UIDd is selected when it is there; with focusDetail the postings
        /// get the focus.
        /// </summary>
        public void LoadData(Guid UIDd, bool focusDetail)
        {
            // The grid's sort column and order are saved before rebinding and reapplied
            // afterwards.
            DataGridViewColumn sortedColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortedOrder = dgMain.SortOrder;
            // While this is set, bs_CurrentChanged ignores the position moves caused by rebinding
            // and by the Find below.
            _Ustaw2 = true;

            // Tresc1, the text of the document's first posting, is computed only when chTresc is
            // checked (@p1=1). The flags read R for a register entry, P when that entry has a
            // linked one, W for a WW record, and X when a posting's amount differs from the sum of
            // its OE splits; a posting without splits gives a NULL sum and so is not flagged. Wn,
            // Ma and Saldo skip off-balance accounts, so a document with only off-balance postings
            // has NULL there.
            dt = DokumentySql.Open(@"SELECT d.UID, Lp=d.NrEwid, d.Typ, d.NrDow, d.DataDow, d.DataOperacji, d.DataKs, d.Uzytkownik,
                d.UID_fktRejestr, d.Mag, d.Symbol, d.DokMag, d.DataWystDok,
                s.Wn, s.Ma, s.Saldo, s.WnP, s.MaP, s.SaldoP, s.WnW, s.MaW, s.SaldoW,
                Rej=CASE WHEN d.UID_fktRejestr IS NULL THEN '' ELSE 'R' END,
                Pow=CASE WHEN EXISTS (SELECT 1 FROM fktRejestr rp WHERE rp.UIDp=d.UID_fktRejestr) THEN 'P' ELSE '' END,
                WW=CASE WHEN EXISTS (SELECT 1 FROM fktWW w WHERE w.UID_fktDowodyKs=d.UID) THEN 'W' ELSE '' END,
                niezgOE=CASE WHEN EXISTS (SELECT 1 FROM fktDowodyKsSzcz so WHERE so.UID_fktDowodyKs=d.UID
                    AND so.Kwota<>(SELECT SUM(o.Kwota) FROM fktRozks_JN_OE o WHERE o.UID_fktDowodyKsSzcz=so.UID)) THEN 'X' ELSE '' END,
                Tresc1=CASE WHEN @p1=1 THEN (SELECT TOP 1 t.Tresc FROM fktDowodyKsSzcz t WHERE t.UID_fktDowodyKs=d.UID ORDER BY t.Lp) ELSE NULL END
                FROM fktDowodyKs d
                LEFT OUTER JOIN (SELECT ds.UID_fktDowodyKs,
                    Wn=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END),
                    Ma=SUM(CASE WHEN (k.Sprawozd=0) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
                    Saldo=SUM(CASE WHEN (k.Sprawozd=0) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),
                    WnP=SUM(CASE WHEN (k.Sprawozd=1) AND (ds.Strona=1) THEN ds.Kwota ELSE Null END),
                    MaP=SUM(CASE WHEN (k.Sprawozd=1) AND (ds.Strona=0) THEN ds.Kwota ELSE Null END),
                    SaldoP=SUM(CASE WHEN (k.Sprawozd=1) THEN (CASE WHEN (ds.Strona=1) THEN ds.Kwota ELSE -ds.Kwota END) ELSE Null END),
                    WnW=SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END),
                    MaW=SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END),
                    SaldoW=SUM(CASE WHEN (ds.Strona=1) THEN ds.KwotaW ELSE -ds.KwotaW END)
                    FROM fktDowodyKsSzcz ds INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                    GROUP BY ds.UID_fktDowodyKs) s ON s.UID_fktDowodyKs=d.UID
                WHERE d.UID_fktPaczki=@p0
                ORDER BY d.NrEwid, d.NrDow", _UID, chTresc.Checked ? 1 : 0);

            bs.DataSource = dt;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // The sort is reapplied before Find, so the position is looked up in the sorted view.
            if (sortedColumn != null)
                dgMain.Sort(sortedColumn, sortedOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            // An empty UIDd, or one not found, leaves the position where the rebinding put it.
            if (UIDd != Guid.Empty)
            {
                int poz = bs.Find("UID", UIDd);
                if (poz >= 0)
                    bs.Position = poz;
            }
            // Cleared before LoadDetail so that later moves load postings again. The saved posting
            // UID is then cleared so that it is used only once.
            _Ustaw2 = false;
            LoadDetail(_UIDdsS);
            _UIDdsS = Guid.Empty;

            // This decides which grid has the keyboard, and so whether F_Dokumenty_KeyDown treats
            // Insert and Delete as acting on postings or on documents.
            if (focusDetail)
                dgDetail.Focus();
            else
                dgMain.Focus();
        }

        /// <summary>The UID of the current document, or Guid.Empty.</summary>
        private Guid CurrentDoc()
        {
            // bs.Current is null when the package has no documents or the filter hides them all.
            if (bs.Current == null) return Guid.Empty;
            return (Guid)((DataRowView)bs.Current)["UID"];
        }

        /// <summary>The UID of the current posting, or Guid.Empty.</summary>
        private Guid CurrentPoz()
        {
            // bsDetail stays null until the first LoadDetail creates it.
            if (bsDetail == null || bsDetail.Current == null) return Guid.Empty;
            return (Guid)((DataRowView)bsDetail.Current)["UID"];
        }

        /// <summary>
        /// Loads the postings of the current document and its balance and off-balance totals.
        /// </summary>
        private void LoadDetail(Guid UIDds)
        {
            // The binding source is created on the first call only, so the handler is attached
            // once.
            if (bsDetail == null)
            {
                bsDetail = new BindingSource();
                bsDetail.CurrentChanged += bsDetail_CurrentChanged;
            }
            // _UIDd follows the document whose postings are loaded; F_Dokumenty_Activated reloads
            // with it.
            _UIDd = CurrentDoc();
            // The posting's Lp comes back as LpD. Kontrahent is the customer's name, else the
            // employee's surname and first name, else the office name. WskKolor is 1 for a
            // settlement account (Rozrachunki>0) with no customer, employee or office, 2 for a
            // currency account without a rate pointer, and 0 otherwise. K, B and O mark rows in
            // the three split tables.
            dtDetail = DokumentySql.Open(@"SELECT ds.UID, LpD=ds.Lp, ds.lpw, ds.UID_fktPlanKont, k.Konto, NazwaKonta=k.Nazwa, ds.Strona, ds.Kwota, ds.KwotaW, k.Sprawozd,
                Wn=CASE WHEN ds.Strona=1 THEN ds.Kwota ELSE NULL END, Ma=CASE WHEN ds.Strona=0 THEN ds.Kwota ELSE NULL END,
                WnW=CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE NULL END, MaW=CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE NULL END,
                ds.VatSP, ds.Tresc, w.IDWaluty, w.Kurs, w.NrTabeli, w.Dzien,
                Rozks=CASE WHEN EXISTS (SELECT 1 FROM fktRozksiegowanie r WHERE r.UID_fktDowodyKsSzcz=ds.UID) THEN 'K' ELSE '' END,
                RozksB=CASE WHEN EXISTS (SELECT 1 FROM fktRozksiegowanieB r WHERE r.UID_fktDowodyKsSzcz=ds.UID) THEN 'B' ELSE '' END,
                RozksOE=CASE WHEN EXISTS (SELECT 1 FROM fktRozks_JN_OE r WHERE r.UID_fktDowodyKsSzcz=ds.UID) THEN 'O' ELSE '' END,
                Kontrahent=CASE WHEN ds.IDKontrahenta IS NOT NULL THEN kl.Nazwa_Firmy WHEN ds.UID_tblPracownicy IS NOT NULL THEN RTRIM(IsNull(pr.Nazwisko,''))+' '+IsNull(pr.Imie,'') ELSE u.Nazwa END,
                AdresKontrahenta=RTRIM(IsNull(kl.Kod_Pocztowy,''))+' '+RTRIM(IsNull(kl.Miasto,''))+', '+IsNull(kl.Ulica,''),
                ds.IDKontrahenta, pr.NrEto, ds.IDUrzedu, ds.OE, ds.Ilosc, c.Jm, c.Symbol, c.Cecha,
                RozrachunkiN=CASE k.Rozrachunki WHEN 1 THEN 'Środki pieniężne w drodze' WHEN 2 THEN 'Rozrachunki z odbiorcami' WHEN 3 THEN 'Rozrachunki z dostawcami'
                    WHEN 4 THEN 'Zaliczki' WHEN 5 THEN 'Rozrachunki z pracownikami' WHEN 6 THEN 'Rozliczenie zakupu' WHEN 7 THEN 'Rozrachunki z urzędami' WHEN 8 THEN 'Pozostałe' ELSE '' END,
                ds.ROR, ds.Faktura, ds.DataWystawienia, ds.TerminZaplaty, ds.SposobZaplaty, ds.DataZaplaty, ds.Uzytkownik,
                WskKolor=CASE WHEN IsNull(k.Rozrachunki,0)>0 AND ds.IDKontrahenta IS NULL AND ds.UID_tblPracownicy IS NULL AND ds.IDUrzedu IS NULL THEN 1
                    WHEN IsNull(k.Waluta,0)=1 AND ds.WskWaluty IS NULL THEN 2 ELSE 0 END
                FROM fktDowodyKsSzcz ds
                INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont=k.UID
                LEFT OUTER JOIN tslKursyWalut w ON ds.WskWaluty=w.ID
                LEFT OUTER JOIN tblKlienci kl ON ds.IDKontrahenta=kl.IDOdbiorcy
                LEFT OUTER JOIN tblPracownicy pr ON ds.UID_tblPracownicy=pr.UID
                LEFT OUTER JOIN fksUrzedyWykaz u ON ds.IDUrzedu=u.ID
                LEFT OUTER JOIN fksJNCecha c ON ds.UID_fksJNCecha=c.UID
                WHERE ds.UID_fktDowodyKs=@p0
                ORDER BY ds.Lp", _UIDd);
            bsDetail.DataSource = dtDetail;
            dgDetail.DataSource = bsDetail;
            bindingNavi1.BindingSource = bsDetail;
            // An empty or unknown UIDds leaves the position as the binding set it.
            if (UIDds != Guid.Empty)
            {
                int poz = bsDetail.Find("UID", UIDds);
                if (poz >= 0)
                    bsDetail.Position = poz;
            }

            // An empty package gives the label with no document number.
            string nrDow = bs.Current == null ? string.Empty : Convert.ToString(((DataRowView)bs.Current)["NrDow"]);
            lblDowod.Text = "Dekrety dowodu: " + nrDow;
            // Sumy reads dtDetail, so it has to run after the table has been reloaded.
            Sumy();
            // Called directly so that lblKonto and _UIDds match the new current posting, whether
            // or not the binding raised CurrentChanged.
            bsDetail_CurrentChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the totals of the current document's postings: balance accounts in the B row,
        /// off-balance ones (Sprawozd=1) in the P row.
        /// </summary>
        private void Sumy()
        {
            // Each Saldo is Wn minus Ma; for example, Wn 1,200.00 and Ma 1,000.00 show 200.00.
            decimal[] s = SumyDowodu(dtDetail);
            SwnB.Text = s[0].ToString("N2");
            SmaB.Text = s[1].ToString("N2");
            SaldoB.Text = (s[0] - s[1]).ToString("N2");
            SwnP.Text = s[2].ToString("N2");
            SmaP.Text = s[3].ToString("N2");
            SaldoP.Text = (s[2] - s[3]).ToString("N2");
            // Only the balance-sheet saldo turns red when it is nonzero; the off-balance one keeps
            // its colour.
            SaldoB.ForeColor = s[0] == s[1] ? Color.Black : Color.Red;
        }

        /// <summary>
        /// Debit and credit totals of a document's postings (columns Strona, Kwota, Sprawozd):
        /// [0] Wn and [1] Ma over the balance accounts, [2] Wn and [3] Ma over the off-balance ones.
        /// A document is balanced when [0] equals [1].
        /// </summary>
        public static decimal[] SumyDowodu(DataTable postings)
        {
            // The index is off + side. off is 0 for balance accounts and 2 for off-balance ones;
            // side is 0 for Wn (Strona=1) and 1 for Ma.
            decimal[] s = new decimal[4];
            foreach (DataRow r in postings.Rows)
            {
                // Deleted rows and rows with no amount add nothing, and an empty table returns
                // four zeros.
                if (r.RowState == DataRowState.Deleted || r["Kwota"] == DBNull.Value) continue;
                // A NULL Sprawozd counts as a balance account.
                int off = (r["Sprawozd"] != DBNull.Value && Convert.ToInt32(r["Sprawozd"]) == 1) ? 2 : 0;
                int side = Convert.ToInt32(r["Strona"]) == 1 ? 0 : 1;
                // For example, Wn 100 on a balance account adds to s[0], and Ma 50 on an
                // off-balance account (off 2, side 1) adds to s[3].
                s[off + side] += Convert.ToDecimal(r["Kwota"]);
            }
            return s;
        }

        private void bsDetail_CurrentChanged(object sender, EventArgs e)
        {
            // With no current posting the account label is emptied and _UIDds is reset.
            if (bsDetail == null || bsDetail.Current == null)
            {
                lblKonto.Text = string.Empty;
                _UIDds = Guid.Empty;
                return;
            }
            DataRowView r = (DataRowView)bsDetail.Current;
            // _UIDds follows the posting under the cursor.
            _UIDds = (Guid)r["UID"];
            lblKonto.Text = Convert.ToString(r["Konto"]) + "  " + Convert.ToString(r["NazwaKonta"]);
        }

        private void bs_CurrentChanged(object sender, EventArgs e)
        {
            // Skipped while LoadData rebinds, because LoadData loads the postings itself
            // afterwards.
            if (_Ustaw2) return;
            // Moving to another document shows its postings with no posting restored.
            LoadDetail(Guid.Empty);
        }

        private void RefreshIt()
        {
            // The current posting and document survive the reload, and focus returns to whichever
            // grid had it.
            _UIDdsS = CurrentPoz();
            LoadData(CurrentDoc(), dgDetail.ContainsFocus);
        }

        #endregion

        #region Dowody

        /// <summary>
        /// Adds a document through F_Dokumenty_Add and moves to its postings. With a posting
        /// scheme chosen there, the scheme's lines are posted at once.
        /// </summary>
        private void AddDok()
        {
            if (_Blokada) return;
            // The UID is made here so that the new document can be selected once the dialog has
            // saved it.
            Guid uid = Guid.NewGuid();
            // Cleared before the dialog; if _SK is non-empty afterwards, Schemat posts its lines
            // on the new document.
            _SK = string.Empty;
            using (F_Dokumenty_Add frm = new F_Dokumenty_Add(_UID, uid))
            {
                // On cancel nothing is reloaded.
                if (frm.ShowDialog() != DialogResult.OK) return;
            }
            // Selecting the new document makes it current, which Schemat needs, since Schemat
            // posts on CurrentDoc.
            LoadData(uid, true);
            if (_SK.Length > 0)
                Schemat(_SK);
        }

        private void DeleteDok()
        {
            if (_Blokada || bs.Current == null) return;
            DataRowView drv = (DataRowView)bs.Current;
            if (MessageBox.Show("Czy na pewno chcesz usunąć dowód " + Convert.ToString(drv["NrDow"]) + " razem z jego dekretami ?",
                "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Guid uid = (Guid)drv["UID"];
            Guid next = Guid.Empty;
            // The previous row becomes current after the delete. Deleting the first row passes
            // Guid.Empty, which leaves the position where the rebinding puts it.
            if (bs.Position > 0)
                next = (Guid)((DataRowView)bs[bs.Position - 1])["UID"];
            // The postings are deleted before the document, in one batch.
            DokumentySql.Execute("DELETE FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs=@p0; DELETE FROM fktDowodyKs WHERE UID=@p0", uid);
            LoadData(next, false);
        }

        /// <summary>
        /// Copies the current document with its postings into this package as a new document of
        /// the same type, numbered after the last one of the package.
        /// </summary>
        private void KopiujDowod()
        {
            if (_Blokada || bs.Current == null) return;
            DataRowView drv = (DataRowView)bs.Current;
            if (MessageBox.Show("Skopiować dowód " + Convert.ToString(drv["NrDow"]) + " ?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Guid uid = Guid.NewGuid();
            string typ = drv["Typ"] as string ?? string.Empty;
            // The number comes from the documents loaded in dt.
            string nr = NowyNrDow(typ, _NrPaczki, dt);
            // The copy gets NrEwid 0, the current time as its update time and the current login;
            // its dates and type come from the source row.
            DokumentySql.Execute(@"INSERT INTO fktDowodyKs (UID,UID_fktPaczki,NrEwid,NrDow,Typ,DataKs,DataOperacji,DataDow,Aktualizacja,Uzytkownik)
                SELECT @p1,UID_fktPaczki,0,@p2,Typ,DataKs,DataOperacji,DataDow,getdate(),@p3 FROM fktDowodyKs WHERE UID=@p0", (Guid)drv["UID"], uid, nr, CommonInfo.LoginName);
            // withoutAmounts is false, so the amounts are copied as well.
            KopiujDekrety((Guid)drv["UID"], uid, false);
            LoadData(uid, false);
        }

        /// <summary>
        /// The next document number of a package for numbering mode 0 of F_Dokumenty_Add: type,
        /// package and the next sequence, e.g. "KP-12-5" after "KP-12-4".
        /// </summary>
        public static string NowyNrDow(string typ, int nrPaczki, DataTable dokumenty)
        {
            // Takes the highest numeric tail after the last dash across every document in the
            // table, whatever its type. Numbers with no dash, or whose tail is not a number, are
            // ignored.
            int max = 0;
            foreach (DataRow r in dokumenty.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                string nr = r["NrDow"] as string ?? string.Empty;
                int dash = nr.LastIndexOf('-');
                int n;
                if (dash >= 0 && int.TryParse(nr.Substring(dash + 1), out n) && n > max)
                    max = n;
            }
            // For example, type KP, package 12 and a highest tail of 4 give "KP-12-5"; a table
            // with no numbered documents gives a tail of 1.
            return typ + "-" + Convert.ToString(nrPaczki) + "-" + Convert.ToString(max + 1);
        }

        private void Szukaj()
        {
            using (F_SearchForm4DT frm = new F_SearchForm4DT(dt))
            {
                frm.Fields4Filter = new List<F_SearchForm4DT.FieldsDefinition>
                {
                    new F_SearchForm4DT.FieldsDefinition { FieldName = "NrDow", DisplayName = "Nr dowodu", Type = F_SearchForm4DT.FieldTypes.S, ColWidth = 100 },
                    new F_SearchForm4DT.FieldsDefinition { FieldName = "Typ", DisplayName = "Typ", Type = F_SearchForm4DT.FieldTypes.S, ColWidth = 50 },
                    new F_SearchForm4DT.FieldsDefinition { FieldName = "DataDow", DisplayName = "Data dowodu", Type = F_SearchForm4DT.FieldTypes.D, ColWidth = 80 }
                };
                frm.DefaultField = "Nr dowodu";
                if (frm.ShowDialog() == DialogResult.OK && frm.CurrentPos() >= 0)
                {
                    // CurrentPos indexes dt.Rows, whose order can differ from the sorted and
                    // filtered grid, so the row is found again by UID.
                    int poz = bs.Find("UID", dt.Rows[frm.CurrentPos()]["UID"]);
                    if (poz >= 0) bs.Position = poz;
                }
            }
        }

        private void Filtruj()
        {
            F_FilterBuilderForm frm = new F_FilterBuilderForm();
            frm.FieldList = new List<F_FilterBuilderForm.FieldsDefinition>
            {
                new F_FilterBuilderForm.FieldsDefinition { DisplayName = "Nr dowodu", FieldName = "NrDow", Type = F_FilterBuilderForm.FieldTypes.S },
                new F_FilterBuilderForm.FieldsDefinition { DisplayName = "Typ", FieldName = "Typ", Type = F_FilterBuilderForm.FieldTypes.S },
                new F_FilterBuilderForm.FieldsDefinition { DisplayName = "Data dowodu", FieldName = "DataDow", Type = F_FilterBuilderForm.FieldTypes.D },
                new F_FilterBuilderForm.FieldsDefinition { DisplayName = "Data księgowania", FieldName = "DataKs", Type = F_FilterBuilderForm.FieldTypes.D },
                new F_FilterBuilderForm.FieldsDefinition { DisplayName = "Saldo", FieldName = "Saldo", Type = F_FilterBuilderForm.FieldTypes.N },
                new F_FilterBuilderForm.FieldsDefinition { DisplayName = "Użytkownik", FieldName = "Uzytkownik", Type = F_FilterBuilderForm.FieldTypes.S }
            };
            frm.ShowDialog();
            // The filter string built in the dialog becomes the filter of the document binding
            // source.
            bs.Filter = frm.GetFiter();
        }

        #endregion

        #region Dekrety

        private void AddEdit1(bool addNew)
        {
            // Editing goes ahead on a locked package; only adding returns.
            if (bs.Current == null) return;
            Guid uidds = Guid.Empty;
            if (!addNew)
            {
                uidds = CurrentPoz();
                if (uidds == Guid.Empty) return;
            }
            else if (_Blokada)
                return;
            Guid uidd = CurrentDoc();
            // The lock is passed to the dialog as well.
            using (F_Dekret_Edit frm = new F_Dekret_Edit(uidd, uidds, _JK, _RokObr, _Blokada))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
                // With chTakP checked the posting returned by the dialog stays current; otherwise
                // the last posting is selected after the reload.
                _UIDdsS = chTakP.Checked ? frm.CurrUID : Guid.Empty;
            }
            LoadData(uidd, true);
            if (_UIDdsS == Guid.Empty && bsDetail.Count > 0)
                bsDetail.Position = bsDetail.Count - 1;
        }

        private void DeleteIt1()
        {
            if (_Blokada || bsDetail == null || bsDetail.Current == null) return;
            DataRowView r = (DataRowView)bsDetail.Current;
            if (MessageBox.Show("Czy na pewno chcesz usunąć dekret na konto " + Convert.ToString(r["Konto"]) + " ?",
                "Uwaga!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // The previous posting is restored after the delete. When the first posting is
            // deleted, _UIDdsS is left as it is.
            if (bsDetail.Position > 0)
                _UIDdsS = (Guid)((DataRowView)bsDetail[bsDetail.Position - 1])["UID"];
            // The posting's OE split rows are removed before the posting itself.
            DokumentySql.Execute(@"DELETE FROM fktRozks_JN_OE WHERE UID_fktDowodyKsSzcz=@p0;
                DELETE FROM fktDowodyKsSzcz WHERE UID=@p0", (Guid)r["UID"]);
            LoadData(CurrentDoc(), true);
        }

        /// <summary>Copies the current posting as a new last posting of the document.</summary>
        private void Klonuj()
        {
            Guid uidds = CurrentPoz();
            if (_Blokada || uidds == Guid.Empty) return;
            Guid uid = Guid.NewGuid();
            // Every listed field of the posting is copied under a new UID, update time and login.
            // Lp is not among the columns written.
            DokumentySql.Execute(@"INSERT INTO fktDowodyKsSzcz (UID,UID_fktDowodyKs,UID_fktPlanKont,Strona,Tresc,Kwota,KwotaW,WskWaluty,VatSP,OE,
                UID_fksJNCecha,Ilosc,IDKontrahenta,UID_tblPracownicy,IDUrzedu,ROR,Faktura,DataWystawienia,TerminZaplaty,SposobZaplaty,DataZaplaty,
                Rachunek,Zlecenie,Aktualizacja,Uzytkownik)
                SELECT @p1,UID_fktDowodyKs,UID_fktPlanKont,Strona,Tresc,Kwota,KwotaW,WskWaluty,VatSP,OE,
                UID_fksJNCecha,Ilosc,IDKontrahenta,UID_tblPracownicy,IDUrzedu,ROR,Faktura,DataWystawienia,TerminZaplaty,SposobZaplaty,DataZaplaty,
                Rachunek,Zlecenie,getdate(),@p2 FROM fktDowodyKsSzcz WHERE UID=@p0", uidds, uid, CommonInfo.LoginName);
            // The clone becomes the current posting after the reload.
            _UIDdsS = uid;
            LoadData(CurrentDoc(), true);
        }

        /// <summary>
        /// Copies the postings of document UIDz into document UIDd; withoutAmounts copies the
        /// accounts, sides and texts only, with zero amounts to fill in.
        /// </summary>
        private void KopiujDekrety(Guid UIDz, Guid UIDd, bool withoutAmounts)
        {
            // Each copy gets a new UID, and rows are inserted in the source's Lp order. With
            // withoutAmounts (@p2=1), Kwota becomes 0 and KwotaW and VatSP become NULL; every
            // other field is copied unchanged. The target keeps the postings it already has.
            DokumentySql.Execute(@"INSERT INTO fktDowodyKsSzcz (UID,UID_fktDowodyKs,UID_fktPlanKont,Strona,Tresc,Kwota,KwotaW,WskWaluty,VatSP,OE,
                UID_fksJNCecha,Ilosc,IDKontrahenta,UID_tblPracownicy,IDUrzedu,ROR,Faktura,DataWystawienia,TerminZaplaty,SposobZaplaty,DataZaplaty,
                Rachunek,Zlecenie,Aktualizacja,Uzytkownik)
                SELECT newid(),@p1,UID_fktPlanKont,Strona,Tresc,CASE WHEN @p2=1 THEN 0 ELSE Kwota END,CASE WHEN @p2=1 THEN NULL ELSE KwotaW END,WskWaluty,
                CASE WHEN @p2=1 THEN NULL ELSE VatSP END,OE,UID_fksJNCecha,Ilosc,IDKontrahenta,UID_tblPracownicy,IDUrzedu,ROR,Faktura,DataWystawienia,
                TerminZaplaty,SposobZaplaty,DataZaplaty,Rachunek,Zlecenie,getdate(),@p3
                FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs=@p0 ORDER BY Lp", UIDz, UIDd, withoutAmounts ? 1 : 0, CommonInfo.LoginName);
        }

        /// <summary>
        /// Copies into the current document the postings of another document of this unit and
        /// year, chosen from a list.
        /// </summary>
        private void KopiujDekretyZ(bool withoutAmounts)
        {
            Guid uidd = CurrentDoc();
            if (_Blokada || uidd == Guid.Empty) return;
            F_SearchForm frm = new F_SearchForm();
            // The list covers documents of all packages, newest booking date first. JK starts at
            // this unit, but the user can change it.
            frm.SearchQuery = @"SELECT <DisplayFields> FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID
                WHERE <SearchFields> ORDER BY d.DataKs DESC";
            frm.KeyField = "d.UID";
            frm.KeyFieldVisble = false;
            frm.Fields4Filter = new string[] { "Nr dowodu", "Okres", "JK" };
            frm.Fields4FilterType = new string[] { "S", "S", "N" };
            frm.FieldsNames = new string[] { "d.NrDow", "p.OkrSpr", "p.JK" };
            frm.DefaultField = "Nr dowodu";
            frm.DefaultValues = new string[] { string.Empty, string.Empty, Convert.ToString(_JK) };
            frm.ConnectionString = CommonInfo.ConnectionString;
            // A cancelled dialog, a key that is not a Guid, or the current document itself does
            // nothing.
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue is Guid && (Guid)frm.KeyValue != uidd)
            {
                KopiujDekrety((Guid)frm.KeyValue, uidd, withoutAmounts);
                LoadData(uidd, true);
            }
        }

        /// <summary>
        /// Defines the contra account: the account of the current posting, offered by "Podstaw"
        /// to balance a document.
        /// </summary>
        private void KontoPrzeciwstawneDefiniuj()
        {
            if (bsDetail == null || bsDetail.Current == null) return;
            // The account number is kept as text and looked up again in the plan when it is used.
            _Konto = Convert.ToString(((DataRowView)bsDetail.Current)["Konto"]);
            // _KP turns Podstaw on until Kasuj clears it.
            _KP = true;
            lblKP.Text = "Konto przeciwstawne: " + _Konto;
        }

        private void KontoPrzeciwstawneKasuj()
        {
            _KP = false;
            _Konto = string.Empty;
            lblKP.Text = string.Empty;
        }

        /// <summary>
        /// Balances the current document on the contra account: its balance-sheet difference is
        /// posted on the other side, with the text of the last posting.
        /// </summary>
        private void KontoPrzeciwstawnePodstaw()
        {
            Guid uidd = CurrentDoc();
            if (_Blokada || !_KP || uidd == Guid.Empty) return;
            decimal[] s = SumyDowodu(dtDetail);
            // Only the balance-sheet difference is posted; off-balance postings do not count here.
            decimal saldo = s[0] - s[1];
            // A balanced document gets nothing.
            if (saldo == 0) return;
            // The account is found by number in this unit's plan for the year, so a number taken
            // from another document works as long as it exists there.
            object uidk = DokumentySql.Value("SELECT UID FROM fktPlanKont WHERE JK=@p0 AND RokObr=@p1 AND Konto=@p2", _JK, _RokObr, _Konto);
            if (!(uidk is Guid))
            {
                MessageBox.Show("Brak konta " + _Konto + " w planie kont", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string tresc = string.Empty;
            // The text comes from the last row of dtDetail, which is the highest Lp.
            if (dtDetail.Rows.Count > 0)
                tresc = dtDetail.Rows[dtDetail.Rows.Count - 1]["Tresc"] as string ?? string.Empty;
            Guid uid = Guid.NewGuid();
            // Strona is saldo<=0. For example, Wn 500 and Ma 300 give a saldo of 200, so Ma (0)
            // 200 is posted and the document balances; a saldo of -200 posts Wn 200.
            DokumentySql.Execute(@"INSERT INTO fktDowodyKsSzcz (UID,UID_fktDowodyKs,UID_fktPlanKont,Strona,Tresc,Kwota,Aktualizacja,Uzytkownik)
                VALUES (@p0,@p1,@p2,@p3,@p4,@p5,getdate(),@p6)", uid, uidd, (Guid)uidk, saldo <= 0, tresc, Math.Abs(saldo), CommonInfo.LoginName);
            _UIDdsS = uid;
            LoadData(uidd, true);
        }

        /// <summary>
        /// Posts the lines of posting scheme SK (fksAutomatySzcz) on the current document, each
        /// with its account, side, OE and text and a zero amount to be filled in.
        /// </summary>
        private void Schemat(string SK)
        {
            Guid uidd = CurrentDoc();
            if (_Blokada || uidd == Guid.Empty) return;
            // The inner join posts only the scheme lines whose account exists in this unit's plan
            // for the year; the other lines are left out without notice. Amounts start at 0, in
            // the scheme's Lp order.
            DokumentySql.Execute(@"INSERT INTO fktDowodyKsSzcz (UID,UID_fktDowodyKs,UID_fktPlanKont,Strona,Tresc,Kwota,OE,ROR,Aktualizacja,Uzytkownik)
                SELECT newid(),@p0,k.UID,s.Strona,s.Tresc,0,s.OE,s.ROR,getdate(),@p4
                FROM fksAutomatySzcz s INNER JOIN fktPlanKont k ON k.Konto=s.Konto AND k.JK=@p1 AND k.RokObr=@p2
                WHERE s.SK=@p3 ORDER BY s.Lp", uidd, _JK, _RokObr, SK, CommonInfo.LoginName);
            LoadData(uidd, true);
        }

        /// <summary>Sets an OE, chosen from the list, on the selected postings.</summary>
        private void PrzypiszOE()
        {
            // At least one selected cell is needed.
            if (_Blokada || dgDetail.SelectedCells.Count == 0) return;
            F_SearchForm frm = new F_SearchForm();
            frm.SearchQuery = "SELECT <DisplayFields> FROM fksObiektyEwidencyjne WHERE <SearchFields> ORDER BY OE";
            frm.KeyField = "OE";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "OE", "Nazwa" };
            frm.Fields4FilterType = new string[] { "S", "S" };
            frm.FieldsNames = new string[] { "OE", "Nazwa" };
            frm.DefaultField = "OE";
            // OE keeps the last chosen value and offers it as the next default.
            frm.DefaultValues = new string[] { OE, string.Empty };
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() != DialogResult.OK || frm.KeyValue == null) return;
            OE = Convert.ToString(frm.KeyValue);
            // Several selected cells of one row give a single UID, so each posting is updated
            // once.
            HashSet<Guid> uids = new HashSet<Guid>();
            foreach (DataGridViewCell cell in dgDetail.SelectedCells)
            {
                // Cells whose row has no bound DataRowView are skipped.
                DataRowView r = dgDetail.Rows[cell.RowIndex].DataBoundItem as DataRowView;
                if (r != null) uids.Add((Guid)r["UID"]);
            }
            foreach (Guid uid in uids)
                DokumentySql.Execute("UPDATE fktDowodyKsSzcz SET OE=@p1, Aktualizacja=getdate(), Uzytkownik=@p2 WHERE UID=@p0", uid, OE, CommonInfo.LoginName);
            _UIDdsS = CurrentPoz();
            LoadData(CurrentDoc(), true);
        }

        /// <summary>
        /// Gives the OE of the current posting to the document's postings on accounts of group 9
        /// that have none.
        /// </summary>
        private void KopiujOE9()
        {
            if (_Blokada || bsDetail == null || bsDetail.Current == null) return;
            // A current posting with no OE does nothing.
            string oe = ((DataRowView)bsDetail.Current)["OE"] as string;
            if (string.IsNullOrEmpty(oe)) return;
            // Only this document's postings with an empty or NULL OE on accounts whose number
            // starts with 9 are changed; postings that already have an OE keep it.
            DokumentySql.Execute(@"UPDATE fktDowodyKsSzcz SET OE=@p1, Aktualizacja=getdate(), Uzytkownik=@p2
                WHERE UID_fktDowodyKs=@p0 AND IsNull(OE,'')='' AND UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE Konto LIKE '9%')",
                CurrentDoc(), oe, CommonInfo.LoginName);
            _UIDdsS = CurrentPoz();
            LoadData(CurrentDoc(), true);
        }

        /// <summary>
        /// A technical entry: the current posting's amount on the same account, on the other side,
        /// so that the account's balance is not changed by the pair.
        /// </summary>
        private void ZapisTechniczny()
        {
            Guid uidds = CurrentPoz();
            if (_Blokada || uidds == Guid.Empty) return;
            Guid uid = Guid.NewGuid();
            // The copy takes the opposite side: Strona 1 becomes 0 (@p3 false) and 0 becomes 1. It
            // keeps the same amounts, currency and OE, its text gets the "Zapis techniczny: "
            // prefix, and lpw takes the original's Lp. For example, Wn 100 on an account gets Ma
            // 100 on the same account, so that account's balance is unchanged.
            DokumentySql.Execute(@"INSERT INTO fktDowodyKsSzcz (UID,UID_fktDowodyKs,UID_fktPlanKont,Strona,Tresc,Kwota,KwotaW,WskWaluty,OE,lpw,Aktualizacja,Uzytkownik)
                SELECT @p1,UID_fktDowodyKs,UID_fktPlanKont,CASE WHEN Strona=1 THEN @p3 ELSE @p4 END,'Zapis techniczny: '+IsNull(Tresc,''),Kwota,KwotaW,WskWaluty,OE,Lp,getdate(),@p2
                FROM fktDowodyKsSzcz WHERE UID=@p0", uidds, uid, CommonInfo.LoginName, false, true);
            // The new entry is selected after the reload.
            _UIDdsS = uid;
            LoadData(CurrentDoc(), true);
        }

        /// <summary>The earlier states of the current posting, kept in fktDowodyKsSzczHist.</summary>
        private void HistoriaZmian()
        {
            Guid uidds = CurrentPoz();
            if (uidds == Guid.Empty) return;
            // Rows come oldest first, and Strona is shown as Wn or Ma. The left join keeps history
            // rows whose account is no longer in the plan.
            DataTable h = DokumentySql.Open(@"SELECT h.DataZmiany, h.Operacja, k.Konto, Strona=CASE WHEN h.Strona=1 THEN 'Wn' ELSE 'Ma' END,
                h.Kwota, h.KwotaW, h.Tresc, h.OE, h.Faktura, h.IDKontrahenta, h.Uzytkownik
                FROM fktDowodyKsSzczHist h LEFT OUTER JOIN fktPlanKont k ON h.UID_fktPlanKont=k.UID
                WHERE h.UID=@p0 ORDER BY h.DataZmiany", uidds);
            // With no history rows a message is shown instead of an empty table.
            if (h.Rows.Count == 0)
            {
                MessageBox.Show("Dekret nie był zmieniany", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataView dv = h.DefaultView;
            using (F_PreviewTable frm = new F_PreviewTable(ref dv))
            {
                frm.Text = "Historia zmian dekretu";
                frm.ShowDialog();
            }
        }

        /// <summary>The postings of the current document as a table preview of the warehouse document.</summary>
        private void DokumentMagazynowy()
        {
            if (bs.Current == null) return;
            DataRowView drv = (DataRowView)bs.Current;
            // Only documents with a DokMag value come from a warehouse document.
            if (drv["DokMag"] == DBNull.Value)
            {
                MessageBox.Show("Dowód nie pochodzi z dokumentu magazynowego", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The document row is read again, so the preview shows the stored values.
            DataTable h = DokumentySql.Open("SELECT Mag, Symbol, DokMag, DataWystDok, NrDow, DataDow FROM fktDowodyKs WHERE UID=@p0", (Guid)drv["UID"]);
            DataView dv = h.DefaultView;
            using (F_PreviewTable frm = new F_PreviewTable(ref dv))
            {
                frm.Text = "Dokument " + Convert.ToString(drv["DokMag"]);
                frm.ShowDialog();
            }
        }

        #endregion

        #region Okna

        private void ShowChild(Form frm)
        {
            // The window joins the same MDI parent as this form, so it opens beside it rather than
            // inside it.
            frm.MdiParent = this.MdiParent;
            frm.Show();
            frm.BringToFront();
        }

        /// <summary>Posts the balance of the document (Lp 0) or of the current posting as an exchange difference.</summary>
        private void SaldoRK(bool pozycja)
        {
            Guid uidd = CurrentDoc();
            if (_Blokada || uidd == Guid.Empty) return;
            decimal[] s = SumyDowodu(dtDetail);
            decimal saldo = s[0] - s[1];
            // Lp 0 stands for the whole document; with pozycja, the current posting's Lp is passed
            // instead.
            long lp = 0;
            if (pozycja)
            {
                if (bsDetail.Current == null) return;
                DataRowView r = (DataRowView)bsDetail.Current;
                lp = r["LpD"] == DBNull.Value ? 0 : Convert.ToInt64(r["LpD"]);
            }
            // The check for a current posting comes first, so with no current posting the method
            // returns without any message.
            if (saldo == 0)
            {
                MessageBox.Show("Dowód jest zbilansowany", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Guid uid = Guid.NewGuid();
            // The dialog gets the new UID, the absolute saldo, and side 0 when Wn exceeds Ma or 1
            // otherwise; for example, a saldo of -50 gives 50 and side 1.
            using (F_Dekret_SaldoRK frm = new F_Dekret_SaldoRK(uid, uidd, Math.Abs(saldo), (byte)(saldo > 0 ? 0 : 1), lp, _JK, _RokObr))
            {
                if (frm.ShowDialog() != DialogResult.OK) return;
            }
            // The new posting is selected after the reload; on cancel nothing is reloaded.
            _UIDdsS = uid;
            LoadData(uidd, true);
        }

        private void Rozksiegowanie()
        {
            if (_Blokada || bsDetail == null || bsDetail.Current == null) return;
            DataRowView r = (DataRowView)bsDetail.Current;
            // A NULL Lp is passed as 0.
            long lp = r["LpD"] == DBNull.Value ? 0 : Convert.ToInt64(r["LpD"]);
            using (F_Dekret_RK frm = new F_Dekret_RK((Guid)r["UID"], lp))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The posting that was split stays current after the reload.
                    _UIDdsS = (Guid)r["UID"];
                    LoadData(CurrentDoc(), true);
                }
            }
        }

        private void ObiektyEwidencyjne()
        {
            Guid uidds = CurrentPoz();
            if (uidds == Guid.Empty) return;
            // One OE window is shared: when it is already open, it is pointed at this posting
            // instead of a second one being opened.
            Form frm = CommonInfo.FindFormOpen("F_DekretOE");
            if (frm == null)
                ShowChild(new F_DekretOE(uidds));
            else
            {
                ((F_DekretOE)frm).Ustaw(uidds);
                frm.BringToFront();
            }
        }

        #endregion

        #region Zdarzenia formularza

        private void F_Dokumenty_Load(object sender, EventArgs e)
        {
            // bs_CurrentChanged is attached here, before Shown binds any data.
            bs.CurrentChanged += bs_CurrentChanged;
        }

        private void F_Dokumenty_Shown(object sender, EventArgs e)
        {
            // Saved settings are applied before chTresc is read; setting chTresc here does not
            // reload, because _Start is still set.
            frmSettings.ApplySettings(this);
            chTresc.Checked = frmSettings.GetSettingValue("Tresc1", 0) == 1;
            dgcTresc1.Visible = chTresc.Checked;
            lblKP.Text = string.Empty;
            // Ustawienia runs first, so the lock, unit, period and year are set before the grids
            // fill and any action can use them.
            Ustawienia();
            // The document held in _UIDd, if any, is selected.
            LoadData(_UIDd, false);
            // From here on, chTresc changes and activations reload the data.
            _Start = false;
        }

        private void F_Dokumenty_Activated(object sender, EventArgs e)
        {
            // _Odsw asks for one reload on the next activation; it is ignored until Shown has run.
            if (_Odsw && !_Start)
            {
                _Odsw = false;
                _UIDdsS = CurrentPoz();
                // _UIDd is preferred, falling back to the current document when it is empty.
                LoadData(_UIDd != Guid.Empty ? _UIDd : CurrentDoc(), false);
            }
        }

        private void F_Dokumenty_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The Tresc1 choice is stored with the other window settings.
            frmSettings.SetSettingValue("Tresc1", chTresc.Checked ? 1 : 0);
            frmSettings.SaveSettings(this);
        }

        private void F_Dokumenty_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // Read before any handling; it decides whether Insert and Delete act on postings or on
            // documents.
            bool detail = dgDetail.ContainsFocus;
            // These three shortcuts are checked before the accelerator table, so they take
            // precedence over any accelerator on the same keys.
            if (e.KeyData == (Keys.Control | Keys.P))
            {
                KontoPrzeciwstawneDefiniuj();
                e.Handled = true;
                return;
            }
            if (e.KeyData == (Keys.Alt | Keys.V))
            {
                Klonuj();
                e.Handled = true;
                return;
            }
            if (e.KeyData == (Keys.Control | Keys.L))
            {
                KopiujOE9();
                e.Handled = true;
                return;
            }
            AcceleratorKey ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                // Insert and Delete depend on the focused grid, while Edit always edits the
                // current posting.
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Insert:
                        if (detail) AddEdit1(true); else AddDok();
                        break;
                    case Accelerators.Edit:
                        AddEdit1(false);
                        break;
                    case Accelerators.Delete:
                        if (detail) DeleteIt1(); else DeleteDok();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Search:
                        Szukaj();
                        break;
                    case Accelerators.Filter:
                        Filtruj();
                        break;
                    case Accelerators.Print:
                        Wydruk(false);
                        break;
                }
                // Any key found in the table is consumed, even one whose accelerator has no case
                // here.
                e.Handled = true;
                return;
            }
            // Enter on the document grid moves to its postings. Escape goes back from the postings
            // to the documents, or closes the window from the documents.
            if (e.KeyCode == Keys.Return && dgMain.Focused)
            {
                dgDetail.Focus();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (detail)
                    dgMain.Focus();
                else
                    Close();
                e.Handled = true;
            }
        }

        private void dgMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a document moves to its postings; the header row (-1) is ignored.
            if (e.RowIndex >= 0)
                dgDetail.Focus();
        }

        /// <summary>Unbalanced documents stand out in rose.</summary>
        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A NULL Saldo, meaning no balance-account postings, is not coloured, while any
            // nonzero value such as 0.01 is.
            DataRowView r = dgMain.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (r != null && r["Saldo"] != DBNull.Value && Convert.ToDecimal(r["Saldo"]) != 0)
                e.CellStyle.BackColor = Color.MistyRose;
        }

        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // fokusdgMain marks the document grid as last used; dgDetail_CellMouseDown clears it.
            fokusdgMain = true;
            if (e.Button != MouseButtons.Right || e.RowIndex < 0) return;
            // A right click first makes the clicked row current so the menu acts on it; a
            // row-header click (column -1) takes the first cell.
            dgMain.CurrentCell = dgMain.Rows[e.RowIndex].Cells[Math.Max(e.ColumnIndex, 0)];
            cmsOpcje.Show(Cursor.Position);
        }

        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            fokusdgMain = true;
        }

        private void dgDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                AddEdit1(false);
        }

        /// <summary>
        /// A posting on a settlement account without its counterparty shows in pink, one on a
        /// currency account without a rate in yellow.
        /// </summary>
        private void dgDetail_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataRowView r = dgDetail.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // Value 0 and rows with no WskKolor keep the default colour.
            if (r == null || r["WskKolor"] == DBNull.Value) return;
            switch (Convert.ToInt32(r["WskKolor"]))
            {
                case 1:
                    e.CellStyle.BackColor = Color.LightPink;
                    break;
                case 2:
                    e.CellStyle.BackColor = Color.LightYellow;
                    break;
            }
        }

        private void dgDetail_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            fokusdgMain = false;
            if (e.Button != MouseButtons.Right || e.RowIndex < 0) return;
            // A right click inside the selection keeps it, so PrzypiszOE can act on several
            // postings; outside it, the clicked cell becomes current.
            if (!dgDetail.Rows[e.RowIndex].Selected && e.ColumnIndex >= 0 && !dgDetail[e.ColumnIndex, e.RowIndex].Selected)
                dgDetail.CurrentCell = dgDetail[Math.Max(e.ColumnIndex, 0), e.RowIndex];
            cmsOpcje1.Show(Cursor.Position);
        }

        private void chTresc_CheckedChanged(object sender, EventArgs e)
        {
            // The column shows at once, but Tresc1 needs the query to run again to be filled.
            // During start-up, Shown does the loading.
            dgcTresc1.Visible = chTresc.Checked;
            if (!_Start)
                LoadData(CurrentDoc(), false);
        }

        private void btnAdd_Click(object sender, EventArgs e) { AddDok(); }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            dgDetail.Focus();
            // With no postings, Edit becomes Add.
            AddEdit1(bsDetail == null || bsDetail.Count == 0);
        }
        private void btnDelete_Click(object sender, EventArgs e) { DeleteDok(); }
        private void btnSearch_Click(object sender, EventArgs e) { Szukaj(); }
        private void btnFilter_Click(object sender, EventArgs e) { Filtruj(); }
        private void btnExportToCSV_Click(object sender, EventArgs e) { CommonInfo.ExtractDatagridToCSV(dgMain); }
        private void btnExit_Click(object sender, EventArgs e) { Close(); }
        private void btnRefresh_Click(object sender, EventArgs e) { RefreshIt(); }
        private void btnPrint_Click(object sender, EventArgs e) { Wydruk(false); }

        private void btnAdd1_Click(object sender, EventArgs e) { AddEdit1(true); }
        private void btnEdit1_Click(object sender, EventArgs e) { AddEdit1(false); }
        private void btnDelete1_Click(object sender, EventArgs e) { DeleteIt1(); }
        private void btnClone1_Click(object sender, EventArgs e) { Klonuj(); }
        private void btnExportToCSV1_Click(object sender, EventArgs e) { CommonInfo.ExtractDatagridToCSV(dgDetail); }
        private void btnKPp_Click(object sender, EventArgs e) { KontoPrzeciwstawnePodstaw(); }
        private void btnKPd_Click(object sender, EventArgs e) { KontoPrzeciwstawneDefiniuj(); }
        private void btnKPk_Click(object sender, EventArgs e) { KontoPrzeciwstawneKasuj(); }

        private void btnWB_Click(object sender, EventArgs e) { Transmisja(0); }
        private void btnRENRONEX_Obrot_Click(object sender, EventArgs e) { Transmisja(1); }
        private void btnRENRONEX_ObrotXML_Click(object sender, EventArgs e) { Transmisja(2); }
        private void btnRENRONEX_FaktDekrety_Click(object sender, EventArgs e) { Transmisja(3); }
        private void btnRENRONEX_Excel_Click(object sender, EventArgs e) { ImportDekretow(); }
        /// <summary>
        /// Both import buttons run the same method.
        /// </summary>
        private void btnWczytajEx_Click(object sender, EventArgs e) { ImportDekretow(); }
        private void btnOkresy_Click(object sender, EventArgs e) { StanyKonta(); }

        private void cmsOpcje_Rej_Click(object sender, EventArgs e) { RejestrVAT(false); }
        private void cmsOpcje_RejP_Click(object sender, EventArgs e) { RejestrVAT(true); }
        private void cmsOpcje_WW_Click(object sender, EventArgs e)
        {
            Guid uidd = CurrentDoc();
            if (uidd == Guid.Empty) return;
            // One F_RejestryWW window is shared; whether new or found, it is set to this unit and
            // document.
            Form frm = CommonInfo.FindFormOpen("F_RejestryWW");
            if (frm == null)
            {
                frm = new F_RejestryWW();
                ShowChild(frm);
            }
            ((F_RejestryWW)frm).Ustaw(_JK, uidd);
            frm.BringToFront();
        }
        /// <summary>
        /// A new window opens on each click.
        /// </summary>
        private void cmsOpcje_Zg45_Click(object sender, EventArgs e) { ShowChild(new F_Dowody45(_JK, _OkrSpr, _UID, 0)); }
        private void cmsOpcje_RezNum_Click(object sender, EventArgs e) { RezerwacjaNumerow(); }
        private void cmsOpcje_KopD_Click(object sender, EventArgs e) { KopiujDowod(); }
        private void cmsOpcje_DowKonta_Click(object sender, EventArgs e)
        {
            Guid uidd = CurrentDoc();
            if (uidd == Guid.Empty) return;
            // An open F_PaczkaK window is reused and pointed at this package and document.
            Form frm = CommonInfo.FindFormOpen("F_PaczkaK");
            if (frm == null)
                ShowChild(new F_PaczkaK(_UID, uidd));
            else
            {
                ((F_PaczkaK)frm).Ustaw(_UID, uidd);
                frm.BringToFront();
            }
        }
        private void cmsOpcje_DowKsN_Click(object sender, EventArgs e) { ShowChild(new F_DowodyN(_JK, _OkrSpr, _UID, 1)); }
        private void cmsOpcje_WydrDok_Click(object sender, EventArgs e) { Wydruk(false); }
        private void cmsOpcje_WydrDokP_Click(object sender, EventArgs e) { Wydruk(true); }
        private void cmsOpcje_SaldoRK_Click(object sender, EventArgs e) { SaldoRK(false); }
        private void cmsOpcje_KD_Click(object sender, EventArgs e) { KopiujDekretyZ(false); }
        private void cmsOpcje_KS_Click(object sender, EventArgs e) { KopiujDekretyZ(true); }
        private void cmsOpcje_ZT_Click(object sender, EventArgs e) { ZapisTechniczny(); }
        private void cmsOpcje_DokMag_Click(object sender, EventArgs e) { DokumentMagazynowy(); }
        private void cmsOpcje_Nota_Click(object sender, EventArgs e) { Nota(); }

        private void cmsOpcje_K_Click(object sender, EventArgs e) { KosztyPozabilansowe(); }
        private void cmsOpcje_B_Click(object sender, EventArgs e) { KosztyBudynkow(); }
        private void cmsOpcje_OE_Click(object sender, EventArgs e) { ObiektyEwidencyjne(); }
        private void cmsOpcje_PrzypiszOE_Click(object sender, EventArgs e) { PrzypiszOE(); }
        private void cmsOpcje_OE9_Click(object sender, EventArgs e) { KopiujOE9(); }
        private void cmsOpcje_RK_Click(object sender, EventArgs e) { Rozksiegowanie(); }
        private void cmsOpcje_RS_Click(object sender, EventArgs e)
        {
            if (bs.Current == null) return;
            // The scheme of the document's type is offered as the default.
            object sk = DokumentySql.Value("SELECT t.SK FROM fktDowodyKs d INNER JOIN fksTypyDow t ON d.Typ=t.Typ WHERE d.UID=@p0", CurrentDoc());
            F_SearchForm frm = new F_SearchForm();
            frm.SearchQuery = "SELECT <DisplayFields> FROM fksAutomaty WHERE <SearchFields> ORDER BY Nazwa";
            frm.KeyField = "SK";
            frm.KeyFieldVisble = true;
            frm.Fields4Filter = new string[] { "Symbol", "Nazwa" };
            frm.Fields4FilterType = new string[] { "S", "S" };
            frm.FieldsNames = new string[] { "SK", "Nazwa" };
            frm.DefaultField = "Symbol";
            // A type without a scheme starts the search empty.
            frm.DefaultValues = new string[] { sk as string ?? string.Empty, string.Empty };
            frm.ConnectionString = CommonInfo.ConnectionString;
            if (frm.ShowDialog() == DialogResult.OK && frm.KeyValue != null)
                Schemat(Convert.ToString(frm.KeyValue));
        }
        /// <summary>
        /// Fifo runs with true here and with false from cmsOpcje_8.
        /// </summary>
        private void cmsOpcje_7_Click(object sender, EventArgs e) { Fifo(true); }
        private void cmsOpcje_8_Click(object sender, EventArgs e) { Fifo(false); }
        private void cmsOpcje_9_Click(object sender, EventArgs e) { SaldoRK(true); }
        /// <summary>
        /// These run the same actions as cmsOpcje_KD, cmsOpcje_KS and cmsOpcje_ZT.
        /// </summary>
        private void cmsOpcje_10_Click(object sender, EventArgs e) { KopiujDekretyZ(false); }
        private void cmsOpcje_11_Click(object sender, EventArgs e) { KopiujDekretyZ(true); }
        private void cmsOpcje_12_Click(object sender, EventArgs e) { ZapisTechniczny(); }
        private void cmsOpcje_HisZMianDekr_Click(object sender, EventArgs e) { HistoriaZmian(); }

        #endregion

        #region Okna innych części

        // Each is joined in its own file once the screen it opens is in the build: the register
        // entry (F_RejestrVAT needs F_Main), the transfers, the printouts, the cost records, the
        // account balances, the correcting note, the number reservation and the posting import.
        partial void RejestrVAT(bool powiazany);
        /// <summary>
        /// Under C# rules, a partial method with no implementing part is dropped together with
        /// every call to it, so the buttons and menu items that lead to it then do nothing.
        /// </summary>
        partial void Transmisja(int rodzaj);
        partial void ImportDekretow();
        partial void Wydruk(bool paczka);
        partial void KosztyPozabilansowe();
        partial void KosztyBudynkow();
        partial void Fifo(bool zaplata);
        partial void StanyKonta();
        partial void Nota();
        partial void RezerwacjaNumerow();

        #endregion
    }
}
