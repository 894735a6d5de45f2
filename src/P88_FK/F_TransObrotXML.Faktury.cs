/*
 * Loads the invoices parsed into Faktury into SQL Server temporary tables and prepares them for
 * posting by Dekrety. Each invoice's header, line items, VAT summary and JPK flags are keyed by
 * its index in the list. The code then marks the documents covered by the configured algorithms,
 * links or adds exchange-rate rows, resolves each buyer through fkn_KontrH and asks the user about
 * changed buyer data. Every statement runs on one shared connection, and each stage reads columns
 * that the earlier stages filled, so the stages must keep their order. SqlTekst doubles
 * apostrophes in text placed inside SQL literals.
 */
using System;
using System.Data;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Xml.Serialization;

using FastReport.Utils;
using TorsaTec;

namespace P88_FK
{
    public partial class F_TransObrotXML : Form
    {
        /// <summary>
        /// Loads the parsed invoices into session temp tables (#tblDok, #tblDokSzcz, #Vat,
        /// #tmpParJPK), adds any missing exchange-rate rows, matches each buyer to the client
        /// register and offers to record buyer history before running Dekrety. Every step runs on
        /// lanroVio.CommonInfo.Conn, so the temp tables exist only on that connection.
        /// </summary>
        void WczytaneFaktury()
        {
            // Count() is the LINQ extension. The total is shown in the status label and bounds the
            // write loop; the same variable is later reused for the row counts of other queries.
            int liczbafaktur = Faktury.faktury.Count();
            // poz and cfa hold the per-invoice counts of items and VAT rows. cfa is reused in the
            // rate stage for a tslKursyWalut row ID, where -1 means none was found.
            int poz = -1, cfa = -1;
            int i, j;
            // knid, odbZDatf and the five string variables below are refilled for each row of the
            // history stage and passed to F_RejestrKontrHistoria.
            int knid = -1;
            string NrTab;
            // odbID and odbZm hold the buyer returned by fkn_KontrH and its Zmiany flag; -1 means
            // no buyer was resolved for the current ID.
            int odbID = -1;
            DateTime odbZDatf;
            bool odbZm = false;
            string zpmz = string.Empty;
            string nzpmz = string.Empty;
            string nmmz = string.Empty;
            string nulmz = string.Empty;
            string nkpmz = string.Empty;
            string nazAkronim = "";


            // With no invoices nothing is created or run, Dekrety included.
            if (liczbafaktur < 1)
            {
	            MessageBox.Show("Brak danych do wczytania");
	            return;
            }

            // All three calculation-method fields take the same invoice-level value from Faktury.
            SposobLiczeniaFa = Faktury.SposobLiczeniaFa;
            SposobLiczeniaPar = Faktury.SposobLiczeniaFa;
            SposobLiczeniaWal = Faktury.SposobLiczeniaFa;

            lblUwagi.Text = "Prosze czekać - wczytuje faktury (" + liczbafaktur.ToString() + ")";
            // DoEvents lets the form repaint the label, since the whole method runs on the UI
            // thread and would otherwise freeze the window until it ends.
            Application.DoEvents();


            DataTable dt, dt1;
            // poziom numbers the entries in the log window; each AddLogPos call takes the next
            // value, and the PosState call that follows reports the result of that step.
            int poziom = 1;
            // The log window is shown modelessly, so it fills while processing continues on the
            // same thread.
            TorsaTec.F_LogWindow fz = new TorsaTec.F_LogWindow();
            fz.SetTitle("Przetwarzanie dokumentów");
            fz.Show();

            fz.AddLogPos(poziom++, "Tworzenie tabeli tymczasowej dokumentów");
            // Dropping the table first lets the method run again on the same connection; a temp
            // table left over from an earlier run would otherwise make CREATE TABLE fail.
            string cmd = "IF ((SELECT OBJECT_ID('tempdb..#tblDok')) IS NOT NULL) DROP TABLE #tblDok";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);

            // ID holds the invoice's index in Faktury.faktury and is the key that
            // #tblDokSzcz.ID_Dok, #Vat.ID_Dok and #tmpParJPK.ID refer to. Tak marks documents
            // selected by the algorithms, ID_KursyWalut links a rate row, IDPlatnika receives the
            // resolved buyer, and Historia marks buyer data that differs from the client register.
            cmd = @"CREATE TABLE #tblDok([ID] [int],[RokObr] [nvarchar](10),[Nr_Mag] [smallint],
	            [Typ] [varchar](3),[KodDok] [smallint],[NrDokum] [varchar](30),[DataWystawienia] [datetime],[DataDostawy] [datetime],
	            [DataZaliczki] [datetime],[KwotaZaliczki] [money],[IDPlatnika] [int],
	            [TerminZaplaty] [datetime],[SposobZaplaty] [nvarchar](30),[OE] [nvarchar] (20),[ID_BankiWlasne] [int],
                [TypKor] [varchar](3),[ID_DokSprzKor] [int],[NrDokumKor] [varchar](30),[DataWystawieniaKor] [datetime],[DataDostawyKor] [datetime],[PrzyczKor] [nvarchar](100),
                [IDWaluty] [nvarchar](3),[ID_KursyWalut] [int],[KodKierRozchodu] [nvarchar](2),
	            [KodRodzajuTransportu] [varchar](2),[KodTransakcjiWewn] [varchar](2),[KodWarunkowDostaw] [varchar](3),
                [Kwota] [money],[KwotaWal] [money], Zamowienie [nvarchar](30),
                [IDKontr] [int],[Akronim] [varchar] (35), [NazwaKontr] [nvarchar] (255),[UlicaKontr] [nvarchar] (50),[KodPocztowyKontr] [nvarchar] (10),
                [DokToz_rodzaj] [int],[DokToz_nr] [varchar] (13),[DokToz_datawydania] [datetime],[DokToz_wydanyprzez] [nvarchar] (50),
                [MiastoKontr] [nvarchar] (40),[KrajKontr] [nvarchar] (3),[NipKontr] [nvarchar] (19),[PeselKontr] [nvarchar] (11),
                [Kurs][money], [Przelicznik][money],[NrTabeli] [nvarchar](15),[DataTabeli] [Datetime],[Korekta] [tinyint],[Tak] [tinyint],
                [TypDow] [varchar] (3),[IlPoz] [int], [il] [int],[UID_fktDowodyKs] [uniqueidentifier],[Historia] [bit],[PP] [bit] )";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
            fz.PosStateOK();

            fz.AddLogPos(poziom++, "Tworzenie tabeli tymczasowej szczegółów");
            cmd = "IF ((SELECT OBJECT_ID('tempdb..#tblDokSzcz')) IS NOT NULL) DROP TABLE #tblDokSzcz";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
            // ID is an identity column; ID_Dok links an item to its invoice and Lp stores the
            // item's zero-based position. Each amount has a Bylo twin for the values before
            // correction, and every numeric column defaults to 0 and rejects NULL.
            cmd = @"CREATE TABLE #tblDokSzcz([ID] [int]  IDENTITY(1,1) NOT NULL,[ID_Dok] [int],[Lp] [smallint],[WK] [smallint],
                [Indeks] [nvarchar](18),[Ilosc] [numeric](15, 3) NOT NULL DEFAULT ((0)),[IloscBylo] [numeric](15, 3) NOT NULL DEFAULT ((0)),
                [Nazwa] [nvarchar](60),[JM] [nvarchar] (4),[Cena] [money] NOT NULL DEFAULT ((0)),[CenaBylo] [money] NOT NULL DEFAULT ((0)),
                [CenaReal] [money] NOT NULL DEFAULT ((0)),[CenaRealBylo] [money] NOT NULL DEFAULT ((0)),
                [Upust] [numeric](5, 2) NOT NULL DEFAULT ((0)),[UpustBylo] [numeric](5, 2) NOT NULL DEFAULT ((0)),
                [VAT] [varchar](4),[VATBylo] [varchar](4),[Opis] [nvarchar](500),[Asortyment] [nvarchar] (730),
                [KodPCN] [nvarchar] (8),[IDKrajuPochTowaru] [nvarchar] (3), [IloscKg] [numeric](15, 3) NOT NULL DEFAULT ((0)),[IloscKgBylo] [numeric](15, 3) NOT NULL DEFAULT ((0)),
                [Wartosc] [money] NOT NULL DEFAULT ((0)),[WartoscBylo] [money] NOT NULL DEFAULT ((0)),
                [WartoscZVAT] [money] NOT NULL DEFAULT ((0)),[WartoscZVATBylo] [money] NOT NULL DEFAULT ((0)))";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
            fz.PosStateOK();

            // #Vat and #tmpParJPK are recreated in the same way but without log entries of their
            // own.
            cmd = "IF ((SELECT OBJECT_ID('tempdb..#Vat')) IS NOT NULL) DROP TABLE #Vat";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
            // Holds VAT summary rows per invoice and rate. A correction adds a second row with the
            // earlier amounts negated, so summing per ID_Dok gives the change; NettoBylo and
            // VatBylo are not filled by this method.
            cmd = @"CREATE TABLE #Vat ( [ID_Dok] [int],[Stawka] [varchar](4),[Netto] [money],[Vat] [money],
                [NettoBylo] [money],[VatBylo] [money])";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);

            // One row per invoice, keyed by the same index, with every JPK flag defaulting to 0.
            // The loop inserts the bare row and then sets single flags to 1. Drop and create are
            // sent as one batch.
            cmd = @"IF OBJECT_ID('tempdb..#tmpParJPK') IS NOT NULL DROP TABLE #tmpParJPK
            create table #tmpParJPK
	        (
                ID int,
                TypJPK tinyint DEFAULT 0,
                RO bit default 0,
                MK bit default 0,
                WEW bit default 0,
                VAT_RR bit default 0,
                FP bit default 0,
                SW bit DEFAULT 0,
                EE bit DEFAULT 0,
                TP bit DEFAULT 0,
                TT_WNT bit DEFAULT 0,
                TT_D bit DEFAULT 0,
                MR_T bit DEFAULT 0,
                MR_UZ bit DEFAULT 0,
                I42 bit DEFAULT 0,
                I63 bit DEFAULT 0,
                B_SPV bit DEFAULT 0,
                B_SPV_DOSTAWA bit DEFAULT 0,
                B_MPV_PROWIZJA bit DEFAULT 0,
                MPP bit DEFAULT 0,
                IMP bit DEFAULT 0,
                GTU_01 bit DEFAULT 0,
                GTU_02 bit DEFAULT 0,
                GTU_03 bit DEFAULT 0,
                GTU_04 bit DEFAULT 0,
                GTU_05 bit DEFAULT 0,
                GTU_06 bit DEFAULT 0,
                GTU_07 bit DEFAULT 0,
                GTU_08 bit DEFAULT 0,
                GTU_09 bit DEFAULT 0,
                GTU_10 bit DEFAULT 0,
                GTU_11 bit DEFAULT 0,
                GTU_12 bit DEFAULT 0,
                GTU_13 bit DEFAULT 0,
                TowarWrazliwy bit DEFAULT 0
		        
	        )";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
            // bledy counts invoices that had at least one failed write; blEr is the flag for the
            // current invoice and decides both its log state and whether it adds to that count.
            int bledy = 0;
            bool blEr = false;


            // i is both the loop index and the document ID written to all four temp tables, so
            // documents are numbered from 0 in list order.
            for (i = 0; i < liczbafaktur; i++)
            {
	            blEr = false;
                // Each invoice gets its own log entry, marked OK only if all of its writes
                // succeeded.
                fz.AddLogPos(poziom++, "Przetwarzam dokument " + Faktury.faktury[i].NrDokumentu);
                // The header is written with typed parameters; string.Format here has no
                // placeholders and returns the text unchanged. Tak starts at 0 and is set by the
                // algorithm check after the loop.
                cmd = string.Format(@"INSERT INTO #tblDok (ID,Tak, Nr_mag,Typ,Korekta,NrDokum,KodKierRozchodu,DataWystawienia,DataDostawy,
                        TypKor,NrDokumKor,DataWystawieniaKor,DataDostawyKor,PrzyczKor,SposobZaplaty,TerminZaplaty,
                        IDWaluty,NrTabeli,DataTabeli,Kurs,Przelicznik,Kwota,KwotaWal,Zamowienie,
                        IDKontr,NazwaKontr,UlicaKontr,KodPocztowyKontr,MiastoKontr,KrajKontr,NipKontr,PeselKontr,
                        DokToz_rodzaj,DokToz_nr,DokToz_datawydania,DokToz_wydanyprzez,
                        KodRodzajuTransportu,KodTransakcjiWewn,KodWarunkowDostaw,PP,Akronim)
                    Values (@ID,0,@NrMag,@Typ,@Korekta,@NrDokumentu,@KierunekRozchodu,@DataWystawienia,@DataDostawy,
                        @TypKor,@NrDokumentuKor,@DataWystawieniaKor,@DataDostawyKor,@PrzyczynaKor,@SposobZaplaty,@TerminZaplaty,
                        @Waluta,@NrTabeli,@DataTabeli,@Kurs,@Przelicznik,@WartoscFaktury,@WartoscFakturyW,@Zamowienie,
                        @NID,@Nazwa,@Ulica,@KodPocztowy,@Miasto,@Kraj,@NIP,@PESEL,
                        @TypDow,@NumerDow,@DataWydania,@Wydajacy,@KodRodzajuTransportu,@KodTransakcjiWew,@KodWarunkowDostawy,@MPP,@Akronim)");
                // The command uses the same connection on which the temp tables were created; a
                // temp table is visible only to its own session.
                using (SqlCommand cm = new SqlCommand(cmd, lanroVio.CommonInfo.Conn))
                {
                    SqlParameter par;
                    par = new SqlParameter();
                    par.DbType = DbType.Int32;
                    par.ParameterName = "@ID";
                    // @ID is the loop index, not a value from the source data, so the same list
                    // always produces IDs 0 to n-1.
                    par.Value = i;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.Int16;
                    par.ParameterName = "@NrMag";
                    // NrMag is typed Int16 for the smallint Nr_Mag column, which the algorithm
                    // check compares with fktTransObrot_alg.NrMag when no warehouse is typed in.
                    par.Value = Faktury.faktury[i].NrMag;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@Typ";
                    par.Value = Faktury.faktury[i].Typ;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.Byte;
                    par.ParameterName = "@Korekta";
                    // Korekta is sent as a byte for the tinyint column.
                    par.Value = Faktury.faktury[i].Korekta;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NrDokumentu";
                    par.Value = Faktury.faktury[i].NrDokumentu;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KierunekRozchodu";
                    // An absent optional value is sent as DBNull.Value, leaving the column NULL;
                    // the same pattern repeats for the nullable fields below.
                    if (Faktury.faktury[i].KierunekRozchodu != null)
                        par.Value = Faktury.faktury[i].KierunekRozchodu.Kod;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DataWystawienia";
                    par.Value = Faktury.faktury[i].DataWystawienia;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DataDostawy";
                    par.Value = Faktury.faktury[i].DataDostawy;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@TypKor";
                    // Correction fields are read only when FakturaKorygowana exists, so a regular
                    // invoice leaves all Kor columns NULL.
                    if ((Faktury.faktury[i].FakturaKorygowana != null) && (Faktury.faktury[i].FakturaKorygowana.TypKor != null))
                        par.Value = Faktury.faktury[i].FakturaKorygowana.TypKor;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NrDokumentuKor";
                    if ((Faktury.faktury[i].FakturaKorygowana != null) && (Faktury.faktury[i].FakturaKorygowana.NrDokumKor != null))
                        par.Value = Faktury.faktury[i].FakturaKorygowana.NrDokumKor;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DataWystawieniaKor";
                    // The two dates of the corrected invoice are checked separately inside the
                    // FakturaKorygowana branch, so either one may be missing without affecting the
                    // other.
                    if (Faktury.faktury[i].FakturaKorygowana != null)
                    {
                        if (Faktury.faktury[i].FakturaKorygowana.DataWystawieniaKor != null)
                            par.Value = Faktury.faktury[i].FakturaKorygowana.DataWystawieniaKor;
                        else par.Value = DBNull.Value;
                    }
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DataDostawyKor";
                    if (Faktury.faktury[i].FakturaKorygowana != null)
                    {
                        if (Faktury.faktury[i].FakturaKorygowana.DataDostawyKor != null)
                            par.Value = Faktury.faktury[i].FakturaKorygowana.DataDostawyKor;
                        else par.Value = DBNull.Value;
                    }
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@PrzyczynaKor";
                    if (Faktury.faktury[i].FakturaKorygowana != null && Faktury.faktury[i].FakturaKorygowana.PrzyczynaKor != null)
                        par.Value = Faktury.faktury[i].FakturaKorygowana.PrzyczynaKor;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@SposobZaplaty";
                    if ((Faktury.faktury[i].SposobZaplaty != null))
                        par.Value = Faktury.faktury[i].SposobZaplaty;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@TerminZaplaty";
                    if (Faktury.faktury[i].TerminZaplaty != null)
                        par.Value = Faktury.faktury[i].TerminZaplaty;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@Waluta";
                    if ((Faktury.faktury[i].Waluta != null))
                        par.Value = Faktury.faktury[i].Waluta;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NrTabeli";
                    if ((Faktury.faktury[i].NrTabeli != null))
                        par.Value = Faktury.faktury[i].NrTabeli;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DataTabeli";
                    // The table date is kept only when a table number is present; a date without a
                    // number is dropped, and the rate matching later needs both.
                    if ((Faktury.faktury[i].NrTabeli != null))
                    {
                        if (Faktury.faktury[i].DataTabeli != null)
                            par.Value = Faktury.faktury[i].DataTabeli;
                        else par.Value = DBNull.Value;
                    }
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.Currency;
                    par.ParameterName = "@Kurs";
                    // A zero rate is stored as NULL rather than 0. A NULL Kurs never matches in
                    // the first rate lookup, and the later update compares it as IsNull(Kurs,0).
                    if (Faktury.faktury[i].Kurs != (decimal)0)
                        par.Value = Faktury.faktury[i].Kurs;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.Currency;
                    par.ParameterName = "@Przelicznik";
                    if (Faktury.faktury[i].Przelicznik != (decimal)0)
                        par.Value = Faktury.faktury[i].Przelicznik;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.Currency;
                    par.ParameterName = "@WartoscFaktury";
                    // A zero total becomes NULL in Kwota; the MPP rule further down reads the
                    // value from the invoice object, not from this column.
                    if (Faktury.faktury[i].WartoscFaktury != (decimal)0)
                        par.Value = Faktury.faktury[i].WartoscFaktury;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.Currency;
                    par.ParameterName = "@WartoscFakturyW";
                    if (Faktury.faktury[i].WartoscFakturyWal != (decimal)0)
                        par.Value = Faktury.faktury[i].WartoscFakturyWal;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@Zamowienie";
                    // An empty order number is stored as NULL, not as empty text.
                    if (!string.IsNullOrEmpty(Faktury.faktury[i].Zamowienie))
                        par.Value = Faktury.faktury[i].Zamowienie;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.Int32;
                    par.ParameterName = "@NID";
                    // An ID of 0 counts as no buyer: IDKontr stays NULL and the document is left
                    // out of buyer matching, which groups only non-NULL IDKontr values.
                    if (Faktury.faktury[i].Nabywca.ID != 0)
                        par.Value = Faktury.faktury[i].Nabywca.ID;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@Nazwa";
                    if (Faktury.faktury[i].Nabywca.Nazwa != null)
                        par.Value = Faktury.faktury[i].Nabywca.Nazwa;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@Ulica";
                    if (Faktury.faktury[i].Nabywca.Ulica != null)
                        par.Value = Faktury.faktury[i].Nabywca.Ulica;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KodPocztowy";
                    if (Faktury.faktury[i].Nabywca.KodPocztowy != null)
                        par.Value = Faktury.faktury[i].Nabywca.KodPocztowy;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@Miasto";
                    if (Faktury.faktury[i].Nabywca.Miasto != null)
                        par.Value = Faktury.faktury[i].Nabywca.Miasto;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@Kraj";
                    if (Faktury.faktury[i].Nabywca.Kraj != null)
                        par.Value = Faktury.faktury[i].Nabywca.Kraj;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NIP";
                    if (Faktury.faktury[i].Nabywca.NIP != null)
                        par.Value = Faktury.faktury[i].Nabywca.NIP;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@PESEL";
                    if (Faktury.faktury[i].Nabywca.PESEL != null)
                        par.Value = Faktury.faktury[i].Nabywca.PESEL;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.Int32;
                    par.ParameterName = "@TypDow";
                    // The identity document fields fill the DokToz columns, which are later passed
                    // to fkn_KontrH for the buyer's representative document.
                    if (Faktury.faktury[i].Nabywca.DowodTozsamosci.Typ != null)
                        par.Value = Faktury.faktury[i].Nabywca.DowodTozsamosci.Typ;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@NumerDow";
                    if (Faktury.faktury[i].Nabywca.DowodTozsamosci.Numer != null)
                        par.Value = Faktury.faktury[i].Nabywca.DowodTozsamosci.Numer;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.DateTime;
                    par.ParameterName = "@DataWydania";
                    if (Faktury.faktury[i].Nabywca.DowodTozsamosci.DataWydania != null)
                        par.Value = Faktury.faktury[i].Nabywca.DowodTozsamosci.DataWydania;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@Wydajacy";
                    if (Faktury.faktury[i].Nabywca.DowodTozsamosci.Wydajacy != null)
                        par.Value = Faktury.faktury[i].Nabywca.DowodTozsamosci.Wydajacy;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KodRodzajuTransportu";
                    if (Faktury.faktury[i].KodRodzajuTransportu != null)
                        par.Value = Faktury.faktury[i].KodRodzajuTransportu;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KodTransakcjiWew";
                    if (Faktury.faktury[i].KodTransakcjiWewn != null)
                        par.Value = Faktury.faktury[i].KodTransakcjiWewn;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@KodWarunkowDostawy";
                    if (Faktury.faktury[i].KodWarunkowDostawy != null)
                        par.Value = Faktury.faktury[i].KodWarunkowDostawy;
                    else par.Value = DBNull.Value;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.Boolean;
                    par.ParameterName = "@MPP";
                    // PP becomes 1 when JPKProc.MPP is present and greater than zero after a cast
                    // to short. This does not depend on the date and amount conditions that apply
                    // to the MPP flag in #tmpParJPK.
                    if ((Faktury.faktury[i].JPKAttrib != null) && (Faktury.faktury[i].JPKAttrib.JPKProc != null) && ((Faktury.faktury[i].JPKAttrib.JPKProc.MPP != null) && ((short)Faktury.faktury[i].JPKAttrib.JPKProc.MPP > 0)))
                        par.Value = 1;
                    else par.Value = 0;
                    cm.Parameters.Add(par);
                    par = new SqlParameter();
                    par.DbType = DbType.String;
                    par.ParameterName = "@Akronim";
                    // A missing acronym is written as a single dash.
                    par.Value = Faktury.faktury[i].Nabywca.Akronim != null ? Faktury.faktury[i].Nabywca.Akronim : "-";
                    cm.Parameters.Add(par);

                    // A failed header insert is logged and flags the invoice, but its items, VAT
                    // rows and JPK row are still written.
                    try
                    {
                        cm.ExecuteNonQuery();
                    }
                    catch (SqlException ex)
                    {
                        fz.PosStateError("Błąd zapisu " + ex.Message);
                        blEr = true;
                    }
                }

                // Items are written as SQL text built with string.Format: numbers go in unquoted
                // and text goes in single-quoted literals.
                poz = Faktury.faktury[i].PozycjeFaktury.Count();
                for (j = 0; j < poz; j++)
                {
                    // Apostrophes are removed from the item name rather than doubled, so Kid's
                    // becomes Kids in Nazwa, while the other text columns pass through SqlTekst
                    // and keep them.
                    nazAkronim = Faktury.faktury[i].PozycjeFaktury[j].Nazwa;
                    nazAkronim = nazAkronim.Replace("'", string.Empty);
                    // Placeholders 0 and 1 are the invoice and item indexes. Decimals use the
                    // invariant culture so the separator is a point even under Polish settings,
                    // where a comma would break the SQL. Quantities get four decimals and money
                    // two, so Cena 12.3456 gives 12.35 and Ilosc 2.5 gives 2.5000. Zero becomes
                    // the literal 0; a missing VAT rate, and an empty CN code or origin country,
                    // become NULL.
                    cmd = string.Format(@"INSERT INTO #tblDokSzcz (ID_Dok,Lp,WK,Indeks,Nazwa,JM,Asortyment,ILosc,IloscBylo,Cena,CenaBylo,
                            Upust,UpustBylo,CenaReal,CenaRealBylo,
                            Vat,VatBylo,Wartosc,WartoscBylo,WartoscZVAT,WartoscZVATBylo,
                            KodPCN,IDKrajuPochTowaru,IloscKg,IloscKgBylo)
                    Values ({0},{1},{2},'{3}','{4}','{5}','{6}',{7},{8},{9},{10},
                            {11},{12},{13},{14},
                            {15},{16},{17},{18},{19},{20},
                            {21},{22},{23},{24})", i, j,
                            Faktury.faktury[i].PozycjeFaktury[j].WK, SqlTekst(Faktury.faktury[i].PozycjeFaktury[j].Indeks), nazAkronim,
                            SqlTekst(Faktury.faktury[i].PozycjeFaktury[j].JM), SqlTekst(Faktury.faktury[i].PozycjeFaktury[j].NazwaAsortymentu),
                            Faktury.faktury[i].PozycjeFaktury[j].Ilosc != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].Ilosc.ToString("0.0000", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].IloscBylo != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].IloscBylo.ToString("0.0000", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].Cena != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].Cena.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].CenaBylo != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].CenaBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].Upust != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].Upust.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].UpustBylo != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].UpustBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].CenaReal != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].CenaReal.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].CenaRealBylo != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].CenaRealBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].VAT != null ? "'" + SqlTekst(Faktury.faktury[i].PozycjeFaktury[j].VAT) + "'" : "null",
                            Faktury.faktury[i].PozycjeFaktury[j].VATBylo != null ? "'" + SqlTekst(Faktury.faktury[i].PozycjeFaktury[j].VATBylo) + "'" : "null",
                            Faktury.faktury[i].PozycjeFaktury[j].Wartosc != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].Wartosc.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].WartoscBylo != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].WartoscBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].WartoscZVAT != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].WartoscZVAT.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].WartoscZVATBylo != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].WartoscZVATBylo.ToString("0.00", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].KodCN != null && Faktury.faktury[i].PozycjeFaktury[j].KodCN.Length > 0 ? "'" + SqlTekst(Faktury.faktury[i].PozycjeFaktury[j].KodCN) + "'" : "null",
                            Faktury.faktury[i].PozycjeFaktury[j].IDKrajuPochTow != null && Faktury.faktury[i].PozycjeFaktury[j].IDKrajuPochTow.Length > 0 ? "'" + SqlTekst(Faktury.faktury[i].PozycjeFaktury[j].IDKrajuPochTow) + "'" : "null",
                            Faktury.faktury[i].PozycjeFaktury[j].IloscKG != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].IloscKG.ToString("0.0000", CultureInfo.InvariantCulture) : "0",
                            Faktury.faktury[i].PozycjeFaktury[j].IloscKGBylo != (decimal)0 ? Faktury.faktury[i].PozycjeFaktury[j].IloscKGBylo.ToString("0.0000", CultureInfo.InvariantCulture) : "0");

                    // A return value of -1 from ExecuteNonQuerySQL is taken as a failed write; the
                    // item is logged and the invoice is flagged.
                    if (lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd) == -1)
                    {
                        fz.PosStateError("Błąd zapisu:  " + Faktury.faktury[i].NrDokumentu + " pozycja: " + j.ToString());
                        blEr = true;
                    }
                }
                // The VAT summary writes zero amounts as NULL, unlike the item rows, where zero is
                // written as 0.
                cfa = Faktury.faktury[i].PodliczeniaVAT.Count();
                for (j = 0; j < cfa; j++)
                {
                    // The rate goes in as a quoted literal through SqlTekst, so a missing
                    // StawkaVAT becomes empty text rather than NULL.
                    cmd = string.Format(@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat)
                    Values ({0},'{1}',{2},{3})", i, SqlTekst(Faktury.faktury[i].PodliczeniaVAT[j].StawkaVAT),
                        Faktury.faktury[i].PodliczeniaVAT[j].Netto != (decimal)0 ? Faktury.faktury[i].PodliczeniaVAT[j].Netto.ToString("0.00", CultureInfo.InvariantCulture) : "null",
                        Faktury.faktury[i].PodliczeniaVAT[j].Vat != (decimal)0 ? Faktury.faktury[i].PodliczeniaVAT[j].Vat.ToString("0.00", CultureInfo.InvariantCulture) : "null");
                    // VAT write errors are shown with PosStateMessage rather than PosStateError,
                    // but they flag the invoice in the same way.
                    if (lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd) == -1)
                    {
                        fz.PosStateMessage("Błąd zapisu:  " + Faktury.faktury[i].NrDokumentu + " vat: " + j.ToString());
                        blEr = true;
                    }
                    // For corrections, the earlier amounts are inserted as a second row under the
                    // earlier rate, with their signs flipped. For example, Netto 100.00 now and
                    // NettoBylo 80.00 before give rows of 100.00 and -80.00, which sum to 20.00
                    // for that document. The row is skipped when both earlier amounts are zero.
                    if (Faktury.faktury[i].PodliczeniaVAT[j].NettoBylo != (decimal)0 || Faktury.faktury[i].PodliczeniaVAT[j].VatBylo != (decimal)0) 
                    {
                        cmd = string.Format(@"INSERT INTO #Vat (ID_Dok,Stawka,Netto,Vat)
                        Values ({0},'{1}',{2},{3})", i, SqlTekst(Faktury.faktury[i].PodliczeniaVAT[j].StawkaVATBylo),
                            Faktury.faktury[i].PodliczeniaVAT[j].NettoBylo != (decimal)0 ? (-Faktury.faktury[i].PodliczeniaVAT[j].NettoBylo).ToString("0.00", CultureInfo.InvariantCulture) : "null",
                            Faktury.faktury[i].PodliczeniaVAT[j].VatBylo != (decimal)0 ? (-Faktury.faktury[i].PodliczeniaVAT[j].VatBylo).ToString("0.00", CultureInfo.InvariantCulture) : "null");
                        if (lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd) == -1)
                        {
                            fz.PosStateMessage("Błąd zapisu:  " + Faktury.faktury[i].NrDokumentu + " vat: " + j.ToString());
                            blEr = true;
                        }
                    }
                }
                // An invoice with any error counts once in bledy, however many of its writes
                // failed.
                if (!blEr) fz.PosStateOK();
                else bledy++;

                // The JPK row is inserted for every invoice, even one with errors, and starts with
                // TypJPK 0 and all flags at 0.
                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("INSERT INTO #tmpParJPK (ID,TypJPK) Values({0},0)", i));
                // Each flag gets its own UPDATE, run only when the attribute is present and equals
                // exactly 1; any other value leaves the default 0.
                if (Faktury.faktury[i].JPKAttrib != null)
                {

                    if (Faktury.faktury[i].JPKAttrib.TowarWrazliwy != null && (int?)Faktury.faktury[i].JPKAttrib.TowarWrazliwy == 1)
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET TowarWrazliwy=1 WHERE ID ={0}", i));

                    // Document-type flags come from JPKTypDok and map to the same-named columns.
                    if (Faktury.faktury[i].JPKAttrib.JPKTypDok != null)
                    {
                        if (Faktury.faktury[i].JPKAttrib.JPKTypDok.RO != null && (int?)Faktury.faktury[i].JPKAttrib.JPKTypDok.RO == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET RO=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKTypDok.MK != null && (int?)Faktury.faktury[i].JPKAttrib.JPKTypDok.MK == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET MK=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKTypDok.FP != null && (int?)Faktury.faktury[i].JPKAttrib.JPKTypDok.FP == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET FP=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKTypDok.WEW != null && (int?)Faktury.faktury[i].JPKAttrib.JPKTypDok.WEW == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET WEW=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKTypDok.VAT_RR != null && (int?)Faktury.faktury[i].JPKAttrib.JPKTypDok.VAT_RR == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET VAT_RR=1 WHERE ID ={0}", i));

                    }

                    // GTU_01 to GTU_13 map one to one onto the same-named columns.
                    if (Faktury.faktury[i].JPKAttrib.GTU != null)
                    {

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_01 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_01 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_01=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_02 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_02 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_02=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_03 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_03 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_03=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_04 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_04 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_04=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_05 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_05 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_05=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_06 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_06 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_06=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_07 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_07 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_07=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_08 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_08 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_08=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_09 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_09 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_09=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_10 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_10 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_10=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_11 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_11 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_11=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_12 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_12 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_12=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.GTU.GTU_13 != null && (int?)Faktury.faktury[i].JPKAttrib.GTU.GTU_13 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET GTU_13=1 WHERE ID ={0}", i));
                    }


                    if (Faktury.faktury[i].JPKAttrib.JPKProc != null)
                    {
                        // The MPP flag needs three conditions: MPP equal to 1, _DataDoO no later
                        // than a fixed cutoff date, and an invoice value of at least 15000. For
                        // example, a value of 14999.99 leaves the flag at 0 even though PP in
                        // #tblDok was set to 1.
                        if (Faktury.faktury[i].JPKAttrib.JPKProc.MPP != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.MPP == 1 && _DataDoO <= new DateTime(2021, 7, 1))
                        {
                            if (Faktury.faktury[i].WartoscFaktury != 0 && Faktury.faktury[i].WartoscFaktury >= 15000)
                                lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET MPP=1 WHERE ID ={0}", i));
                        }

                        if (Faktury.faktury[i].JPKAttrib.JPKProc.SW != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.SW == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET SW=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKProc.EE != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.EE == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET EE=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKProc.TP != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.TP == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET TP=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKProc.B_SPV != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.B_SPV == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET B_SPV=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKProc.B_SPV_DOSTAWA != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.B_SPV_DOSTAWA == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET B_SPV_DOSTAWA=1 WHERE ID ={0}", i));
                        
                        if (Faktury.faktury[i].JPKAttrib.JPKProc.B_MPV_PROWIZJA != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.B_MPV_PROWIZJA == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET B_MPV_PROWIZJA=1 WHERE ID ={0}", i));
                        
                        if (Faktury.faktury[i].JPKAttrib.JPKProc.TT_D != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.TT_D == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET TT_D=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKProc.TT_WNT != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.TT_WNT == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET TT_WNT=1 WHERE ID ={0}", i));

                        // The attributes I_42 and I_63 go into columns named I42 and I63, without
                        // the underscore.
                        if (Faktury.faktury[i].JPKAttrib.JPKProc.I_42 != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.I_42 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET I42=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKProc.I_63 != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.I_63 == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET I63=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKProc.MR_T != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.MR_T == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET MR_T=1 WHERE ID ={0}", i));

                        if (Faktury.faktury[i].JPKAttrib.JPKProc.MR_UZ != null && (int?)Faktury.faktury[i].JPKAttrib.JPKProc.MR_UZ == 1)
                            lanroVio.CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE #tmpParJPK  SET MR_UZ=1 WHERE ID ={0}", i));
                    }
                }



                
            }


            // From here on each step works on the whole temp tables rather than on single
            // invoices.
            lblUwagi.Text = "Prosze czekać - sprawdzam algorytmy";
            fz.AddLogPos(poziom++, lblUwagi.Text);
            Application.DoEvents();
            // If tbMag holds a warehouse, documents are matched by type only, against the
            // algorithms defined for that warehouse, whatever their own Nr_Mag. If the box is
            // empty, each document's Nr_Mag must match the algorithm's. A NULL TypFakt matches
            // every document type through IsNull(a.TypFakt,s.Typ). Matching rows get Tak=1; the
            // others stay at 0 and are ignored when rates are added and buyers are picked.
            if (tbMag.Text.Length > 0)
            {
                cmd = string.Format(@" UPDATE #tblDok SET Tak=1  FROM #tblDok s INNER JOIN
                 (SELECT TypFakt FROM fktTransObrot_alg WHERE (JK={0}) AND (Typ=13) AND (NrMag='{1}')  GROUP BY TypFakt) a 
                  ON (s.Typ=IsNull(a.TypFakt,s.Typ)) ", _JK, SqlTekst(tbMag.Text));
            }
            else
            {
                cmd = string.Format(@" UPDATE #tblDok SET Tak=1  FROM #tblDok s INNER JOIN
                (SELECT NrMag,TypFakt FROM fktTransObrot_alg WHERE (JK={0}) AND (Typ=13) GROUP BY NrMag,TypFakt) a  
                ON (s.Nr_Mag=a.NrMag) AND (s.Typ=IsNull(a.TypFakt,s.Typ)) ", _JK);
            }

            lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
            fz.PosStateOK();

            lblUwagi.Text = "Prosze czekać - sprawdzam kursy walut";
            fz.AddLogPos(poziom++, lblUwagi.Text);
            Application.DoEvents();

            // First pass: a document takes the ID of an existing rate row with the same currency,
            // rate, table number and day. Rows without a table number are skipped, and a NULL Kurs
            // never matches.
            cmd = @"UPDATE #tblDok SET ID_KursyWalut= w.ID
            FROM #tblDok s INNER JOIN  tslKursyWalut w ON (s.IDWaluty=w.IDWaluty) AND 
            (s.Kurs=w.Kurs) AND (s.NrTabeli=w.NrTabeli) AND (s.DataTabeli=w.Dzien) 
            WHERE (len(IsNull(s.NrTabeli,''))>0)";
            lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);

            // Collects each distinct table, date, currency and rate that still lacks a rate ID
            // among selected documents, oldest table date first, so each combination leads to at
            // most one new rate row.
            cmd = @"SELECT NrTabeli,DataTabeli,IDWaluty,Kurs,Przelicznik FROM #tblDok 
            WHERE (Tak>0) AND (ID_kursyWalut Is Null) AND (len(IsNull(NrTabeli,''))>0) AND (len(IsNull(IDWaluty,''))>0)
            AND (DataTabeli Is Not null)
            Group By NrTabeli,DataTabeli,IDWaluty,Kurs,Przelicznik ORDER BY DataTabeli";
            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(cmd, out dt);
            // liczbafaktur now holds the number of missing rate combinations.
            liczbafaktur = dt.Rows.Count;
            if (liczbafaktur > 0)
            {
                for (i = 0; i < liczbafaktur; i++)
                {
                    // NrTab is the table number to store and may get a suffix below; the original
                    // number from dt is still used to find the documents.
                    NrTab = (string)dt.Rows[i]["NrTabeli"];
                    cfa = -1;
                    lblUwagi.Text = "Prosze czekać - dopisuje-> " + (string)dt.Rows[i]["IDWaluty"] + "   tabela: " + NrTab;
                    Application.DoEvents();
                    // Looks for any row with the same currency, table number and day, whatever its
                    // rate. Dates are written as yyyyMMdd, which SQL Server reads the same under
                    // any language setting.
                    cmd = string.Format(@"SELECT * FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (NrTabeli='{1}') AND  (Dzien='{2:yyyyMMdd}')",
                         SqlTekst((string)dt.Rows[i]["IDWaluty"]), SqlTekst(NrTab), (DateTime)dt.Rows[i]["DataTabeli"]);
                    dt1 = new DataTable();
                    lanroVio.CommonInfo.OpenSQLDataTable(cmd, out dt1);
                    // A row for this currency, number and day exists but did not match in the
                    // first pass, so its rate differs or the invoice has no rate. The new row gets
                    // /1 appended, so table A-1 becomes A-1/1, and cfa holds the existing row's ID
                    // for now.
                    if (dt1.Rows.Count > 0)
                    {
                        cfa = (int)dt1.Rows[0]["ID"];
                        NrTab += "/1";
                    }
                    // The rate is written with four decimals and the factor rounded to two
                    // decimals; a zero one, kept as NULL, stays NULL. The year comes from the table date.
                    cmd = string.Format(@"INSERT INTO tslKursyWalut (Dzien,Rok,NrTabeli,IDWaluty,Kurs,Przelicznik)
                    Values ('{0:yyyyMMdd}',{1:yyyy},'{2}','{3}',{4},{5})",
                     (DateTime)dt.Rows[i]["DataTabeli"], (DateTime)dt.Rows[i]["DataTabeli"], SqlTekst(NrTab),
                     SqlTekst((string)dt.Rows[i]["IDWaluty"]), dt.Rows[i]["Kurs"] == DBNull.Value ? "Null" : ((decimal)dt.Rows[i]["Kurs"]).ToString("0.0000", CultureInfo.InvariantCulture),
                     dt.Rows[i]["Przelicznik"] == DBNull.Value ? "Null" : ((decimal)dt.Rows[i]["Przelicznik"]).ToString("0.00", CultureInfo.InvariantCulture));
                    lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
                    // The new row is read back by currency, possibly suffixed number, and day to
                    // get its ID; if nothing is found, cfa keeps the ID from the earlier lookup or
                    // -1.
                    cmd = string.Format(@"SELECT ID FROM tslKursyWalut WHERE (IDWaluty='{0}') AND (NrTabeli='{1}') AND  (Dzien='{2:yyyyMMdd}')",
                         SqlTekst((string)dt.Rows[i]["IDWaluty"]), SqlTekst(NrTab), (DateTime)dt.Rows[i]["DataTabeli"]);
                    dt1 = new DataTable();
                    lanroVio.CommonInfo.OpenSQLDataTable(cmd, out dt1);
                    if (dt1.Rows.Count > 0)
                    {
                        cfa = (int)dt1.Rows[0]["ID"];
                    }
                    // Documents are updated by their original table number and by rate, with a
                    // missing rate compared as 0.0000. Documents from the same table with another
                    // rate keep a NULL ID until their own combination comes up.
                    if (cfa > -1)
                    {
                        cmd = string.Format(@"UPDATE #tblDok SET ID_KursyWalut= {0} 
                        WHERE (IDWaluty='{1}') AND (NrTabeli='{2}') AND (DataTabeli='{3:yyyyMMdd}') AND (IsNull(Kurs,0)={4}) AND (ID_KursyWalut Is Null)", cfa,
                        SqlTekst((string)dt.Rows[i]["IDWaluty"]), SqlTekst((string)dt.Rows[i]["NrTabeli"]), (DateTime)dt.Rows[i]["DataTabeli"],
                        (dt.Rows[i]["Kurs"] as decimal? ?? 0m).ToString("0.0000", CultureInfo.InvariantCulture));
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
                    }
                }
            }
            fz.PosStateOK();
            fz.PosEndProcess();

            // With no errors the log window closes at once; otherwise the method pumps messages
            // until the user closes it, so the errors can be read before buyer matching starts.
            if (bledy == 0)
                fz.Close();
            else
                while (fz.Visible)
                    Application.DoEvents();

            lblUwagi.Text = "Prosze czekać - sprawdzam kontrahentów";
            Application.DoEvents();

            // Returns one row per distinct buyer ID among selected documents, using the lowest
            // document ID as the representative whose data is sent to fkn_KontrH.
            cmd = @"SELECT ID=MIN(ID), IDKontr FROM #tblDok WHERE (Tak>0)  AND (IDKontr Is not Null) Group By IDKontr ORDER BY IDKontr";
            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(cmd, out dt);
            liczbafaktur = dt.Rows.Count;
            if (liczbafaktur > 0)
            {
                string statusKlienta = "";
                string typKLienta = "";

                // The first status symbol and client type in sort order are passed to fkn_KontrH
                // for every buyer; each stays empty when its dictionary table has no rows.
                cmd = "select Symbol from tslStatusKlienta order by Symbol";
                dt1 = new DataTable();
                lanroVio.CommonInfo.OpenSQLDataTable(cmd, out dt1);
                if (dt1.Rows.Count > 0)
                {
                    statusKlienta = (string)dt1.Rows[0]["Symbol"];
                }
                cmd = "select Typ_Klienta from tslTypyKlientow order by Typ_Klienta";
                dt1 = new DataTable();
                lanroVio.CommonInfo.OpenSQLDataTable(cmd, out dt1);
                if (dt1.Rows.Count > 0)
                {
                    typKLienta = (string)dt1.Rows[0]["Typ_Klienta"];
                }

                // Buyers are handled one at a time, each with its own stored-procedure call and
                // possibly a selection dialog.
                for (i = 0; i < liczbafaktur; i++)
                {
                    lblUwagi.Text = "Prosze czekać - sprawdzam kontrahenta: " + Convert.ToString(dt.Rows[i]["IDKontr"]);
                    Application.DoEvents();
                    // Reads the representative document. The IsNull and Substring wrappers give
                    // empty text instead of NULL, cut street, city and postcode to at most 50, 40
                    // and 10 characters, and use PL when no country is given.
                    cmd = string.Format(@"SELECT TOP 1 DataWystawienia,
	                NIP=IsNull(NipKontr,''),Pesel=IsNull(PeselKontr,''),IDKraju=IsNull(KrajKontr,'PL'),Akronim,Nazwa=IsNull(NazwaKontr,''),
	                Ulica=Rtrim(Substring(IsNull(UlicaKontr,''),1,50)),
	                Miasto=Rtrim(Substring(IsNull(MiastoKontr,''),1,40)),
	                KodPocztowy=Rtrim(Substring(IsNull(KodPocztowyKontr,''),1,10)),
	                DokToz_rodzaj,DokToz_nr,DokToz_datawydania,DokToz_wydanyprzez
                    FROM #tblDok WHERE ID={0}", Convert.ToInt32(dt.Rows[i]["ID"]));
                    dt1 = new DataTable();
                    lanroVio.CommonInfo.OpenSQLDataTable(cmd, out dt1);

                    // A positional call: the Null literals fill the procedure parameters this call
                    // does not supply. The result set is read through SqlDataAdapter, not
                    // ExecuteNonQuery.
                    cmd = @"EXEC fkn_KontrH @ID,Null,@NIP,@Pesel,Null,@Akronim,@Nazwa,@Miasto,@Ulica,@IDKraju,@KodPocztowy,@StatusKlienta,@TypKlienta,NUll,Null,Null,Null,@TypDow,@NrDow,@DataWydania,@Wydajacy,@DataWystawienia,@Kontr";
                    using (SqlCommand cm = new SqlCommand(cmd, lanroVio.CommonInfo.Conn))
                    {
                        cm.CommandType = System.Data.CommandType.Text;

                        SqlParameter par;
                        par = new SqlParameter();
                        par.DbType = DbType.Int32;
                        par.ParameterName = "@ID";
                        // With chbNieSzukajID ticked, the procedure receives -1 instead of the
                        // invoice's buyer ID.
                        par.Value = chbNieSzukajID.Checked ? -1 : Convert.ToInt32(dt.Rows[i]["IDKontr"]);
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@NIP";
                        if (dt1.Rows[0]["NIP"] != DBNull.Value)
                            par.Value = (string)dt1.Rows[0]["NIP"];
                        else par.Value = DBNull.Value;
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Pesel";
                        if (dt1.Rows[0]["Pesel"] != DBNull.Value)
                            par.Value = (string)dt1.Rows[0]["Pesel"];
                        else par.Value = DBNull.Value;
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Akronim";
                        par.Value = dt1.Rows[0]["Akronim"] != null ? (string)dt1.Rows[0]["Akronim"] : "-";
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Nazwa";
                        if (dt1.Rows[0]["Nazwa"] != DBNull.Value)
                            par.Value = (string)dt1.Rows[0]["Nazwa"];
                        else par.Value = DBNull.Value;
                        cm.Parameters.Add(par);

                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Miasto";
                        if (dt1.Rows[0]["Miasto"] != DBNull.Value)
                            par.Value = (string)dt1.Rows[0]["Miasto"];
                        else par.Value = DBNull.Value;
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Ulica";
                        if (dt1.Rows[0]["Ulica"] != DBNull.Value)
                            par.Value = (string)dt1.Rows[0]["Ulica"];
                        else par.Value = DBNull.Value;
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@IDKraju";
                        if (dt1.Rows[0]["IDKraju"] != DBNull.Value)
                            par.Value = (string)dt1.Rows[0]["IDKraju"];
                        else par.Value = DBNull.Value;
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@KodPocztowy";
                        if (dt1.Rows[0]["KodPocztowy"] != DBNull.Value)
                            par.Value = (string)dt1.Rows[0]["KodPocztowy"];
                        else par.Value = DBNull.Value;
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@StatusKLienta";
                        par.Value = statusKlienta;
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@TypKlienta";
                        par.Value = typKLienta;
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.Int32;
                        par.ParameterName = "@TypDow";
                        // The identity document type is converted to int when present.
                        if (dt1.Rows[0]["DokToz_rodzaj"] == DBNull.Value)
                            par.Value = DBNull.Value;
                        else par.Value = Convert.ToInt32(dt1.Rows[0]["DokToz_rodzaj"]);
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@NrDow";
                        if (dt1.Rows[0]["DokToz_nr"] == DBNull.Value)
                            par.Value = DBNull.Value;
                        else par.Value = (string)dt1.Rows[0]["DokToz_nr"];
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.DateTime;
                        par.ParameterName = "@DataWydania";
                        if (dt1.Rows[0]["DokToz_datawydania"] == DBNull.Value)
                            par.Value = DBNull.Value;
                        else par.Value = (DateTime)dt1.Rows[0]["DokToz_datawydania"];
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.String;
                        par.ParameterName = "@Wydajacy";
                        if (dt1.Rows[0]["DokToz_wydanyprzez"] == DBNull.Value)
                            par.Value = DBNull.Value;
                        else par.Value = (string)dt1.Rows[0]["DokToz_wydanyprzez"];
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.DateTime;
                        par.ParameterName = "@DataWystawienia";
                        if (dt1.Rows[0]["DataWystawienia"] == DBNull.Value)
                            par.Value = DBNull.Value;
                        else par.Value = (DateTime)dt1.Rows[0]["DataWystawienia"];
                        cm.Parameters.Add(par);
                        par = new SqlParameter();
                        par.DbType = DbType.Boolean;
                        par.ParameterName = "@Kontr";
                        // @Kontr passes the state of chbKontr as 1 or 0.
                        par.Value = chbKontr.Checked ? 1 : 0;
                        cm.Parameters.Add(par);

                        // Reset before each call so that a buyer resolved for the previous ID
                        // cannot carry over.
                        odbID = -1; odbZm = false;
                        // A fresh table is created before Fill, so after a SqlException it is
                        // empty and the buyer is left unresolved.
                        dt1 = new DataTable();
                        SqlDataAdapter da;

                        try
                        {
                            da = new SqlDataAdapter(cm);
                            da.Fill(dt1);
                        }
                        catch (SqlException ex)
                        {
                            fz.PosStateError("Błąd spr. kontrahenta " + ex.Message);
                            blEr = true;
                        }
                    }
                    // The result is read through its IDOdbiorcy and Zmiany columns. A single row
                    // is taken directly; several rows open F_KontrWyb so the user can choose; no
                    // rows leave odbID at -1.
                    if (dt1.Rows.Count == 1)
                    {
                        odbID = Convert.ToInt32(dt1.Rows[0]["IDOdbiorcy"]);
                        odbZm = (bool)dt1.Rows[0]["Zmiany"];
                    }
                    else if (dt1.Rows.Count > 0)
                    {
                        using (F_KontrWyb wyb = new F_KontrWyb(dt1))
                        {
                            if (wyb.ShowDialog() == DialogResult.OK)
                            {
                                odbID = wyb.CurrKontr;
                                odbZm = wyb.CurrZm;
                            }
                        }
                        // If the choice is cancelled, the first candidate row is used and odbZm
                        // stays false.
                        if (odbID == -1 && dt1.Rows.Count > 0)
                        {
                            odbID = (int)dt1.Rows[0]["IDOdbiorcy"];
                        }
                    }

                    // Only a resolved buyer writes IDPlatnika; otherwise the buyer's documents
                    // keep a NULL payer.
                    if (odbID > -1)
                    {
                        // Every document of this buyer gets the payer ID, but only the
                        // representative carries the Zmiany flag in Historia. For example, with
                        // buyer 7 on documents 3, 5 and 9, document 3 gets odbZm and documents 5
                        // and 9 are reset to 0.
                        cmd = string.Format(@"UPDATE #tblDok SET IDPlatnika={0}, Historia=CASE WHEN ID={1} THEN {2} ELSE 0 END WHERE IDKontr={3}",
                            odbID, Convert.ToInt32(dt.Rows[i]["ID"]), odbZm ? 1 : 0, Convert.ToInt32(dt.Rows[i]["IDKontr"]));
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
                    }

                        // Runs even when no payer was found; the INNER JOIN on IDPlatnika then
                        // matches nothing. For the buyer's other documents, Historia becomes 1
                        // when name, street, city or NIP differ from tblKlienci after trailing
                        // spaces are trimmed. Spaces and dashes are removed from the invoice NIP,
                        // so 12-34 5 compares as 12345. Flagged documents whose invoice date and
                        // values match a tblKlienciZmiany entry ending on that date are cleared
                        // again.
                        cmd = string.Format(@"UPDATE  #tblDok SET Historia=CASE WHEN  (Rtrim(IsNull(a.NazwaKontr,''))=Rtrim(IsNull(z.Nazwa_Firmy,'')))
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

                            ", Convert.ToInt32(dt.Rows[i]["IDKontr"]), Convert.ToInt32(dt.Rows[i]["ID"]));
                        lanroVio.CommonInfo.ExecuteNonQuerySQL(cmd);
                }
            }
            // Each distinct set of buyer data still flagged in Historia gives one row, carrying
            // the latest invoice date for that set; a payer with two differing addresses gives two
            // rows.
            cmd = @"SELECT IDPlatnika,NazwaKontr,MiastoKontr,UlicaKontr,KodPocztowyKontr,NipKontr, DataW=Max(DataWystawienia)  
                FROM  #tblDok  WHERE (Historia=1) 
                GROUP BY IDPlatnika,NazwaKontr,MiastoKontr,UlicaKontr,KodPocztowyKontr,NipKontr ORDER BY IDPlatnika";
            dt = new DataTable();
            lanroVio.CommonInfo.OpenSQLDataTable(cmd, out dt);
            liczbafaktur = dt.Rows.Count;
            if (liczbafaktur > 0)
            {
                for (i = 0; i < liczbafaktur; i++)
                {
                    // takHistoria is a form field that the dialog can clear, after which the
                    // remaining rows are skipped without asking. It is not reset here, so a value
                    // that is already false skips every row.
                    if (takHistoria)
                    {
                        // Each row starts from -1, DateTime.MinValue and empty strings, so NULL
                        // columns do not inherit values from the previous row.
                        knid = -1; odbZDatf = DateTime.MinValue;
                        zpmz = string.Empty; nzpmz = string.Empty; nmmz = string.Empty; nulmz = string.Empty; nkpmz = string.Empty;
                        if (dt.Rows[i]["DataW"] != DBNull.Value)
                            odbZDatf = (DateTime)dt.Rows[i]["DataW"];
                        if (dt.Rows[i]["IDPlatnika"] != DBNull.Value)
                            knid = (int)dt.Rows[i]["IDPlatnika"];
                        if (dt.Rows[i]["NazwaKontr"] != DBNull.Value)
                            zpmz = (string)dt.Rows[i]["NazwaKontr"];
                        if (dt.Rows[i]["MiastoKontr"] != DBNull.Value)
                            nzpmz = (string)dt.Rows[i]["MiastoKontr"];
                        if (dt.Rows[i]["KodPocztowyKontr"] != DBNull.Value)
                            nmmz = (string)dt.Rows[i]["KodPocztowyKontr"];
                        if (dt.Rows[i]["UlicaKontr"] != DBNull.Value)
                            nkpmz = (string)dt.Rows[i]["UlicaKontr"];
                        if (dt.Rows[i]["NipKontr"] != DBNull.Value)
                            nulmz = (string)dt.Rows[i]["NipKontr"]; 

                        // The variables hold name, city, postcode, street and NIP and are passed
                        // in the order id, date, name, street, postcode, city, NIP; the dialog's
                        // TakHistoria decides whether later rows are offered.
                        using (F_RejestrKontrHistoria fp = new F_RejestrKontrHistoria(knid, odbZDatf, zpmz, nkpmz, nmmz, nzpmz, nulmz))
                        {
                            fp.ShowDialog();
                            takHistoria = fp.TakHistoria;
                        }
                    }
                }
            }
            // Dekrety runs whether or not write errors occurred and whether or not the user
            // recorded buyer history.
            Dekrety();
        }

        /// <summary>
        /// Doubles each apostrophe so text fits inside a single-quoted SQL literal; for example,
        /// Kid's becomes Kid''s. Convert.ToString turns null into an empty string and formats
        /// numbers in the current culture.
        /// </summary>
        static string SqlTekst(object wartosc)
        {
            return Convert.ToString(wartosc).Replace("'", "''");
        }
    }
}
