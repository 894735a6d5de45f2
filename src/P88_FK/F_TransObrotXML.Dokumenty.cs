/*
 * Loads the parsed documents in the Dokumenty collection into two SQL Server temporary tables,
 * #tblDok for headers and #tblDokSzcz for positions, keyed by each document's index in the list.
 * It then runs a fixed chain of set-based steps over #tblDok: Tak marks documents that have
 * matching posting rules, ID_KursyWalut links or adds exchange-rate rows in tslKursyWalut,
 * IDPlatnika resolves each contractor to a payer through fkn_KontrH or a selection dialog, and
 * Historia flags documents whose contractor data differ from the stored record. The order matters,
 * because each later query filters on a column set by an earlier one: rates need Tak>0,
 * contractors need Tak>1, and the history dialogs need Historia=1. Progress and errors go to an
 * F_LogWindow and to the lblUwagi label, and Application.DoEvents keeps the form repainting during
 * the work. The method ends by calling Dekrety while both temporary tables still exist.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using FastReport;
using FastReport.Design;
using lanroVio;
using TorsaTec;

namespace P88_FK
{
    public partial class F_TransObrotXML : System.Windows.Forms.Form
    {
        /// <summary>
        /// Works only on form state: the Dokumenty collection, tbMag, chbKontr, _JK, _RokObr and
        /// the takHistoria field. It returns nothing, and its results are the rows it leaves in
        /// #tblDok and #tblDokSzcz and in tslKursyWalut. Local temporary tables are tied to the SQL
        /// Server session that created them, so every command here reaches them only while it runs
        /// on that same session.
        /// </summary>
        private void WczytaneDokumenty()
        {
            // DokCount bounds the header loop, and it also fixes the range of temp IDs, 0 to
            // DokCount-1, because each document's list index becomes its ID.
            int DokCount = Dokumenty.Dokumenty.Count();
            // PosCount is reused as the size of whatever list is being walked: positions of one
            // document, then rate groups, contractors and history groups. xCount holds a found
            // database ID, and -1 means nothing was found.
            int PosCount = -1, xCount = -1;
            // sSQL does not hold SQL text here. It holds the trimmed table number of the rate
            // group being added, possibly with "/1" appended.
            string sSQL;
            // idKlienta and the b-prefixed strings buffer one history group's data for
            // F_RejestrKontrHistoria. They are reset on each pass, so a NULL column yields -1 or
            // an empty string and never the previous group's value.
            int idKlienta = -1;
            // takZm carries the Zmiany flag of the chosen contractor candidate, and it ends up in
            // Historia of that contractor's representative document.
            bool takZm;
            DateTime buffDataWyst;
            string bNazwaKontr = string.Empty;
            string bMiastoKontr = string.Empty;
            string bKodPocztowyKontr = string.Empty;
            string bUlicaKontr = string.Empty;
            string bNipKontr = string.Empty;

            // An empty list stops the method before any log window opens or any temp table is
            // dropped or created.
            if (DokCount < 1)
            {
                MessageBox.Show("Brak danych do wczytania");
                return;
            }
            // The count in the label lets the user judge how long the import will take. DoEvents
            // repaints it before the long loop blocks the UI thread.
            lblUwagi.Text = "Prosze czekać - wczytuje dokumenty (" + DokCount.ToString() + ")";
            Application.DoEvents();
            DataTable DT, DTDok;

            #region TworzenieTabelTemp
            // lpType numbers the log entries in order. Each AddLogPos uses the current value and
            // then moves it on by one.
            int lpType = 1;
            // The log window shows a numbered entry for each step. After its work, each entry is
            // marked with PosStateOK or PosStateError.
            F_LogWindow LogWindow = new F_LogWindow();
            LogWindow.SetTitle("Przetwarzanie dokumentów");
            LogWindow.Show();
            LogWindow.AddLogPos(lpType++, "Tworzenie tabeli tymczasowej dokumentów");
            // Drops a #tblDok left over from an earlier run on the same session. Without it the
            // CREATE below would fail, because a local temporary table name can exist only once
            // per session.
            string strSql = "IF ((SELECT OBJECT_ID('tempdb..#tblDok')) IS NOT NULL) DROP TABLE #tblDok";
            CommonInfo.ExecuteNonQuerySQL(strSql);
            // ID is the document's list index and not an identity. Tak, IDPlatnika, ID_KursyWalut
            // and Historia start empty and are filled by the later steps of this method.
            strSql = @"CREATE TABLE #tblDok([ID] [int],[RokObr] [nvarchar](10),[Nr_Mag] [smallint],
            [Detal] [tinyint],[Rodzaj] [tinyint],
	        [Typ] [varchar](3),[KodDok] [smallint],[NrDokum] [varchar](30),[DataWystawienia] [datetime],
	        [NrFaktury] [varchar](30),[DataFaktury] [datetime],[IDPlatnika] [int],
	        [TerminZaplaty] [datetime],[SposobZaplaty] [nvarchar](30),[OE] [nvarchar] (20),
            [IDWaluty] [nvarchar](3),[ID_KursyWalut] [int],[KodKierRozchodu] [nvarchar](2),
	        [KodRodzajuTransportu] [varchar](2),[KodTransakcjiWewn] [varchar](2),[KodWarunkowDostaw] [varchar](3),
            [Kwota] [money],[KwotaEwid] [money],
            [IDKontr] [int],[Akronim] [varchar] (35),[NazwaKontr] [nvarchar] (255),[UlicaKontr] [nvarchar] (50),[KodPocztowyKontr] [nvarchar] (10),
            [MiastoKontr] [nvarchar] (40),[KrajKontr] [nvarchar] (3),[NipKontr] [nvarchar] (19),[PeselKontr] [nvarchar] (11),
            [DokToz_rodzaj] [int],[DokToz_nr] [varchar] (13),[DokToz_datawydania] [datetime],[DokToz_wydanyprzez] [nvarchar] (50),
            [Kurs][money],[Przelicznik][money],[NrTabeli] [nvarchar](15),[DataTabeli] [Datetime],[Korekta] [tinyint],[Tak] [tinyint],
            [TypDow] [varchar] (3),[IlPoz] [int], [il] [int],[UID_fktDowodyKs] [uniqueidentifier],[Historia] [bit],[PP] [bit] )";
            CommonInfo.ExecuteNonQuerySQL(strSql);
            LogWindow.PosStateOK();

            LogWindow.AddLogPos(lpType++, "Tworzenie tabeli tymczasowej szczegółów");
            // Same drop-then-create pattern as for #tblDok, so a rerun on the same session starts
            // with an empty position table.
            strSql = "IF ((SELECT OBJECT_ID('tempdb..#tblDokSzcz')) IS NOT NULL) DROP TABLE #tblDokSzcz";
            CommonInfo.ExecuteNonQuerySQL(strSql);
            // Here ID is an identity. ID_Dok points to #tblDok.ID, and Lp is the position's
            // 0-based index. The quantity, price and value columns default to 0, and every insert
            // below supplies them.
            strSql = @"CREATE TABLE #tblDokSzcz([ID] [int]  IDENTITY(1,1) NOT NULL,[ID_Dok] [int],[Lp] [smallint],[WK] [smallint],
	        [Indeks] [nvarchar](18),[Ilosc] [numeric](15, 3) NOT NULL DEFAULT ((0)),[IloscBylo] [numeric](15, 3) NOT NULL DEFAULT ((0)),
            [Nazwa] [nvarchar](50),[JM] [nvarchar] (4),[Cena] [money] NOT NULL DEFAULT ((0)),[CenaEwid] [money] NOT NULL DEFAULT ((0)),
            [Upust] [numeric](5, 2) NOT NULL DEFAULT ((0)),
            [VAT] [varchar](4),[Opis] [nvarchar](500),[Asortyment] [nvarchar] (730),
            [KodPCN] [nvarchar] (8),[IDKrajuPochTowaru] [nvarchar] (3), [IloscKg] [numeric](15, 3) NOT NULL DEFAULT ((0)),[IloscKgBylo] [numeric](15, 3) NOT NULL DEFAULT ((0)),
            [Wartosc] [money] NOT NULL DEFAULT ((0)),[WartoscZVAT] [money] NOT NULL DEFAULT ((0)),[WartoscEwid] [money] NOT NULL DEFAULT ((0)))";
            CommonInfo.ExecuteNonQuerySQL(strSql);
            LogWindow.PosStateOK();
            #endregion TworzenieTabelTemp

            // iError counts documents that had at least one failed insert, whether header or
            // position. A non-zero count later keeps the log window open until the user closes it.
            // bError is reset for each document.
            int iError = 0;
            bool bError = false;
            for (int i = 0; i < DokCount; i++)
            {
                bError = false;
                // Each document gets its own log entry, so a failure can be traced to a document
                // number.
                LogWindow.AddLogPos(lpType++, "Przetwarzam dokument " + Dokumenty.Dokumenty[i].NrDokumentu);
                // Tak is inserted as 0. The rule check further down raises it to 1 or 2 only for
                // documents whose KodDok has matching rules.
                strSql = @"INSERT INTO #tblDok (ID,Tak, Nr_Mag,Detal,Rodzaj,KodDok,
                    NrDokum,DataWystawienia,NrFaktury,DataFaktury,SposobZaplaty,TerminZaplaty,                 
                    IDWaluty,NrTabeli,DataTabeli,Kurs,Przelicznik,Kwota,KwotaEwid,
                    IDKontr,NazwaKontr,UlicaKontr,KodPocztowyKontr,MiastoKontr,KrajKontr,NipKontr,PeselKontr,
                    DokToz_rodzaj,DokToz_nr,DokToz_datawydania,DokToz_wydanyprzez,OE,
                    KodRodzajuTransportu,KodTransakcjiWewn,KodWarunkowDostaw)
                Values (@ID,@Tak, @Nr_Mag,@Detal,@Rodzaj,@KodDok,
                    @NrDokum,@DataWystawienia,@NrFaktury,@DataFaktury,@SposobZaplaty,@TerminZaplaty,                 
                    @IDWaluty,@NrTabeli,@DataTabeli,@Kurs,@Przelicznik,@Kwota,@KwotaEwid,
                    @IDKontr,@NazwaKontr,@UlicaKontr,@KodPocztowyKontr,@MiastoKontr,@KrajKontr,@NipKontr,@PeselKontr,
                    @DokToz_rodzaj,@DokToz_nr,@DokToz_datawydania,@DokToz_wydanyprzez,@OE,
                    @KodRodzajuTransportu,@KodTransakcjiWewn,@KodWarunkowDostawy)";
                // Each parameter gets an explicit DbType, so a DBNull value still has a declared
                // type. Every optional field falls back to DBNull when its source object or value
                // is missing.
                using (SqlCommand cmd = new SqlCommand(strSql, CommonInfo.Conn))
                {
                    SqlParameter param = new SqlParameter();
                    param.DbType = DbType.Int32;
                    param.ParameterName = "@ID";
                    // The list index is the key. Positions store the same i in ID_Dok, and the
                    // contractor step takes the lowest ID per contractor as its representative
                    // document.
                    param.Value = i;
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Byte;
                    param.ParameterName = "@Tak";
                    param.Value = 0;
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Int16;
                    param.ParameterName = "@Nr_Mag";
                    param.Value = Dokumenty.Dokumenty[i].NrMag;
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Byte;
                    param.ParameterName = "@Detal";
                    param.Value = Dokumenty.Dokumenty[i].Detal;
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Byte;
                    param.ParameterName = "@Rodzaj";
                    param.Value = Dokumenty.Dokumenty[i].Rodzaj;
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Int16;
                    param.ParameterName = "@KodDok";
                    param.Value = Dokumenty.Dokumenty[i].KodDok;
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@NrDokum";
                    param.Value = Dokumenty.Dokumenty[i].NrDokumentu;
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.DateTime;
                    param.ParameterName = "@DataWystawienia";
                    param.Value = Dokumenty.Dokumenty[i].DataWystawienia;
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@NrFaktury";
                    // When there is no FakturaZakupu, the invoice number, invoice date, payment
                    // method and due date are all stored as NULL.
                    if ((Dokumenty.Dokumenty[i].FakturaZakupu != null) && (Dokumenty.Dokumenty[i].FakturaZakupu.NrFaktury != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].FakturaZakupu.NrFaktury;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.DateTime;
                    param.ParameterName = "@DataFaktury";
                    // DateTime.MinValue counts as no date, so an unset invoice date is stored as
                    // NULL and not as the year-1 value.
                    if ((Dokumenty.Dokumenty[i].FakturaZakupu != null) && (Dokumenty.Dokumenty[i].FakturaZakupu.Data != null) &&
                        (Dokumenty.Dokumenty[i].FakturaZakupu.Data != DateTime.MinValue))
                    {
                        param.Value = Dokumenty.Dokumenty[i].FakturaZakupu.Data;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@SposobZaplaty";
                    if ((Dokumenty.Dokumenty[i].FakturaZakupu != null) && (Dokumenty.Dokumenty[i].FakturaZakupu.SposobZaplaty != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].FakturaZakupu.SposobZaplaty;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.DateTime;
                    param.ParameterName = "@TerminZaplaty";
                    // The due date is nullable and is stored only when it has a value.
                    if ((Dokumenty.Dokumenty[i].FakturaZakupu != null) && (Dokumenty.Dokumenty[i].FakturaZakupu.TerminZaplaty.HasValue))
                    {
                        param.Value = Dokumenty.Dokumenty[i].FakturaZakupu.TerminZaplaty;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@IDWaluty";
                    // The currency code stays NULL when absent. Such documents are then left out
                    // of the rate step, which requires a non-empty IDWaluty.
                    if (Dokumenty.Dokumenty[i].Waluta != null)
                    {
                        param.Value = Dokumenty.Dokumenty[i].Waluta;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@NrTabeli";
                    // The table number is trimmed, so comparisons with tslKursyWalut.NrTabeli and
                    // the "/1" handling later work on the bare number.
                    if (Dokumenty.Dokumenty[i].NrTabeli != null)
                    {
                        param.Value = Dokumenty.Dokumenty[i].NrTabeli.Trim();
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.DateTime;
                    param.ParameterName = "@DataTabeli";
                    // A table date is stored only when the document has a table number, and the
                    // issue date stands in when the table date is missing. For example, a table
                    // number with no table date is stored with the document's issue date as
                    // DataTabeli.
                    if (Dokumenty.Dokumenty[i].NrTabeli != null)
                    {
                        if (Dokumenty.Dokumenty[i].DataTabeli == null)
                        {
                            param.Value = Dokumenty.Dokumenty[i].DataWystawienia;
                        }
                        else
                        {
                            param.Value = Dokumenty.Dokumenty[i].DataTabeli;
                        }
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Currency;
                    param.ParameterName = "@Kurs";
                    // A zero rate, converter, amount or book amount is stored as NULL, not as 0.
                    // The rate step compares IsNull(Kurs,0), so documents with a zero rate can
                    // still be matched to their group.
                    if (Dokumenty.Dokumenty[i].Kurs != 0)
                    {
                        param.Value = Dokumenty.Dokumenty[i].Kurs;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Currency;
                    param.ParameterName = "@Przelicznik";
                    if (Dokumenty.Dokumenty[i].Przelicznik != 0)
                    {
                        param.Value = Dokumenty.Dokumenty[i].Przelicznik;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Currency;
                    param.ParameterName = "@Kwota";
                    if (Dokumenty.Dokumenty[i].WartoscDokumentu != 0)
                    {
                        param.Value = Dokumenty.Dokumenty[i].WartoscDokumentu;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Currency;
                    param.ParameterName = "@KwotaEwid";
                    if (Dokumenty.Dokumenty[i].WartoscDokumentuEwid != 0)
                    {
                        param.Value = Dokumenty.Dokumenty[i].WartoscDokumentuEwid;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Int32;
                    param.ParameterName = "@IDKontr";
                    // A contractor ID of 0 counts as absent. With IDKontr NULL, the document is
                    // skipped by the contractor step, which selects only IDKontr Is not Null.
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.ID != 0))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.ID;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@NazwaKontr";
                    // The contractor's name, street, postal code, city, country, NIP and PESEL are
                    // copied as given. The contractor step later reads them back from the
                    // representative document.
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.Nazwa != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.Nazwa;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@UlicaKontr";
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.Ulica != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.Ulica;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@KodPocztowyKontr";
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.KodPocztowy != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.KodPocztowy;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@MiastoKontr";
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.Miasto != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.Miasto;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@KrajKontr";
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.Kraj != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.Kraj;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@NipKontr";
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.NIP != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.NIP;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@PeselKontr";
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.PESEL != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.PESEL;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.Int32;
                    param.ParameterName = "@DokToz_rodzaj";
                    // The identity-document type, number, issue date and issuer come from
                    // Klient.DowodTozsamosci and become NULL when missing.
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.DowodTozsamosci.Typ != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.DowodTozsamosci.Typ;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@DokToz_nr";
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.DowodTozsamosci.Numer != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.DowodTozsamosci.Numer;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.DateTime;
                    param.ParameterName = "@DokToz_datawydania";
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.DowodTozsamosci.DataWydania.HasValue))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.DowodTozsamosci.DataWydania;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@DokToz_wydanyprzez";
                    if ((Dokumenty.Dokumenty[i].Klient != null) && (Dokumenty.Dokumenty[i].Klient.DowodTozsamosci.Wydajacy != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].Klient.DowodTozsamosci.Wydajacy;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@OE";
                    // OE is taken from ObiektEwid and is NULL when ObiektEwid or its OE value is
                    // missing.
                    if ((Dokumenty.Dokumenty[i].ObiektEwid != null) && (Dokumenty.Dokumenty[i].ObiektEwid.OE != null))
                    {
                        param.Value = Dokumenty.Dokumenty[i].ObiektEwid.OE;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@KodRodzajuTransportu";
                    // The transport, internal-transaction and delivery-terms codes are copied as
                    // given, or stored as NULL.
                    if (Dokumenty.Dokumenty[i].KodRodzajuTransportu != null)
                    {
                        param.Value = Dokumenty.Dokumenty[i].KodRodzajuTransportu;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@KodTransakcjiWewn";
                    if (Dokumenty.Dokumenty[i].KodTransakcjiWewn != null)
                    {
                        param.Value = Dokumenty.Dokumenty[i].KodTransakcjiWewn;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);

                    param = new SqlParameter();
                    param.DbType = DbType.String;
                    param.ParameterName = "@KodWarunkowDostawy";
                    if (Dokumenty.Dokumenty[i].KodWarunkowDostawy != null)
                    {
                        param.Value = Dokumenty.Dokumenty[i].KodWarunkowDostawy;
                    }
                    else
                    {
                        param.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(param);
                    // A failed header insert is logged and marks the document as failed. Its
                    // positions are still inserted below, with ID_Dok pointing to a header row
                    // that does not exist.
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        LogWindow.PosStateError("Błąd zapisu " + ex.Message);
                        bError = true;
                    }
                }
                // Every position of the document is inserted, one command each.
                PosCount = Dokumenty.Dokumenty[i].PozycjeDokumentu.Count();
                for (int j = 0; j < PosCount; j++)
                {
                    var pozycja = Dokumenty.Dokumenty[i].PozycjeDokumentu[j];
                    strSql = @"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,Cena,CenaEwid,
                            Upust,Vat, Wartosc,WartoscZVAT,WartoscEwid,
                            KodPCN,IDKrajuPochTowaru,IloscKg)
                    Values (@ID_Dok,@Lp,@WK,@Indeks,@Nazwa,@JM,@Asortyment,@Ilosc,@Cena,@CenaEwid,
                            @Upust,@Vat,@Wartosc,@WartoscZVAT,@WartoscEwid,
                            @KodPCN,@IDKrajuPochTowaru,@IloscKg)";
                    using (SqlCommand cmd = new SqlCommand(strSql, CommonInfo.Conn))
                    {
                        // ID_Dok=i ties each position to its header. Lp=j numbers the positions
                        // from 0, so a document with three positions gets Lp 0, 1 and 2.
                        cmd.Parameters.AddWithValue("@ID_Dok", i);
                        cmd.Parameters.AddWithValue("@Lp", j);
                        // A missing WK is sent as NULL, while missing text fields are sent as
                        // empty strings. AddWithValue infers the SQL type from the .NET value.
                        cmd.Parameters.AddWithValue("@WK", (object)pozycja.WK ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@Indeks", (object)pozycja.Indeks ?? string.Empty);
                        cmd.Parameters.AddWithValue("@Nazwa", (object)pozycja.Nazwa ?? string.Empty);
                        cmd.Parameters.AddWithValue("@JM", (object)pozycja.JM ?? string.Empty);
                        cmd.Parameters.AddWithValue("@Asortyment", (object)pozycja.NazwaAsortymentu ?? string.Empty);
                        // Quantities are rounded to 4 decimals and money values to 2, with
                        // midpoints going away from zero. For example, 2.345 becomes 2.35 and
                        // -2.345 becomes -2.35, where the default banker's rounding would give
                        // 2.34 and -2.34.
                        cmd.Parameters.AddWithValue("@Ilosc", Math.Round(pozycja.Ilosc, 4, MidpointRounding.AwayFromZero));
                        cmd.Parameters.AddWithValue("@Cena", Math.Round(pozycja.CenaDok, 2, MidpointRounding.AwayFromZero));
                        cmd.Parameters.AddWithValue("@CenaEwid", Math.Round(pozycja.CenaEwid, 2, MidpointRounding.AwayFromZero));
                        cmd.Parameters.AddWithValue("@Upust", Math.Round(pozycja.Upust, 2, MidpointRounding.AwayFromZero));
                        // A missing VAT code is stored as the string "0".
                        cmd.Parameters.AddWithValue("@Vat", (pozycja.VAT != null) ? (object)pozycja.VAT : "0");
                        cmd.Parameters.AddWithValue("@Wartosc", Math.Round(pozycja.WartoscDok, 2, MidpointRounding.AwayFromZero));
                        cmd.Parameters.AddWithValue("@WartoscZVAT", Math.Round(pozycja.WartoscDokZVAT, 2, MidpointRounding.AwayFromZero));
                        cmd.Parameters.AddWithValue("@WartoscEwid", Math.Round(pozycja.WartoscEwid, 2, MidpointRounding.AwayFromZero));
                        // An empty or missing CN code or origin country becomes NULL, unlike the
                        // text fields above, which become empty strings.
                        cmd.Parameters.AddWithValue("@KodPCN",
                            ((pozycja.KodCN != null) && (pozycja.KodCN.Length > 0)) ? (object)pozycja.KodCN : DBNull.Value);
                        cmd.Parameters.AddWithValue("@IDKrajuPochTowaru",
                            ((pozycja.IDKrajuPochTow != null) && (pozycja.IDKrajuPochTow.Length > 0)) ? (object)pozycja.IDKrajuPochTow : DBNull.Value);
                        // The weight in kilograms is rounded like the quantity, to 4 decimals with
                        // midpoints away from zero.
                        cmd.Parameters.AddWithValue("@IloscKg", Math.Round(pozycja.IloscKG, 4, MidpointRounding.AwayFromZero));
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlException)
                        {
                            // Logs the document number and the 0-based position index. The loop
                            // goes on with the next position.
                            LogWindow.PosStateError("Błąd zapisu:  " + Dokumenty.Dokumenty[i].NrDokumentu + " pozycja: " + j);
                            bError = true;
                        }
                    }
                }
                // Only a document with no failure gets its entry marked OK. A failed one has
                // already been marked through PosStateError and is counted in iError.
                if (!bError)
                {
                    LogWindow.PosStateOK();
                }
                else
                {
                    iError++;
                }
            }

            // The rule check runs once for all documents, after every document has been inserted.
            lblUwagi.Text = "Prosze czekać - sprawdzam algorytmy";
            LogWindow.AddLogPos(lpType++, lblUwagi.Text);
            Application.DoEvents();
            // When tbMag names a warehouse, only that warehouse's rules are used and documents are
            // matched on KodDok alone. Otherwise the rules are grouped per warehouse, and each
            // document is matched on both its Nr_Mag and its KodDok.
            if (tbMag.Text.Length > 0)
            {
                // Tak becomes 2 when the highest Rozrachunki of the matching rules' accounts is above 0,
                // or when it is NULL. It becomes 1 when that highest value is 0 or less. Documents
                // with no matching rule stay at 0, because of the inner join. For example, rules
                // with Rozrachunki values of 0 and 1 give Tak=2, while rules with only 0 give
                // Tak=1.
                strSql = @" UPDATE #tblDok SET Tak=CASE WHEN IsNull(a.Roz,1)>0 THEN 2 ELSE 1 END 
                 FROM #tblDok s INNER JOIN
                 (SELECT KodDok, Roz=Max(Rozrachunki) FROM fktTransObrot_alg a1 
                 INNER JOIN (SELECT * FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr)) k ON a1.Konto=k.Konto
                 WHERE (a1.JK=@JK) AND (a1.Typ=14) AND (a1.NrMag=@NrMag)  GROUP BY a1.KodDok) a 
                 ON (s.KodDok=IsNull(a.KodDok,s.KodDok)) ";
            }
            else
            {
                // A rule group whose KodDok is NULL matches every document of its warehouse,
                // because IsNull(a.KodDok,s.KodDok) then compares the document's code with itself.
                strSql = @" UPDATE #tblDok SET Tak=CASE WHEN IsNull(a.Roz,1)>0 THEN 2 ELSE 1 END 
                FROM #tblDok s INNER JOIN 
                (SELECT NrMag,KodDok,Roz=Max(Rozrachunki) FROM fktTransObrot_alg a1 
                INNER JOIN (SELECT * FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr)) k ON a1.Konto=k.Konto
                WHERE (a1.JK=@JK) AND (a1.Typ=14)  GROUP BY a1.NrMag, a1.KodDok) a 
                ON (s.Nr_Mag=a.NrMag) AND (s.KodDok=IsNull(a.KodDok,s.KodDok)) ";
            }
            using (SqlCommand cmd = new SqlCommand(strSql, CommonInfo.Conn))
            {
                // @JK limits both the rules and the chart of accounts, and @RokObr picks the
                // plan's year. A rule counts only if its account exists in fktPlanKont for that JK
                // and year.
                cmd.Parameters.AddWithValue("@JK", _JK);
                cmd.Parameters.AddWithValue("@RokObr", Convert.ToString(_RokObr));
                if (tbMag.Text.Length > 0)
                {
                    // @NrMag is added only when the first query was chosen, since only that query
                    // uses it. The text of tbMag is passed as a string.
                    cmd.Parameters.AddWithValue("@NrMag", tbMag.Text);
                }
                // A failure here is logged but not counted in iError. All documents then keep Tak
                // 0 and are left out of the rate and contractor steps.
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    LogWindow.PosStateError("Błąd zapisu " + ex.Message);
                }
            }

            lblUwagi.Text = "Prosze czekać - sprawdzam kursy walut";
            // From here until the log closes, each step adds a log entry titled with the label
            // text.
            LogWindow.AddLogPos(lpType++, lblUwagi.Text);
            Application.DoEvents();
            // First pass: links documents to an existing rate row that matches currency, rate,
            // table number and date exactly. A document whose Kurs is NULL never matches here,
            // because NULL is equal to nothing in SQL.
            strSql = @"UPDATE #tblDok SET ID_KursyWalut= w.ID
            FROM #tblDok s INNER JOIN  tslKursyWalut w ON (s.IDWaluty=w.IDWaluty) AND 
            (s.Kurs=w.Kurs) AND (s.NrTabeli=w.NrTabeli) AND (s.DataTabeli=w.Dzien) 
            WHERE (len(IsNull(s.NrTabeli,''))>0)";
            CommonInfo.ExecuteNonQuerySQL(strSql);
            // Collects the combinations still not linked among documents with Tak>0. Each row is
            // one distinct mix of table number, date, currency, rate and converter, with the
            // oldest table date first.
            strSql = @"SELECT NrTabeli,DataTabeli,IDWaluty,Kurs,Przelicznik FROM #tblDok 
            WHERE (Tak>0) AND (ID_kursyWalut Is Null) AND (len(IsNull(NrTabeli,''))>0) AND (len(IsNull(IDWaluty,''))>0)
            AND (DataTabeli Is Not null)
            Group By NrTabeli,DataTabeli,IDWaluty,Kurs,Przelicznik ORDER BY DataTabeli";
            DT = new DataTable();
            CommonInfo.OpenSQLDataTable(strSql, out DT);
            // Each group below is resolved independently. It looks up the current rows, inserts
            // one, reads the ID back and links the documents.
            PosCount = DT.Rows.Count;
            if (PosCount > 0)
            {
                i = 0;
                while (i < PosCount)
                {
                    // sSQL is the table number under which this group's row will be stored.
                    sSQL = ((string)DT.Rows[i]["NrTabeli"]).Trim();
                    xCount = -1;
                    lblUwagi.Text = "Prosze czekać - dopisuje-> " + (string)DT.Rows[i]["IDWaluty"] + "   tabela: " + sSQL;
                    Application.DoEvents();
                    strSql = "SELECT * FROM tslKursyWalut WHERE (IDWaluty=@IDWaluty) AND (NrTabeli=@NrTabeli) AND  (Dzien=@Dzien)";
                    DTDok = new DataTable();
                    using (SqlCommand cmd = new SqlCommand(strSql, CommonInfo.Conn))
                    {
                        cmd.Parameters.AddWithValue("@IDWaluty", (string)DT.Rows[i]["IDWaluty"]);
                        cmd.Parameters.AddWithValue("@NrTabeli", sSQL);
                        // Only the day part of the table date is compared, matching how Dzien is
                        // written in the insert below.
                        cmd.Parameters.AddWithValue("@Dzien", ((DateTime)DT.Rows[i]["DataTabeli"]).Date);
                        SqlDataAdapter daKursy = new SqlDataAdapter(cmd);
                        daKursy.Fill(DTDok);
                    }
                    if (DTDok.Rows.Count > 0)
                    {
                        // Finding a row already stored for this currency, number and day sends the
                        // new row under the number with "/1" appended, so the existing row is left
                        // as it is. For example, table number A1 already present for that day
                        // leads to an insert under A1/1.
                        xCount = (int)DTDok.Rows[0]["ID"];
                        sSQL = sSQL + "/1";
                    }
                    strSql = @"INSERT INTO tslKursyWalut (Dzien,Rok,NrTabeli,IDWaluty,Kurs,Przelicznik)
                    Values (@Dzien,@Rok,@NrTabeli,@IDWaluty,@Kurs,@Przelicznik)";
                    using (SqlCommand cmd = new SqlCommand(strSql, CommonInfo.Conn))
                    {
                        // Dzien gets the table date without its time, and Rok gets that date's
                        // year.
                        cmd.Parameters.AddWithValue("@Dzien", ((DateTime)DT.Rows[i]["DataTabeli"]).Date);
                        cmd.Parameters.AddWithValue("@Rok", ((DateTime)DT.Rows[i]["DataTabeli"]).Year);
                        cmd.Parameters.AddWithValue("@NrTabeli", sSQL);
                        cmd.Parameters.AddWithValue("@IDWaluty", (string)DT.Rows[i]["IDWaluty"]);
                        // The rate and converter are rounded to 4 decimals with midpoints away
                        // from zero. A NULL in the group stays NULL in the new row.
                        cmd.Parameters.AddWithValue("@Kurs", (DT.Rows[i]["Kurs"] != DBNull.Value) ? (object)Math.Round((decimal)DT.Rows[i]["Kurs"], 4, MidpointRounding.AwayFromZero) : DBNull.Value);
                        cmd.Parameters.AddWithValue("@Przelicznik", (DT.Rows[i]["Przelicznik"] != DBNull.Value) ? (object)Math.Round((decimal)DT.Rows[i]["Przelicznik"], 4, MidpointRounding.AwayFromZero) : DBNull.Value);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqlException)
                        {
                        }
                    }
                    // The insert's errors are ignored, and the ID is read back by the same key. If
                    // a row already holds that key, its ID is used.
                    strSql = "SELECT ID FROM tslKursyWalut WHERE (IDWaluty=@IDWaluty) AND (NrTabeli=@NrTabeli) AND  (Dzien=@Dzien)";
                    DTDok = new DataTable();
                    using (SqlCommand cmd = new SqlCommand(strSql, CommonInfo.Conn))
                    {
                        cmd.Parameters.AddWithValue("@IDWaluty", (string)DT.Rows[i]["IDWaluty"]);
                        cmd.Parameters.AddWithValue("@NrTabeli", sSQL);
                        cmd.Parameters.AddWithValue("@Dzien", ((DateTime)DT.Rows[i]["DataTabeli"]).Date);
                        SqlDataAdapter daKursy = new SqlDataAdapter(cmd);
                        daKursy.Fill(DTDok);
                    }
                    // When neither the insert nor an existing row gives an ID, xCount stays -1 and
                    // the group's documents remain without a rate ID.
                    if (DTDok.Rows.Count > 0)
                    {
                        xCount = (int)DTDok.Rows[0]["ID"];
                    }
                    // The documents are updated using the table number as it was imported, not the
                    // one that may carry the "/1" suffix. This way the documents of the group, those
                    // of this rate still without a rate ID, receive the ID that was just resolved.
                    if (xCount > -1)
                    {
                        // Only documents still without a rate ID, whose IsNull(Kurs,0) equals the
                        // group's rate, are updated. A group with a NULL rate is passed as 0, so
                        // it matches documents whose zero rate was stored as NULL.
                        strSql = @"UPDATE #tblDok SET ID_KursyWalut= @ID 
                        WHERE (IDWaluty=@IDWaluty) AND (NrTabeli=@NrTabeli) AND (DataTabeli=@DataTabeli) AND (IsNull(Kurs,0)=@Kurs) AND (ID_KursyWalut Is Null)";
                        using (SqlCommand cmd = new SqlCommand(strSql, CommonInfo.Conn))
                        {
                            cmd.Parameters.AddWithValue("@ID", xCount);
                            cmd.Parameters.AddWithValue("@Kurs", DT.Rows[i]["Kurs"] as decimal? ?? 0m);
                            cmd.Parameters.AddWithValue("@IDWaluty", (string)DT.Rows[i]["IDWaluty"]);
                            cmd.Parameters.AddWithValue("@NrTabeli", (string)DT.Rows[i]["NrTabeli"]);
                            cmd.Parameters.AddWithValue("@DataTabeli", ((DateTime)DT.Rows[i]["DataTabeli"]).Date);
                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch (SqlException)
                            {
                            }
                        }
                    }
                    i++;
                }

            }
            // The rates entry is marked OK, and PosEndProcess ends the logged part of the run.
            LogWindow.PosStateOK();
            LogWindow.PosEndProcess();
            // With no failed document, the log closes on its own. Otherwise the method loops on
            // DoEvents until the user closes the window, so the contractor step starts only after
            // the errors have been seen.
            if (iError == 0)
            {
                LogWindow.Close();
            }
            else
            {
                while (LogWindow.Visible)
                {
                    Application.DoEvents();
                }
            }

            lblUwagi.Text = "Prosze czekać - sprawdzam kontrahentów";
            Application.DoEvents();

            // One row per contractor ID among documents with Tak 2. ID=MIN(ID) picks the earliest
            // document in the imported list as that contractor's representative, and its data is
            // sent to the lookup.
            strSql = @"SELECT ID=MIN(ID), IDKontr FROM #tblDok WHERE (Tak>1)  AND (IDKontr Is not Null) Group By IDKontr ORDER BY IDKontr";
            DT = new DataTable();
            CommonInfo.OpenSQLDataTable(strSql, out DT);
            PosCount = DT.Rows.Count;
            if (PosCount > 0)
            {
                string StatusKlienta = "";
                string TypKlienta = "";
                // The status and client type passed to fkn_KontrH are the first values of each
                // lookup table in sort order. They are empty strings when a table is empty.
                strSql = "select Symbol from tslStatusKlienta order by Symbol";
                DTDok = new DataTable();
                CommonInfo.OpenSQLDataTable(strSql, out DTDok);
                if (DTDok.Rows.Count > 0)
                {
                    StatusKlienta = (string)DTDok.Rows[0]["Symbol"];
                }
                strSql = "select Typ_Klienta from tslTypyKlientow order by Typ_Klienta";
                DTDok = new DataTable();
                CommonInfo.OpenSQLDataTable(strSql, out DTDok);
                if (DTDok.Rows.Count > 0)
                {
                    TypKlienta = (string)DTDok.Rows[0]["Typ_Klienta"];
                }

                // Each contractor is handled in turn: lookup, choice of payer, payer update, then
                // the Historia check for its documents.
                i = 0;
                while (i < PosCount)
                {
                    lblUwagi.Text = "Prosze czekać - sprawdzam kontrahenta: " + Convert.ToString(DT.Rows[i]["IDKontr"]);
                    Application.DoEvents();
                    // Reads the representative document's contractor data. NULL NIP, PESEL and
                    // name become empty strings, the country defaults to 'PL', and street, city
                    // and postal code are cut to 50, 40 and 10 characters and right-trimmed.
                    strSql = String.Format(@"SELECT TOP 1 DataWystawienia,
	                NIP=IsNull(NipKontr,''),Pesel=IsNull(PeselKontr,''),IDKraju=IsNull(KrajKontr,'PL'),Akronim,Nazwa=IsNull(NazwaKontr,''),
	                Ulica=Rtrim(Substring(IsNull(UlicaKontr,''),1,50)),
	                Miasto=Rtrim(Substring(IsNull(MiastoKontr,''),1,40)),
	                KodPocztowy=Rtrim(Substring(IsNull(KodPocztowyKontr,''),1,10)),
	                DokToz_rodzaj,DokToz_nr,DokToz_datawydania,DokToz_wydanyprzez
                    FROM #tblDok WHERE ID={0}", Convert.ToInt32(DT.Rows[i]["ID"]));
                    DTDok = new DataTable();
                    CommonInfo.OpenSQLDataTable(strSql, out DTDok);

                    // fkn_KontrH gets the contractor ID, identifiers, address, the default status
                    // and type, the identity-document data and the issue date. It returns
                    // candidate rows, from which IDOdbiorcy and Zmiany are read below.
                    strSql = @"EXEC fkn_KontrH @ID,Null,@NIP,@Pesel,Null,@Akronim,@Nazwa,@Miasto,@Ulica,@IDKraju,
                               @KodPocztowy,@StatusKlienta,@TypKlienta,NUll,Null,Null,Null,@TypDow,@NrDow,
                               @DataWydania,@Wydajacy,@DataWystawienia,@Kontr";
                    using (SqlCommand cmd = new SqlCommand(strSql, CommonInfo.Conn))
                    {
                        cmd.CommandType = CommandType.Text;
                        SqlParameter param = new SqlParameter();

                        param.DbType = DbType.Int32;
                        param.ParameterName = "@ID";
                        param.Value = Convert.ToInt32(DT.Rows[i]["IDKontr"]);
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@NIP";
                        // NIP, Pesel, Nazwa, the address parts and IDKraju are never NULL here,
                        // because the SELECT wraps them in IsNull. The NULL checks matter for
                        // Akronim and the identity-document fields.
                        if (DTDok.Rows[0]["NIP"] != DBNull.Value)
                        {
                            param.Value = (string)DTDok.Rows[0]["NIP"];
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@Pesel";
                        if (DTDok.Rows[0]["Pesel"] != DBNull.Value)
                        {
                            param.Value = (string)DTDok.Rows[0]["Pesel"];
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@Akronim";
                        if (DTDok.Rows[0]["Akronim"] != DBNull.Value)
                        {
                            param.Value = (string)DTDok.Rows[0]["Akronim"];
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@Nazwa";
                        if (DTDok.Rows[0]["Nazwa"] != DBNull.Value)
                        {
                            param.Value = (string)DTDok.Rows[0]["Nazwa"];
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@Miasto";
                        if (DTDok.Rows[0]["Miasto"] != DBNull.Value)
                        {
                            param.Value = (string)DTDok.Rows[0]["Miasto"];
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@Ulica";
                        if (DTDok.Rows[0]["Ulica"] != DBNull.Value)
                        {
                            param.Value = (string)DTDok.Rows[0]["Ulica"];
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@IDKraju";
                        if (DTDok.Rows[0]["IDKraju"] != DBNull.Value)
                        {
                            param.Value = (string)DTDok.Rows[0]["IDKraju"];
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@KodPocztowy";
                        if (DTDok.Rows[0]["KodPocztowy"] != DBNull.Value)
                        {
                            param.Value = (string)DTDok.Rows[0]["KodPocztowy"];
                        }
                        else
                        {
                            param.Value = DBNull.Value;
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        // Both defaults read before the loop are sent for every contractor.
                        param.ParameterName = "@StatusKLienta";
                        param.Value = StatusKlienta;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@TypKlienta";
                        param.Value = TypKlienta;
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.Int32;
                        param.ParameterName = "@TypDow";
                        // The identity-document type is converted to int, because the column's
                        // value may come back as another numeric type.
                        if (DTDok.Rows[0]["DokToz_rodzaj"] == DBNull.Value)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = Convert.ToInt32(DTDok.Rows[0]["DokToz_rodzaj"]);
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@NrDow";
                        if (DTDok.Rows[0]["DokToz_nr"] == DBNull.Value)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = (string)DTDok.Rows[0]["DokToz_nr"];
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.DateTime;
                        param.ParameterName = "@DataWydania";
                        if (DTDok.Rows[0]["DokToz_datawydania"] == DBNull.Value)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = (DateTime)DTDok.Rows[0]["DokToz_datawydania"];
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.String;
                        param.ParameterName = "@Wydajacy";
                        if (DTDok.Rows[0]["DokToz_wydanyprzez"] == DBNull.Value)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = (string)DTDok.Rows[0]["DokToz_wydanyprzez"];
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.DateTime;
                        param.ParameterName = "@DataWystawienia";
                        if (DTDok.Rows[0]["DataWystawienia"] == DBNull.Value)
                        {
                            param.Value = DBNull.Value;
                        }
                        else
                        {
                            param.Value = (DateTime)DTDok.Rows[0]["DataWystawienia"];
                        }
                        cmd.Parameters.Add(param);

                        param = new SqlParameter();
                        param.DbType = DbType.Boolean;
                        param.ParameterName = "@Kontr";
                        // The state of chbKontr is passed to the procedure as a bit, 1 when
                        // checked.
                        param.Value = (chbKontr.Checked) ? 1 : 0;
                        cmd.Parameters.Add(param);

                        // Reset before each lookup, so values from the previous contractor never
                        // carry over, even when the procedure fails.
                        xCount = -1;
                        takZm = false;
                        DTDok = new DataTable();
                        try
                        {
                            // A SQL error is logged, and the code goes on to the candidate check
                            // with whatever DTDok holds.
                            SqlDataAdapter daKontr = new SqlDataAdapter(cmd);
                            daKontr.Fill(DTDok);
                        }
                        catch (SqlException ex)
                        {
                            LogWindow.PosStateError("Błąd spr. kontrahenta " + ex.Message);
                            bError = true;
                        }
                    }

                    // Exactly one candidate is taken as it is. Zero rows or several rows open the
                    // selection dialog. If the user picks nothing (-1), the first row is used when
                    // the procedure returned any rows; otherwise xCount stays -1, for example after
                    // a logged SQL error, and the documents keep no payer.
                    if (DTDok.Rows.Count == 1)
                    {
                        // A single candidate is taken without asking, and Zmiany is read as a
                        // bool.
                        xCount = Convert.ToInt32(DTDok.Rows[0]["IDOdbiorcy"]);
                        takZm = (bool)DTDok.Rows[0]["Zmiany"];
                    }
                    else
                    {
                        // F_KontrWyb receives all candidate rows. CurrKontr and CurrZm return the
                        // user's choice, with -1 meaning nothing was chosen.
                        using (F_KontrWyb frmKontr = new F_KontrWyb(DTDok))
                        {
                            frmKontr.ShowDialog();
                            xCount = frmKontr.CurrKontr;
                            takZm = frmKontr.CurrZm;
                        }
                        if ((xCount == -1) && (DTDok.Rows.Count > 0))
                        {
                            xCount = (int)DTDok.Rows[0]["IDOdbiorcy"];
                        }
                    }

                    // Without a payer, IDPlatnika stays NULL for this contractor's documents, and
                    // the Historia check below matches nothing for them.
                    if (xCount > -1)
                    {
                        // Every document of this contractor gets the payer. Only the
                        // representative gets Historia from Zmiany, and the others start at 0 and
                        // are checked next. For example, with documents 3, 7 and 9 of one
                        // contractor and Zmiany true, 3 gets Historia 1 while 7 and 9 get 0.
                        strSql = String.Format(@"UPDATE #tblDok SET IDPlatnika={0}, Historia=CASE WHEN ID={1} THEN {2} ELSE 0 END WHERE IDKontr={3}", xCount, Convert.ToInt32(DT.Rows[i]["ID"]), (takZm ? 1 : 0), Convert.ToInt32(DT.Rows[i]["IDKontr"]));
                        CommonInfo.ExecuteNonQuerySQL(strSql);
                    }

                    // For the contractor's other documents, Historia is 0 when name, street, city
                    // and NIP (with spaces and hyphens removed) equal the payer's tblKlienci
                    // record after right-trimming, and 1 otherwise. Documents still at 1 are then
                    // cleared when tblKlienciZmiany holds a record for the payer whose DataDo
                    // equals the issue date and whose data match. The postal code is not compared.
                    strSql = String.Format(@"UPDATE  #tblDok SET Historia=CASE WHEN  (Rtrim(IsNull(a.NazwaKontr,''))=Rtrim(IsNull(z.Nazwa_Firmy,'')))
		                        AND (Rtrim(IsNull(a.UlicaKontr,''))=Rtrim(IsNull(z.Ulica,'')))
		                        AND (Rtrim(IsNull(a.MiastoKontr,''))=Rtrim(IsNull(z.Miasto,'')))
		                        AND (Rtrim(Replace(Replace(IsNull(a.NipKontr,''),' ',''),'-',''))=Rtrim(IsNull(z.NIP_BEZ,''))) THEN 0 ELSE 1 END
		                        FROM #tblDok a INNER JOIN tblKlienci z ON (a.IDPlatnika=z.IDOdbiorcy) 
                                WHERE (a.IDKontr={0}) AND (a.ID !={1})   
                                
                                if (SELECT count(*) FROM #tblDok WHERE (Historia=1) AND (IDKontr={0}) AND (ID !={1}) AND (DataWystawienia Is Not Null))>0
	                            begin
		                            UPDATE  #tblDok SET Historia=0
		                            FROM #tblDok a 
		                            INNER JOIN tblKlienciZmiany z ON (a.IDPlatnika=z.IDOdbiorcy) AND (a.DataWystawienia=z.DataDo)
		                            AND (Rtrim(IsNull(a.NazwaKontr,''))=Rtrim(IsNull(z.Nazwa_Firmy,'')))
		                            AND (Rtrim(IsNull(a.UlicaKontr,''))=Rtrim(IsNull(z.Ulica,'')))
		                            AND (Rtrim(IsNull(a.MiastoKontr,''))=Rtrim(IsNull(z.Miasto,'')))
		                            AND (Rtrim(Replace(Replace(IsNull(a.NipKontr,''),' ',''),'-',''))=Rtrim(IsNull(z.NIP_BEZ,'')))
                                    WHERE  (Historia=1) AND (IDKontr={0}) AND (a.ID !={1}) AND (DataWystawienia Is Not Null)
	                            end

                            ", Convert.ToInt32(DT.Rows[i]["IDKontr"]), Convert.ToInt32(DT.Rows[i]["ID"]));
                    // Runs even when no payer was set. In that case the inner joins find no rows
                    // and Historia stays unchanged.
                    CommonInfo.ExecuteNonQuerySQL(strSql);
                    i++;
                }
            }


            #region Historia
            // Groups the documents flagged Historia=1 by payer and contractor data. DataW is the
            // latest issue date in each group, so one dialog covers all documents that share the
            // same differing data.
            strSql = @"SELECT IDPlatnika,NazwaKontr,MiastoKontr,UlicaKontr,KodPocztowyKontr,NipKontr, DataW=Max(DataWystawienia)  
                FROM  #tblDok  WHERE (Historia=1) 
                GROUP BY IDPlatnika,NazwaKontr,MiastoKontr,UlicaKontr,KodPocztowyKontr,NipKontr ORDER BY IDPlatnika";
            DT = new DataTable();
            CommonInfo.OpenSQLDataTable(strSql, out DT);
            PosCount = DT.Rows.Count;
            if (PosCount > 0)
            {
                i = 0;
                while (i < PosCount)
                {
                    // The dialog's TakHistoria result overwrites this form field. Once the user
                    // turns it off, the remaining groups are passed over without a dialog.
                    if (takHistoria)
                    {
                        idKlienta = -1;
                        buffDataWyst = DateTime.MinValue;
                        bNazwaKontr = string.Empty;
                        bMiastoKontr = string.Empty;
                        bKodPocztowyKontr = string.Empty;
                        bUlicaKontr = string.Empty;
                        bNipKontr = string.Empty;
                        // A NULL date or payer leaves DateTime.MinValue or -1 as the value passed
                        // to the dialog.
                        if (DT.Rows[i]["DataW"] != DBNull.Value)
                        {
                            buffDataWyst = (DateTime)DT.Rows[i]["DataW"];
                        }
                        if (DT.Rows[i]["IDPlatnika"] != DBNull.Value)
                        {
                            idKlienta = (int)DT.Rows[i]["IDPlatnika"];
                        }
                        if (DT.Rows[i]["NazwaKontr"] != DBNull.Value)
                        {
                            bNazwaKontr = (string)DT.Rows[i]["NazwaKontr"];
                        }
                        if (DT.Rows[i]["MiastoKontr"] != DBNull.Value)
                        {
                            bMiastoKontr = (string)DT.Rows[i]["MiastoKontr"];
                        }
                        if (DT.Rows[i]["KodPocztowyKontr"] != DBNull.Value)
                        {
                            bKodPocztowyKontr = (string)DT.Rows[i]["KodPocztowyKontr"];
                        }
                        if (DT.Rows[i]["UlicaKontr"] != DBNull.Value)
                        {
                            bUlicaKontr = (string)DT.Rows[i]["UlicaKontr"];
                        }
                        if (DT.Rows[i]["NipKontr"] != DBNull.Value)
                        {
                            bNipKontr = (string)DT.Rows[i]["NipKontr"];
                        }

                        // The dialog gets the payer ID, the latest issue date and the document's
                        // contractor data. For null columns it gets the reset values from just
                        // above.
                        using (F_RejestrKontrHistoria frmHist = new F_RejestrKontrHistoria(idKlienta, buffDataWyst, bNazwaKontr, bUlicaKontr, bKodPocztowyKontr, bMiastoKontr, bNipKontr))
                        {
                            frmHist.ShowDialog();
                            takHistoria = frmHist.TakHistoria;
                        }
                    }
                    i++;
                }
            }
            #endregion Historia

            // Dekrety is called once every step above has run, with both temporary tables still in
            // place on the session.
            Dekrety();
        }
    }
}
