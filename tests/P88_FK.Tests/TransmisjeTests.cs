// Transmisje: the imports read their input into the rows the code builds, and report a
// malformed input as the code reports it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using P88_FK;
using TorsaTec;
using Xunit;
using static P88_FK.Tests.SqlServerStandIn;

namespace P88_FK.Tests
{
    /// <summary>
    /// Exercises the bank statement import without a database: CzytajMT940 parses text into
    /// statements, NowaTabelaOperacji and DodajOperacje turn their operations into DataTable rows,
    /// and Dopasuj assigns accounts from a rule table.
    /// </summary>
    public class TransBankTests
    {
        /// <summary>
        /// A one-day statement with three operations: a 250,00 credit from a person, a 40,50 charge
        /// and a 99,00 transfer to the tax office. The balances agree: 1000,00 + 250,00 - 40,50 -
        /// 99,00 = 1110,50. Other tests reuse this text, edit single characters of it, and write it
        /// to a file for the screen.
        /// </summary>
        internal const string Wyciag = @":20:240305
:25:/PL61109010140000071219812874
:28C:00012/1
:60F:C240305PLN1000,00
:61:2403050305CN250,00NTRFNONREF//B123
:86:020;OD:JAN KOWALSKI;Z RACH.:'12 1090 1014;TYT.:FAKTURA 7/2024
:61:2403050305DN40,50NCHGNONREF
:86:073;TYT.:OPŁATA ZA PROWADZENIE;RACHUNKU
:61:2403050305DN99,00NTRFNONREF
:86:020;DLA:URZĄD SKARBOWY;NA RACH.:'99 0000 1111;TYT.:PIT-4
:62F:C240305PLN1110,50
-";

        /// <summary>
        /// The prefixes match the :86: lines of Wyciag: subfields split by ";", OD: and DLA: before
        /// the counterparty, Z RACH.:' and NA RACH.:' before its account, TYT.: before the title.
        /// Each call returns a new object, so a test may change the settings without affecting
        /// another.
        /// </summary>
        internal static F_TransBank.ParMT940 Par()
        {
            // The preset F_ParBanki_Add gives a new MT940 format.
            return new F_TransBank.ParMT940
            {
                Znak = ";", Ko1 = "OD:", Ko2 = "DLA:", Ra1 = "Z RACH.:'", Ra2 = "NA RACH.:'", Op1 = "TYT.:",
                Typ_od = 15, Typ_ile = 2, Kwota_od = 17, Data_format = "YYMMDD"
            };
        }

        [Fact]
        public void An_MT940_statement_is_read_into_the_rows_of_the_import_and_its_rules()
        {
            // Parsing, table creation and row filling are separate steps; DodajOperacje fills the
            // table it is given, so the three calls must come in this order.
            var wyciagi = F_TransBank.CzytajMT940(new StringReader(Wyciag), Par());
            DataTable dt = F_TransBank.NowaTabelaOperacji();
            F_TransBank.DodajOperacje(dt, wyciagi);

            // Each :61: line becomes a row, the 99,00 transfer included, since no skip setting is
            // on.
            Assert.Equal(3, dt.Rows.Count);
            // Row 0 is the 250,00 credit; its account comes from the "Z RACH.:'" field with the
            // spaces dropped, "12 1090 1014" giving "1210901014", and its statement number is the
            // part of :28C: before the slash.
            DataRow r = dt.Rows[0];
            Assert.Equal("PL61109010140000071219812874", r["RachunekWl"]);
            Assert.Equal("00012", r["NumerWyc"]);
            Assert.Equal(new DateTime(2024, 3, 5), r["DataWyc"]);
            Assert.Equal((byte)1, r["Typ"]);
            Assert.Equal(250.00m, r["Kwota"]);
            Assert.Equal("JAN KOWALSKI", r["Kontrahent"]);
            Assert.Equal("1210901014", r["Rachunek"]);
            Assert.Equal("FAKTURA 7/2024", r["Tresc"]);
            Assert.Equal("020", r["GVC"]);
            Assert.Equal("TRF", r["SWIFT"]);
            // The charge line, marked D, reads as Typ 3 with the amount as written, 40,50 becoming
            // 40.50m.
            Assert.Equal((byte)3, dt.Rows[1]["Typ"]);
            Assert.Equal(40.50m, dt.Rows[1]["Kwota"]);

            // Rules by Lp: the tax office by its account mask, bank charges by GVC, the rest unmatched.
            DataTable alg = new DataTable();
            // The rule table has the columns Dopasuj reads: int for numbers, sides and ids, bool
            // for the two T flags, Guid for the employee id and string for the rest.
            foreach (string c in new[] { "Lp", "Sposob", "Typ", "NumerRachunku", "SWIFT", "GVC", "Oper1", "OperT", "Oper2", "Kontr1", "KontrT", "Kontr2",
                "Konto", "Strona", "ROR", "UID_tblPracownicy", "IDKontrahenta", "IDUrzedu" })
                alg.Columns.Add(c, c == "Lp" || c == "Sposob" || c == "Typ" || c == "Strona" || c == "IDKontrahenta" || c == "IDUrzedu" ? typeof(int)
                    : c == "OperT" || c == "KontrT" ? typeof(bool) : c == "UID_tblPracownicy" ? typeof(Guid) : typeof(string));
            // Rows go in out of Lp order (20, 10, 30); the expected results follow the Lp order
            // named in the comment above. The Lp 20 rule matches the charge by GVC "073" and Typ
            // 3.
            alg.Rows.Add(20, null, 3, null, null, "073", null, false, null, null, false, null, "402", 1, null, null, null, null);
            // The Lp 10 rule matches the tax payment: its account 9900001111 fits the mask "99*",
            // its title holds "PIT" and its counterparty "URZĄD SKARBOWY" fits the pair "URZĄD"
            // and "SKARB". It also carries IDUrzedu 7 to the row.
            alg.Rows.Add(10, 5, 3, "99*", null, null, "PIT", false, null, "URZĄD", true, "SKARB", "225", 1, "U", null, null, 7);
            // This rule has no type or filters but Sposob 6; with Dopasuj called for 5, the test
            // expects it not to apply, so row 0 keeps an empty Konto.
            alg.Rows.Add(30, 6, null, null, null, null, null, false, null, null, false, null, "999", 0, null, null, null, null);
            F_TransBank.Dopasuj(dt, alg, 5);
            Assert.Equal(DBNull.Value, dt.Rows[0]["Konto"]);
            Assert.Equal("402", dt.Rows[1]["Konto"]);
            Assert.Equal("225", dt.Rows[2]["Konto"]);
            Assert.Equal(7, dt.Rows[2]["IDUrzedu"]);
        }

        [Fact]
        public void MT940_settings_skip_operations_and_read_without_separators()
        {
            // Par is called again for each part so the skip settings set here do not leak into the
            // separator check.
            var par = Par();
            // With the GVC "073" charge and the operation on a "99" account both skipped, only the
            // 250,00 credit is left in the first statement.
            par.BezGVC = "073";
            par.BezNrRachunku = "99%";
            Assert.Single(F_TransBank.CzytajMT940(new StringReader(Wyciag), par)[0].Operacja);

            par = Par();
            par.BezSep = true;
            // Every ";" is replaced by a space, so with BezSep the fields are found by their
            // prefixes alone; the expected counterparty and account are the same as with
            // separators.
            var op = F_TransBank.CzytajMT940(new StringReader(Wyciag.Replace(";", " ")), par)[0].Operacja[0];
            Assert.Equal("JAN KOWALSKI", op.Kontrahent);
            Assert.Equal("1210901014", op.Rachunek);
        }

        [Fact]
        public void A_malformed_statement_is_refused_with_its_line()
        {
            // An X in the date of the charge's :61: line breaks the seventh line of the text
            // (:20:, :25:, :28C:, :60F:, :61:, :86:, then this :61:), which the message must name
            // as "Wiersz 7:".
            var ex = Assert.Throws<FormatException>(() => F_TransBank.CzytajMT940(new StringReader(Wyciag.Replace("2403050305DN40,50", "24030X0305DN40,50")), Par()));
            Assert.StartsWith("Wiersz 7:", ex.Message);
            // Text without any MT940 tag is refused too, though the message is not checked.
            Assert.Throws<FormatException>(() => F_TransBank.CzytajMT940(new StringReader("to nie jest wyciąg"), Par()));
            // A P88XML_WB root whose KodFormularza carries another KodSystemowy is refused with
            // the exact message below.
            var xml = Assert.Throws<FormatException>(() => F_TransBank.CzytajXML(new StringReader(
                "<P88XML_WB><KodFormularza Wersja=\"1-0\" KodSystemowy=\"INNY\" /></P88XML_WB>")));
            Assert.Equal("To nie jest plik w formacie P88XML_WB", xml.Message);
        }
    }

    /// <summary>
    /// Builds each listed transfer screen once to check that its designer code runs and sets the
    /// form's name.
    /// </summary>
    public class TransScreensTests
    {
        [Fact]
        public void Each_transfer_screen_is_built_with_its_resources()
        {
            // InitializeComponent reads each designer's .resx; a missing one throws here.
            Type[] ekrany = { typeof(F_TransBank), typeof(F_TransCz), typeof(F_TransSTW), typeof(F_TransCzCollectAlg), typeof(F_TransCzCollectTyp),
                typeof(F_TransPlaceSklAlg), typeof(F_TransObrot_Alg), typeof(F_TransCz_Alg), typeof(F_TransCzCollectPrz), typeof(F_TransObrotAlg_AddK),
                typeof(F_TransCzCollectAlg_Add), typeof(F_TransPlaceSklAlg_Add), typeof(F_TransCzCollectTyp_Add), typeof(F_SzablonyCSV), typeof(F_TransDekrety), typeof(F_TransDekretyPodst), typeof(F_TransKasaBankXML), typeof(F_TransPlaceSkl), typeof(F_TransPlaceRozdz) };
            foreach (Type t in ekrany)
            {
                // The first public constructor is used; its arguments are made up by parameter
                // type below, so no screen needs a selected record to be built here.
                var ctor = t.GetConstructors()[0];
                // Guid parameters get Guid.Empty, strings an empty string, byte 3, other value
                // types -1 converted to their type, and reference types null.
                object[] args = ctor.GetParameters().Select(p => p.ParameterType == typeof(Guid) ? Guid.Empty : p.ParameterType == typeof(string) ? string.Empty
                    : p.ParameterType == typeof(byte) ? (object)(byte)3 : p.ParameterType.IsValueType ? Convert.ChangeType(-1, p.ParameterType) : null).ToArray();
                // The form is disposed at once; only its Name, set by the designer code, is
                // compared to the class name.
                using (var f = (System.Windows.Forms.Form)ctor.Invoke(args))
                    Assert.Equal(t.Name, f.Name);
            }
        }
    }

    /// <summary>
    /// Builds the XML files of the import formats with XmlSerializer and checks that each reader
    /// turns them into posting rows or refuses them.
    /// </summary>
    public class TransImportXMLTests
    {
        /// <summary>
        /// Serializes obj by its declared type into a string; the StringWriter makes the
        /// declaration say utf-16, which the screen tests rewrite to utf-8 before writing a file.
        /// </summary>
        internal static string Xml<T>(T obj)
        {
            var sw = new StringWriter();
            new System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(sw, obj);
            return sw.ToString();
        }

        [Fact]
        public void A_postings_file_becomes_one_document_of_its_postings()
        {
            // Only the period is set on the file; the test expects the document date to be
            // OkresDo, 2024-03-31.
            var plik = new P88XMLDekrety { OkresOd = new DateTime(2024, 3, 1), OkresDo = new DateTime(2024, 3, 31) };
            plik.Dekrety.Add(new P88XMLDekrety.P88XMLDekret { Lp = 1, Konto = "402", Strona = 1, Kwota = 100.5m, Tresc = "Usługa", Kontrahent = 7 });
            plik.Dekrety.Add(new P88XMLDekrety.P88XMLDekret { Lp = 2, Konto = "202", Strona = 0, Kwota = 100.5m, Faktura = "F/1" });
            // Two postings of 100,50 on opposite sides make one balanced document.
            DataTable dt = F_TransDekretyPodst.CzytajDekrety(new StringReader(Xml(plik)));
            Assert.Equal(2, dt.Rows.Count);
            // Both rows share one Dok value, so the postings form a single document.
            Assert.Single(dt.Rows.Cast<DataRow>().Select(r => r["Dok"]).Distinct());
            Assert.Equal(new DateTime(2024, 3, 31), dt.Rows[0]["DataDok"]);
            // Strona is read as a byte: 0 for the second posting, 1 for the first.
            Assert.Equal((byte)0, dt.Rows[1]["Strona"]);
            Assert.Equal(7, dt.Rows[0]["IDKontrahenta"]);
            Assert.Equal("F/1", dt.Rows[1]["Faktura"]);
        }

        [Fact]
        public void Contractor_and_employee_numbers_past_255_or_without_each_other_survive_a_postings_file()
        {
            var plik = new P88XMLDekrety { OkresOd = new DateTime(2024, 3, 1), OkresDo = new DateTime(2024, 3, 31) };
            // Contractor 300 and employee number 1000 both exceed 255, the top of a byte; the
            // second posting has an employee number and no contractor.
            plik.Dekrety.Add(new P88XMLDekrety.P88XMLDekret { Lp = 1, Konto = "402", Strona = 1, Kwota = 10m, Kontrahent = 300, NrETO = 1000 });
            plik.Dekrety.Add(new P88XMLDekrety.P88XMLDekret { Lp = 2, Konto = "231", Strona = 0, Kwota = 10m, NrETO = 12 });
            DataTable dt = F_TransDekretyPodst.CzytajDekrety(new StringReader(Xml(plik)));
            // The missing contractor of the second posting reads as DBNull, not as 0.
            Assert.Equal(new object[] { 300, 1000, DBNull.Value, 12 }, new[] { dt.Rows[0]["IDKontrahenta"], dt.Rows[0]["NrETO"], dt.Rows[1]["IDKontrahenta"], dt.Rows[1]["NrETO"] });
        }

        [Fact]
        public void Invoices_with_postings_become_a_document_each_and_a_bad_side_is_refused()
        {
            var plik = new P88XMLFakDekrety();
            // Two invoices, each with three postings of 123 Wn on 201 against 100 and 23 Ma, give
            // 2 × 3 = 6 rows.
            foreach (string nr in new[] { "FV/1", "FV/2" })
                plik.Faktury.Add(new P88XMLFakDekrety.Faktura { ID = nr, NrDokumentu = nr, DataWystawienia = new DateTime(2024, 3, 5), DataDostawy = new DateTime(2024, 3, 4),
                    PozycjeDekretu = new List<P88XMLFakDekrety.PozycjaDekretu> {
                        new P88XMLFakDekrety.PozycjaDekretu { Lp = 1, Konto = "201", Strona = "Wn", Kwota = 123m },
                        new P88XMLFakDekrety.PozycjaDekretu { Lp = 2, Konto = "700", Strona = "Ma", Kwota = 100m },
                        new P88XMLFakDekrety.PozycjaDekretu { Lp = 3, Konto = "221", Strona = "Ma", Kwota = 23m } } });
            DataTable dt = F_TransDekrety.CzytajFakDekrety(new StringReader(Xml(plik)));
            Assert.Equal(6, dt.Rows.Count);
            // Dok comes from the invoice number, so the rows fall into two documents in file
            // order.
            Assert.Equal(new object[] { "FV/1", "FV/2" }, dt.Rows.Cast<DataRow>().Select(r => r["Dok"]).Distinct().ToArray());
            // Row 3 is the first posting of FV/2; its sale date is the delivery date, a day before
            // the issue date.
            Assert.Equal(new DateTime(2024, 3, 4), dt.Rows[3]["DataSprzedazy"]);
            Assert.Equal(3, dt.Rows[5]["Lp"]);

            // Sides are read as the words "Wn" and "Ma"; any other word fails the whole file with
            // the side quoted in the message.
            plik.Faktury[1].PozycjeDekretu[0].Strona = "X";
            var ex = Assert.Throws<FormatException>(() => F_TransDekrety.CzytajFakDekrety(new StringReader(Xml(plik))));
            Assert.Equal("Niepoprawna strona dekretu: \"X\"", ex.Message);
            // A file of the other postings format is refused, the message naming the P88XML_DEK
            // format this reader expects.
            var kod = Assert.Throws<FormatException>(() => F_TransDekrety.CzytajFakDekrety(new StringReader(Xml(new P88XMLDekrety()))));
            Assert.StartsWith("To nie jest plik w formacie P88XML_DEK", kod.Message);
        }

        [Fact]
        public void A_cash_report_posts_each_position_against_the_register_account()
        {
            // One report with one position of 50 on account 234; the register's own account is
            // 101.
            var plik = new P88XMLKasaBank { rejestr = new P88XMLKasaBank.Rejestr { KontoKsieg = "101", Raporty = new List<P88XMLKasaBank.Raport>() } };
            var rap = new P88XMLKasaBank.Raport { NrRej = "K/3/24", DataOd = new DateTime(2024, 3, 1), DataDo = new DateTime(2024, 3, 7),
                Pozycje = new List<P88XMLKasaBank.PozycjaRaportu> { new P88XMLKasaBank.PozycjaRaportu { Lp = 1, NrDokKas = "KW 5", OpisOperacji = "zaliczka",
                    DataOperacji = new DateTime(2024, 3, 2), Kwota = 50m, Konto = "234", Strona = 1, Pracownik = new P88XMLPracownikPodst { NrETO = 12 } } } };
            plik.rejestr.Raporty.Add(rap);
            DataTable dt = F_TransKasaBankXML.CzytajKasaBank(new StringReader(Xml(plik)));
            // A position gives two rows: the posting on its account and a counter-posting on the
            // register account on the other side.
            Assert.Equal(2, dt.Rows.Count);
            // The employee number of the position's Pracownik is carried onto its posting.
            Assert.Equal(new object[] { "234", (byte)1, 12 }, new[] { dt.Rows[0]["Konto"], dt.Rows[0]["Strona"], dt.Rows[0]["NrETO"] });
            // The counter-posting on 101 takes side 0 against the position's 1, and its text joins
            // the cash document number and the description: "KW 5" and "zaliczka" make "KW 5
            // zaliczka".
            Assert.Equal(new object[] { "101", (byte)0, "KW 5 zaliczka" }, new[] { dt.Rows[1]["Konto"], dt.Rows[1]["Strona"], dt.Rows[1]["Tresc"] });

            // Without the register's account there is nothing to counter-post on, and the file is
            // refused.
            plik.rejestr.KontoKsieg = null;
            Assert.Throws<FormatException>(() => F_TransKasaBankXML.CzytajKasaBank(new StringReader(Xml(plik))));
        }
    }

    /// <summary>
    /// Checks the payroll readers: components posted by a rule table, and a ready distribution read
    /// as one document.
    /// </summary>
    public class TransPlaceSklTests
    {
        [Fact]
        public void Payroll_components_are_posted_by_their_rules()
        {
            DataTable alg = new DataTable();
            // Lp and both side columns are bytes, the rest strings; the S columns hold a
            // component's second posting.
            foreach (string c in new[] { "Lp", "Skladnik", "Konto", "Strona", "Opis", "OE", "KontoS", "StronaS", "OpisS" })
                alg.Columns.Add(c, c == "Lp" || c.StartsWith("Strona") ? typeof(byte) : typeof(string));
            // ZAS has a second posting (231, side 0) and so gives two rows; ZUS has none and gives
            // one.
            alg.Rows.Add(1, "ZAS", "404", 1, "Wynagrodzenia", "ADM", "231", 0, null);
            alg.Rows.Add(2, "ZUS", "229", 0, null, null, null, null, null);
            // The lines use ";" and a tab as separators, and a decimal comma and a point, and both
            // forms must be read: 1234,56 and 99.10.
            DataTable dt = F_TransPlaceSkl.CzytajSkladniki(new StringReader("ZAS;1234,56\nZUS\t99.10\n"), alg, new DateTime(2024, 3, 31));
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal(new object[] { "404", (byte)1, 1234.56m, "ADM" }, new[] { dt.Rows[0]["Konto"], dt.Rows[0]["Strona"], dt.Rows[0]["Kwota"], dt.Rows[0]["OE"] });
            // The second posting of ZAS, with no OpisS, is expected to take the component's name
            // as its text.
            Assert.Equal(new object[] { "231", (byte)0, "ZAS" }, new[] { dt.Rows[1]["Konto"], dt.Rows[1]["Strona"], dt.Rows[1]["Tresc"] });
            Assert.Equal(99.10m, dt.Rows[2]["Kwota"]);
            var ex = Assert.Throws<FormatException>(() => F_TransPlaceSkl.CzytajSkladniki(new StringReader("ZAS;10\nPREMIA;5"), alg, DateTime.Today));
            Assert.Equal("Wiersz 2: składnik PREMIA nie ma algorytmu", ex.Message);
        }

        [Fact]
        public void A_payroll_distribution_becomes_one_document()
        {
            // Fields are account, side as Wn or Ma, amount, description and OE; the second line
            // stops after the amount.
            DataTable dt = F_TransPlaceRozdz.CzytajRozdzielnik(new StringReader("501;Wn;800,00;płace produkcji;P1\n404;Ma;800\n"), new DateTime(2024, 3, 31));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new object[] { "501", (byte)1, 800m, "P1" }, new[] { dt.Rows[0]["Konto"], dt.Rows[0]["Strona"], dt.Rows[0]["Kwota"], dt.Rows[0]["OE"] });
            // The line without a description gets the text "Rozdzielnik płac".
            Assert.Equal("Rozdzielnik płac", dt.Rows[1]["Tresc"]);
            // Only the second line has a bad side, and the message names that line.
            var ex = Assert.Throws<FormatException>(() => F_TransPlaceRozdz.CzytajRozdzielnik(new StringReader("501;Wn;1\n404;X;1"), DateTime.Today));
            Assert.StartsWith("Wiersz 2: Niepoprawna strona", ex.Message);
        }
    }

    /// <summary>Unit 111 in March 2111 with its accounts, a customer, a document type and a sales register.</summary>
    public sealed class TransmisjeDane
    {
        /// <summary>
        /// Tests write only rows of unit 111 and the year 2111, so clearing them here leaves other
        /// data alone.
        /// </summary>
        public const short JK = 111;
        public const string Rok = "2111", Okres = "2111/03";

        /// <summary>
        /// xUnit builds this fixture once for the job test class, so the clean-up and seed run
        /// once, before its first test.
        /// </summary>
        public TransmisjeDane()
        {
            Zaloguj();
            // Detail rows are deleted before the rows they belong to (postings, documents,
            // batches; register lines, registers), then the dictionary rows, so a rerun starts
            // from the same data; the inserts add the document type TR, the year and March, the
            // unit, its sales register and customer 11101.
            Sql(@"DELETE FROM fktDowodyKsSzcz WHERE UID_fktDowodyKs IN (SELECT d.UID FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID WHERE p.JK = 111);
                DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (SELECT UID FROM fktPaczki WHERE JK = 111);
                DELETE FROM fktPaczki WHERE JK = 111;
                DELETE FROM fktRejestrSzcz WHERE UID_fktRejestr IN (SELECT UID FROM fktRejestr WHERE JK = 111);
                DELETE FROM fktRejestr WHERE JK = 111;
                DELETE FROM fksWykazRej WHERE NRej = 111;
                DELETE FROM fktPlanKont WHERE JK = 111;
                DELETE FROM fksJednKalk WHERE JK = 111;
                DELETE FROM tblOkresySpraw WHERE Symbol = '2111';
                DELETE FROM fksOkresySpraw WHERE Symbol LIKE '2111/%';
                DELETE FROM tblKlienci WHERE IDOdbiorcy = 11101;
                DELETE FROM fksTypyDow WHERE Typ = 'TR';
                INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('TR', 'Transmisja');
                INSERT INTO tblOkresySpraw (Symbol, Nazwa, DataOd, DataDo) VALUES ('2111', 'Rok 2111', '21110101', '21111231');
                INSERT INTO fksOkresySpraw (Symbol, Nazwa, DataOd, DataDo) VALUES ('2111/03', 'Marzec', '21110301', '21110331');
                INSERT INTO fksJednKalk (JK, Nazwa, NumDow) VALUES (111, 'Jednostka 111', 0);
                INSERT INTO fksWykazRej (NRej, Nazwa, Typ, JK) VALUES (111, 'Sprzedaż', 0, 111);
                INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, Ulica, Miasto, NIP, NIP_BEZ) VALUES (11101, 'Odbiorca', 'Lipowa 1', 'Łódź', '123-456-32-18', '1234563218')");
            // The unit's chart of accounts holds only these seven accounts, so an account such as
            // 999 is outside the plan in later tests; only 201 gets Rozrachunki 2, the others 0.
            foreach (string k in new[] { "071", "100", "130", "201", "221", "402", "700" })
                Sql($"INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa, Rozrachunki) VALUES (111, '2111', '{k}', 'Konto {k}', {(k == "201" ? 2 : 0)})");
        }

        /// <summary>
        /// Sets the program's global login and context to unit 111, period 2111/03 and year 2111,
        /// then starts Komunikaty; the job tests call it first, because Dispose stops Komunikaty
        /// after each test.
        /// </summary>
        public static void Zaloguj()
        {
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "test";
            CommonInfo.LoginType = TypesOfLogin.Admin;
            CommonInfo.CurrentIDContext = JK;
            CommonInfo.CurrentStringContext = Okres;
            CommonInfo.CurrentStringContext2 = Rok;
            Komunikaty.Start();
        }

        /// <summary>The first row of a query, its values joined by spaces (amounts with two decimals).</summary>
        public static string Wiersz(string sql)
        {
            // Only row 0 is read, so a query returning no rows throws instead of giving an empty
            // string.
            DataTable dt = new DataTable();
            new System.Data.SqlClient.SqlDataAdapter(sql, CommonInfo.Conn).Fill(dt);
            // Decimals get exactly two places with a point, so 123 from the database reads
            // "123.00"; other values go through Convert.ToString, so a NULL gives an empty string
            // and a bool "True" or "False".
            return string.Join(" ", dt.Rows[0].ItemArray.Select(x => x is decimal d ? d.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : Convert.ToString(x)));
        }

        /// <summary>The postings of the unit's batches described so, as "account side amount".</summary>
        public static string[] Dekrety(string opisPaczki)
        {
            DataTable dt = new DataTable();
            // The description is matched as a prefix (LIKE with a trailing %); postings are
            // ordered by document number, then by their Lp.
            new System.Data.SqlClient.SqlDataAdapter(@"SELECT k.Konto, ds.Strona, ds.Kwota FROM fktDowodyKsSzcz ds INNER JOIN fktDowodyKs d ON ds.UID_fktDowodyKs = d.UID
                INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
                WHERE p.JK = 111 AND p.Opis LIKE '" + opisPaczki + "%' ORDER BY d.NrDow, ds.Lp", CommonInfo.Conn).Fill(dt);
            // A true Strona prints as Wn and false as Ma, so a posting reads, for example, "130 Wn
            // 250.00".
            return dt.Rows.Cast<DataRow>().Select(r => $"{r["Konto"]} {((bool)r["Strona"] ? "Wn" : "Ma")} {Convert.ToDecimal(r["Kwota"]):0.00}").ToArray();
        }

        /// <summary>
        /// Runs a screen's job as its Wykonaj button does, then previews each report window it
        /// opened (its lines go to Komunikaty.Wydruki) and closes it.
        /// </summary>
        public static void Wykonaj(Form f, string metoda, params object[] args)
        {
            // GetMethod does not return private methods declared on a base class, so the loop
            // climbs the hierarchy to the type that declares the method; a name found nowhere ends
            // in a null type and a NullReferenceException.
            Type t = f.GetType();
            while (t.GetMethod(metoda, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) == null) t = t.BaseType;
            t.GetMethod(metoda, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, args);
            // DoEvents runs the pending messages, so report windows opened by the job are in
            // OpenForms before the search.
            Application.DoEvents();
            // The forms are copied to a list first, because closing one changes
            // Application.OpenForms while it is enumerated.
            foreach (Form r in Application.OpenForms.Cast<Form>().Where(x => x.Name == "F_PrintFR").ToList())
            {
                ((Button)r.Controls.Find("btnPreview", true).Single()).PerformClick();
                r.Close();
            }
        }
    }

    /// <summary>
    /// Tests of one xUnit collection do not run in parallel, which these tests need since they
    /// share the global CommonInfo context and the rows of unit 111.
    /// </summary>
    [Collection("SqlServer stand-in")]
    public class TransmisjeJobTests : IClassFixture<TransmisjeDane>, IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so Komunikaty is
        /// stopped after every test and started again by Zaloguj.
        /// </summary>
        public void Dispose() => Komunikaty.Stop();

        /// <summary>A field of the screen or of the screen it is built on.</summary>
        static T Pole<T>(Form f, string nazwa)
        {
            // The loop ends only on a found field: a name missing on every type ends with a null
            // type and a NullReferenceException. Public and NonPublic together cover designer
            // fields whatever their access.
            for (Type t = f.GetType(); ; t = t.BaseType)
            {
                var p = t.GetField(nazwa, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (p != null) return (T)p.GetValue(f);
            }
        }

        static string Plik(string tekst, System.Text.Encoding kodowanie = null)
        {
            // GetTempFileName creates the file; the text is written as UTF-8 unless another
            // encoding is given, as the Collect files are in code page 1250.
            string plik = Path.GetTempFileName();
            File.WriteAllText(plik, tekst, kodowanie ?? System.Text.Encoding.UTF8);
            return plik;
        }

        [Fact]
        public void A_bank_statement_is_posted_against_the_bank_account_once()
        {
            TransmisjeDane.Zaloguj();
            var par = new StringWriter();
            // The MT940 settings of Par are serialized to XML and stored, as a parameter, in the
            // Parametry column of format MT940.
            new System.Xml.Serialization.XmlSerializer(typeof(F_TransBank.ParMT940)).Serialize(par, TransBankTests.Par());
            // The unit's statement work tables and rules are cleared, bank account 130 is
            // registered, one rule sends Typ 1 operations with "KOWALSKI" in the counterparty to
            // 201 with contractor 11101, and another sends GVC "073" to 402.
            var cmd = new System.Data.SqlClient.SqlCommand(@"DELETE FROM fktTransmisjaWyc_wyk WHERE JK = 111; DELETE FROM fktTransmisjaWyc_alg WHERE JK = 111;
                DELETE FROM fktTransmisjaWyc_par WHERE JK = 111; DELETE FROM fksBankiWlasne WHERE JK = 111 AND RK = 'R';
                INSERT INTO fktTransmisjaWyc_par (JK, Nazwa, Typ, Parametry) VALUES (111, 'MT940', 'MT940', @Par);
                INSERT INTO fksBankiWlasne (JK, RK, Nazwa, Konto) VALUES (111, 'R', 'Bank', '130');
                INSERT INTO fktTransmisjaWyc_alg (JK, Lp, Typ, Kontr1, Konto, Strona, IDKontrahenta) VALUES (111, 10, 1, 'KOWALSKI', '201', 0, 11101);
                INSERT INTO fktTransmisjaWyc_alg (JK, Lp, GVC, Konto, Strona) VALUES (111, 20, '073', '402', 1)", CommonInfo.Conn);
            cmd.Parameters.AddWithValue("@Par", par.ToString());
            cmd.ExecuteNonQuery();
            // The customer's invoice, open in another batch, that the payment settles.
            Guid faktura = Guid.NewGuid(), paczka = Guid.NewGuid(), dowod = Guid.NewGuid();
            // The invoice line is on 201, side true (Wn), for 250 with invoice FV/7 and contractor
            // 11101, the exact amount of the statement's credit.
            Sql($@"INSERT INTO fktPaczki (UID, JK, OkrSpr, Opis) VALUES ('{paczka}', 111, '2111/03', 'Faktury');
                INSERT INTO fktDowodyKs (UID, UID_fktPaczki, NrDow, Typ, DataKs) VALUES ('{dowod}', '{paczka}', 'FV-1', 'TR', '21110301');
                INSERT INTO fktDowodyKsSzcz (UID, UID_fktDowodyKs, UID_fktPlanKont, Strona, Kwota, Faktura, IDKontrahenta)
                  SELECT '{faktura}', '{dowod}', UID, true, 250, 'FV/7', 11101 FROM fktPlanKont WHERE JK = 111 AND Konto = '201'");
            using (F_TransBank f = DokumentyDane.Otworz(new F_TransBank(Guid.Empty, -1, "", "")))
            {
                // The fields are set directly through reflection, before Wczytaj reads the file
                // named in tbPlik.
                Pole<ComboBox>(f, "cbSposob").SelectedIndex = 0;
                Pole<ComboBox>(f, "cbBank").SelectedIndex = 0;
                Pole<ComboBox>(f, "cbTypD").SelectedValue = "TR";
                Pole<TextBox>(f, "tbNazwaPaczki").Text = "Wyciągi";
                Pole<CheckBox>(f, "chNal").Checked = true;
                Pole<TextBox>(f, "tbPlik").Text = Plik(TransBankTests.Wyciag);
                DokumentyDane.Wywolaj(f, "Wczytaj");
                // SaveData is invoked with false as its one argument; the helper then previews and
                // closes any report windows it opened.
                TransmisjeDane.Wykonaj(f, "SaveData", false);
                // The 250,00 credit posts 130 Wn against 201 Ma by the Lp 10 rule, the 40,50
                // charge posts 130 Ma against 402 Wn by the GVC rule, and the 99,00 transfer,
                // matched by no rule, is not posted.
                Assert.Equal(new[] { "130 Wn 250.00", "201 Ma 250.00", "130 Ma 40.50", "402 Wn 40.50" }, TransmisjeDane.Dekrety("Wyciągi"));
                // The 201 posting of the payment is linked through UID_ROR to the invoice line and
                // carries its contractor.
                Assert.Equal(11101, Jeden($"SELECT IDKontrahenta FROM fktDowodyKsSzcz WHERE UID_ROR = '{faktura}'"));
                // Read again, the statement's posted operations are marked and not posted twice.
                DokumentyDane.Wywolaj(f, "Wczytaj");
                // After the second read the two posted operations carry the note "już
                // przeniesiona" and the unposted transfer has none.
                Assert.Equal(new object[] { "już przeniesiona", "już przeniesiona", DBNull.Value },
                    Pole<DataTable>(f, "dtOper").Rows.Cast<DataRow>().Select(r => r["Uwagi"]).ToArray());
                f.Close();
            }
            // Komunikaty.Teksty collects the texts the program showed during the test, here the
            // report of the document made.
            Assert.Contains(Komunikaty.Teksty, t => t.Contains("Dow.ksiegowy: TR-"));
        }

        [Fact]
        public void Postings_of_a_transfer_file_are_posted_and_those_outside_the_plan_left_marked()
        {
            // The posting of the XML imports of ready postings (TransImportXML), here of SYRORIX-Dekrety.
            TransmisjeDane.Zaloguj();
            // Three postings: 80 Wn on 402, 80 Ma on 201 with invoice F/9, and 5 Wn on 999, which
            // is not in the unit's plan.
            var plik = new P88XMLDekrety { OkresOd = new DateTime(2111, 3, 1), OkresDo = new DateTime(2111, 3, 31) };
            plik.Dekrety.Add(new P88XMLDekrety.P88XMLDekret { Lp = 1, Konto = "402", Strona = 1, Kwota = 80m, Tresc = "usługa" });
            plik.Dekrety.Add(new P88XMLDekrety.P88XMLDekret { Lp = 2, Konto = "201", Strona = 0, Kwota = 80m, Faktura = "F/9" });
            plik.Dekrety.Add(new P88XMLDekrety.P88XMLDekret { Lp = 3, Konto = "999", Strona = 1, Kwota = 5m });
            using (var f = Importuj(new F_TransDekretyPodst(Guid.Empty, -1, "", ""), TransImportXMLTests.Xml(plik), "Dekrety XML"))
            {
                // The posting on 999 is left in the screen's table with the note "brak konta w
                // planie kont".
                Assert.Equal("brak konta w planie kont", Pole<DataTable>(f, "dtDekrety").Rows[2]["Uwagi"]);
                f.Close();
            }
            // Only the two postings with planned accounts are written to the new batch.
            Assert.Equal(new[] { "402 Wn 80.00", "201 Ma 80.00" }, TransmisjeDane.Dekrety("Dekrety XML"));
            Assert.Contains(Komunikaty.Teksty, t => t.Contains("Dekretów bez konta w planie kont: 1"));
        }

        /// <summary>Opens a file import's screen, reads the file into it and posts it as a new batch so described.</summary>
        static TransImportXML Importuj(TransImportXML f, string tekst, string paczka)
        {
            DokumentyDane.Otworz(f);
            // The serialized text declares utf-16 but the file is written as UTF-8, so the
            // declaration is changed to match.
            Pole<TextBox>(f, "tbPlik").Text = Plik(tekst.Replace("utf-16", "utf-8"));
            // Wczytaj reads the file into the screen before the document type and batch name are
            // set, and SaveData then posts the rows read.
            TransmisjeDane.Wykonaj(f, "Wczytaj");
            Pole<ComboBox>(f, "cbTypD").SelectedValue = "TR";
            Pole<TextBox>(f, "tbNazwaPaczki").Text = paczka;
            TransmisjeDane.Wykonaj(f, "SaveData", false);
            f.Close();
            // The form is returned already closed; callers that do not use it dispose it at once.
            return f;
        }

        [Fact]
        public void SYRORIX_FakDekrety_invoices_are_posted_with_their_invoice()
        {
            TransmisjeDane.Zaloguj();
            var plik = new P88XMLFakDekrety();
            // One invoice of 123 with two postings, 201 Wn and 700 Ma, both accounts in the plan.
            plik.Faktury.Add(new P88XMLFakDekrety.Faktura { ID = "FD/1", NrDokumentu = "FD/1", DataWystawienia = new DateTime(2111, 3, 5),
                PozycjeDekretu = new List<P88XMLFakDekrety.PozycjaDekretu> { new P88XMLFakDekrety.PozycjaDekretu { Lp = 1, Konto = "201", Strona = "Wn", Kwota = 123m },
                    new P88XMLFakDekrety.PozycjaDekretu { Lp = 2, Konto = "700", Strona = "Ma", Kwota = 123m } } });
            Importuj(new F_TransDekrety(Guid.Empty, -1, "", ""), TransImportXMLTests.Xml(plik), "FakDekrety").Dispose();
            Assert.Equal(new[] { "201 Wn 123.00", "700 Ma 123.00" }, TransmisjeDane.Dekrety("FakDekrety"));
            // Both posting lines carry the invoice number FD/1.
            Assert.Equal(2L, Convert.ToInt64(Jeden("SELECT count(*) FROM fktDowodyKsSzcz WHERE Faktura = 'FD/1'")));
        }

        [Fact]
        public void KASA_BANK_XML_reports_are_posted_against_the_register_account()
        {
            TransmisjeDane.Zaloguj();
            // A report of register account 100 with one position: 50 Ma on 201 for contractor
            // 11101.
            var plik = new P88XMLKasaBank { rejestr = new P88XMLKasaBank.Rejestr { KontoKsieg = "100", Raporty = new List<P88XMLKasaBank.Raport> {
                new P88XMLKasaBank.Raport { NrRej = "KX/1", DataDo = new DateTime(2111, 3, 7), Pozycje = new List<P88XMLKasaBank.PozycjaRaportu> {
                    new P88XMLKasaBank.PozycjaRaportu { Lp = 1, NrDokKas = "KP 9", Kwota = 50m, Konto = "201", Strona = 0, Kontrahent = new P88XMLNabywca { ID = 11101 } } } } } } };
            Importuj(new F_TransKasaBankXML(Guid.Empty, -1, "", ""), TransImportXMLTests.Xml(plik), "KasaBank XML").Dispose();
            // The register account gets the opposite side, 100 Wn 50.00, after the position's own
            // posting.
            Assert.Equal(new[] { "201 Ma 50.00", "100 Wn 50.00" }, TransmisjeDane.Dekrety("KasaBank XML"));
            // The contractor's ID comes from the position's Kontrahent; the posting's text is the
            // cash document number "KP 9", as no description is given.
            Assert.Equal(11101, Jeden("SELECT IDKontrahenta FROM fktDowodyKsSzcz WHERE Tresc = 'KP 9' AND Kwota = 50 AND NOT Strona"));
        }

        [Fact]
        public void KaPla_payroll_distribution_and_components_are_posted()
        {
            TransmisjeDane.Zaloguj();
            // Two lines of 800 on 402 Wn and 130 Ma become one document.
            Importuj(new F_TransPlaceRozdz(Guid.Empty, -1, "", ""), "402;Wn;800,00;płace\n130;Ma;800\n", "Rozdzielnik").Dispose();
            Assert.Equal(new[] { "402 Wn 800.00", "130 Ma 800.00" }, TransmisjeDane.Dekrety("Rozdzielnik"));
            // The components by the payroll unit's rules of kdsAlgorytmyTransSkl.
            Sql(@"DELETE FROM kdsAlgorytmyTransSkl WHERE JK = 111;
                INSERT INTO kdsAlgorytmyTransSkl (JK, Typ, Lp, Skladnik, Konto, Strona, OE, KontoS, StronaS) VALUES (111, 1, 1, 'ZAS', '402', 1, 'ADM', '130', 0)");
            // ZAS 1000 is posted by the rule inserted above: 402 Wn and, as the second posting,
            // 130 Ma.
            Importuj(new F_TransPlaceSkl(Guid.Empty, -1, "", ""), "ZAS;1000\n", "Składniki").Dispose();
            Assert.Equal(new[] { "402 Wn 1000.00", "130 Ma 1000.00" }, TransmisjeDane.Dekrety("Składniki"));
        }

        [Fact]
        public void RENRONEX_Czynsze_charges_and_payments_are_posted_by_the_rules_linked_and_marked_taken()
        {
            TransmisjeDane.Zaloguj();
            // New keys let the inserts link region to building, building to flat, flat to
            // decision, and the payment to its batch.
            Guid rejon = Guid.NewGuid(), budynek = Guid.NewGuid(), lokal = Guid.NewGuid(), decyzja = Guid.NewGuid(), paczka = Guid.NewGuid();
            // Two March charges of decision D112 (CZYNSZ 300, WODA 40) and one payment of 250 on
            // the 10th; the rules are Typ 1 for the CZYNSZ component and Typ 2, with no component,
            // for payments.
            Sql($@"DELETE FROM cztWymiary WHERE OkrSpr = '2111/03'; DELETE FROM cztWplaty WHERE UID_Paczki IN (SELECT UID FROM cztPaczkiWplat WHERE OkrSpr = '2111/03');
                DELETE FROM cztPaczkiWplat WHERE OkrSpr = '2111/03'; DELETE FROM cztDecyzje WHERE NrEwid = 'D112'; DELETE FROM fktTransmisjaCzynsze_alg WHERE JK = 111;
                INSERT INTO cztRejony (UID, NrEwid, Nazwa) VALUES ('{rejon}', 'R112', 'Rejon 112');
                INSERT INTO cztBudynki (UID, NrEwid, UID_Rejonu) VALUES ('{budynek}', 'B112', '{rejon}');
                INSERT INTO cztLokale (UID, UID_Budynku) VALUES ('{lokal}', '{budynek}');
                INSERT INTO cztDecyzje (UID, UID_Lokalu, NrEwid, IDKontrahenta) VALUES ('{decyzja}', '{lokal}', 'D112', 11101);
                INSERT INTO cztWymiary (UID_Decyzji, OkrSpr, Skladnik, Kwota) VALUES ('{decyzja}', '2111/03', 'CZYNSZ', 300), ('{decyzja}', '2111/03', 'WODA', 40);
                INSERT INTO cztPaczkiWplat (UID, UID_Rejonu, OkrSpr) VALUES ('{paczka}', '{rejon}', '2111/03');
                INSERT INTO cztWplaty (UID_Paczki, UID_Decyzji, DataWplaty, Kwota) VALUES ('{paczka}', '{decyzja}', '21110310', 250);
                INSERT INTO fktTransmisjaCzynsze_alg (JK, Lp, Typ, Skladnik, Konto, Strona, KontoS, StronaS, Tresc) VALUES
                  (111, 1, 1, 'CZYNSZ', '201', 1, '700', 0, 'czynsz'), (111, 2, 2, NULL, '130', 1, '201', 0, 'wpłata')");
            using (F_TransCz f = DokumentyDane.Otworz(new F_TransCz(Guid.Empty, -1, "", "")))
            {
                Pole<ComboBox>(f, "cbTypD").SelectedValue = "TR";
                Pole<TextBox>(f, "tbNazwa").Text = "Czynsze";
                // The due day 10 gives the charge the due date 2111-03-10 checked below.
                Pole<TextBox>(f, "tbDzien").Text = "10";
                Pole<CheckBox>(f, "xPP").Checked = true;
                // Only these three options are switched off; the others keep the screen's
                // defaults.
                foreach (string x in new[] { "chDokR", "chDokW", "x54" }) Pole<CheckBox>(f, x).Checked = false;
                // SaveData runs without arguments here, and the first run must find data to post.
                TransmisjeDane.Wykonaj(f, "SaveData");
                Assert.DoesNotContain(Komunikaty.Teksty, t => t.Contains("Brak danych"));
                // Run again, nothing is left to take: the charge without a rule stays in the rents.
                TransmisjeDane.Wykonaj(f, "SaveData");
                Assert.Contains(Komunikaty.Teksty, t => t.Contains("Brak danych do transmisji"));
                f.Close();
            }
            // The 300 charge posts 201 Wn against 700 Ma and the 250 payment 130 Wn against 201
            // Ma; WODA has no rule and is not posted.
            Assert.Equal(new[] { "201 Wn 300.00", "700 Ma 300.00", "130 Wn 250.00", "201 Ma 250.00" }, TransmisjeDane.Dekrety("Czynsze"));
            // The payment and the tenant's charge, due on the 10th, are linked.
            Assert.Equal(new DateTime(2111, 3, 10), Jeden(@"SELECT coalesce(s.TerminZaplaty, n.TerminZaplaty) FROM fktDowodyKsSzcz s
                INNER JOIN fktDowodyKsSzcz n ON s.UID_ROR = n.UID WHERE s.Faktura = 'D112' AND s.IDKontrahenta = 11101"));
            // The taken rows get FK true, the CZYNSZ charge and the payment, while the WODA charge
            // stays false.
            Assert.Equal("CZYNSZ True|WODA False|True", string.Join("|", new[] { "CZYNSZ", "WODA" }.Select(s =>
                s + " " + Jeden($"SELECT FK FROM cztWymiary WHERE Skladnik = '{s}' AND OkrSpr = '2111/03'"))) + "|" + Jeden("SELECT FK FROM cztWplaty WHERE Kwota = 250"));
        }

        [Fact]
        public void RENRONEX_STW_posts_the_months_depreciation_of_the_assets_per_OE()
        {
            TransmisjeDane.Zaloguj();
            // 12000 at 20% a year: 200 a month; 100 at 70% from October 2109: 5.83 a month, 0.89 left in March 2111;
            // one taken out in February and one taken into use in March are not depreciated.
            Sql(@"DELETE FROM stSrodkiTrwale WHERE JK = 111;
                INSERT INTO stSrodkiTrwale (JK, NrInw, DataPrzyjecia, DataLikwidacji, Wartosc, StawkaAm, KontoAmortyzacji, KontoUmorzenia, OE) VALUES
                  (111, 'ST/1', '21100115', NULL, 12000, 20, '402', '071', 'ADM'), (111, 'ST/2', '21090915', NULL, 100, 70, '402', '071', 'IT'),
                  (111, 'ST/3', '21100115', '21110210', 5000, 20, '402', '071', 'IT'), (111, 'ST/4', '21110305', NULL, 5000, 20, '402', '071', 'IT')");
            using (F_TransSTW f = DokumentyDane.Otworz(new F_TransSTW(Guid.Empty, -1, "", "")))
            {
                // Month 3 and year 2111 select March 2111, the period of the seeded unit.
                Pole<TextBox>(f, "tbMod").Text = "3";
                Pole<TextBox>(f, "tbRod").Text = "2111";
                Pole<ComboBox>(f, "cbTypD").SelectedValue = "TR";
                // With no batch chosen, a new one named by tbNazwaPaczki, "STW", is made.
                Pole<ComboBox>(f, "cbPaczki").SelectedItem = null;
                Pole<TextBox>(f, "tbNazwaPaczki").Text = "STW";
                Pole<CheckBox>(f, "x54").Checked = false;
                // chOE gives one debit per OE, with the text of tbTrescDekretuOE.
                Pole<CheckBox>(f, "chOE").Checked = true;
                Pole<TextBox>(f, "tbTrescDekretuOE").Text = "amortyzacja OE";
                TransmisjeDane.Wykonaj(f, "SaveData", false);
                f.Close();
            }
            // The two debits are ADM 200.00 and IT 0.89; the single credit on 071 is their sum,
            // 200 + 0.89 = 200.89.
            Assert.Equal(new[] { "402 Wn 200.00", "402 Wn 0.89", "071 Ma 200.89" }, TransmisjeDane.Dekrety("STW"));
            // The 0.89 posting is the IT one and carries the OE text.
            Assert.Equal("IT amortyzacja OE", TransmisjeDane.Wiersz("SELECT OE, Tresc FROM fktDowodyKsSzcz WHERE Kwota = 0.89"));
            Assert.Contains(Komunikaty.Teksty, t => t.Contains("Dow.ksiegowy: TR-"));
        }

        /// <summary>A cash desk with a report of two cash documents: a receipt from the customer and a payment on an account outside the plan.</summary>
        static int Kasa(string konto2)
        {
            // Each call replaces the unit's cash desk and its reports, so tests can call it again;
            // account 100 is the desk's account.
            Sql(@"DELETE FROM fktBankiWlasne_RejSzcz WHERE ID_Rej IN (SELECT r.ID FROM fktBankiWlasne_Rej r INNER JOIN fksBankiWlasne b ON r.ID_BankiWlasne = b.ID WHERE b.JK = 111);
                DELETE FROM fktBankiWlasne_Rej WHERE ID_BankiWlasne IN (SELECT ID FROM fksBankiWlasne WHERE JK = 111); DELETE FROM fksBankiWlasne WHERE JK = 111 AND RK = 'K';
                INSERT INTO fksBankiWlasne (JK, RK, Nazwa, Konto) VALUES (111, 'K', 'Kasa główna', '100')");
            // The desk's ID is read back because the insert gives no value to the ID column.
            int kasa = Convert.ToInt32(Jeden("SELECT ID FROM fksBankiWlasne WHERE JK = 111 AND RK = 'K'"));
            Sql($"INSERT INTO fktBankiWlasne_Rej (ID_BankiWlasne, NrRej, DataR) VALUES ({kasa}, 'RK 5/2111', '21110310')");
            Sql($@"INSERT INTO fktBankiWlasne_RejSzcz (ID_Rej, Lp, DataOp, NrDokKas, NrDokum, Konto, Strona, Tresc, Kwota, IDPlatnika)
                SELECT ID, 1, '21110310', 'KP 1', 'FVS/7', '201', false, 'wpłata', 123.45, 11101 FROM fktBankiWlasne_Rej WHERE ID_BankiWlasne = {kasa};
                INSERT INTO fktBankiWlasne_RejSzcz (ID_Rej, Lp, DataOp, NrDokKas, Konto, Strona, Tresc, Kwota)
                SELECT ID, 2, '21110310', 'KW 1', '{konto2}', true, 'zakup', 20 FROM fktBankiWlasne_Rej WHERE ID_BankiWlasne = {kasa}");
            return kasa;
        }

        /// <summary>
        /// Sets the cash screen for March 2111 with the first desk, type TR and the given batch
        /// name, two options off, and chRap from jakoJeden, which is true in the test that expects
        /// one document per report; then runs SaveData.
        /// </summary>
        static void Raporty(F_TransKasaBank f, string paczka, bool jakoJeden)
        {
            Pole<ComboBox>(f, "cbKasa").SelectedIndex = 0;
            Pole<ComboBox>(f, "cbTypD").SelectedValue = "TR";
            Pole<CheckBox>(f, "chRap").Checked = jakoJeden;
            Pole<CheckBox>(f, "chNal").Checked = false;
            Pole<CheckBox>(f, "ch54").Checked = false;
            Pole<TextBox>(f, "tbNazwaPaczki").Text = paczka;
            Pole<DateTimePicker>(f, "dtpDataOd").Value = new DateTime(2111, 3, 1);
            Pole<DateTimePicker>(f, "dtpDataDo").Value = new DateTime(2111, 3, 31);
            TransmisjeDane.Wykonaj(f, "SaveData", false);
        }

        [Fact]
        public void Cash_reports_of_the_KASA_BANK_module_become_documents_and_the_lines_without_an_account_stay()
        {
            TransmisjeDane.Zaloguj();
            // The second line's account is 999, outside the plan.
            int kasa = Kasa("999");
            using (F_TransKasaBank f = DokumentyDane.Otworz(new F_TransKasaBank(Guid.Empty, -1, "", "")))
            {
                Raporty(f, "Kasa-bank", false);
                f.Close();
            }
            // Only the receipt is posted: 201 Ma against the desk's 100 Wn.
            Assert.Equal(new[] { "201 Ma 123.45", "100 Wn 123.45" }, TransmisjeDane.Dekrety("Kasa-bank"));
            // The report's line on an account outside the plan is printed as not taken.
            Assert.Contains(Komunikaty.Wydruki, l => l.StartsWith("RK 5/2111|") && l.EndsWith("|KW 1||999|zakup|20.0000"));
            Assert.Equal("FVS/7", Jeden("SELECT Faktura FROM fktDowodyKsSzcz WHERE IDKontrahenta = 11101 AND Kwota = 123.45"));
            // FK marks the register lines taken: true for KP 1, false for KW 1.
            Assert.Equal(new[] { "KP 1 True", "KW 1 False" }, new[] { "KP 1", "KW 1" }.Select(n => n + " " + Jeden($"SELECT s.FK FROM fktBankiWlasne_RejSzcz s INNER JOIN fktBankiWlasne_Rej r ON s.ID_Rej = r.ID WHERE s.NrDokKas = '{n}' AND r.ID_BankiWlasne = {kasa}")));
            Assert.Contains(Komunikaty.Teksty, t => t.Contains("Dow.ksiegowy: TR-"));
        }

        [Fact]
        public void Documents_numbered_per_type_go_on_after_the_highest_number_in_use()
        {
            TransmisjeDane.Zaloguj();
            // With 999 outside the plan, the run has one line to post.
            Kasa("999");
            Guid paczka = Guid.NewGuid();
            // NumDow 1 puts fksNumeracjaDow in use; its TR counter stands at 4, while the document
            // 03-TR-7 already exists in another batch.
            Sql($@"UPDATE fksJednKalk SET NumDow = 1 WHERE JK = 111; DELETE FROM fksNumeracjaDow WHERE JK = 111;
                INSERT INTO fksNumeracjaDow (UID, JK, OkrSpr, Typ, Numer) VALUES (gen_random_uuid(), 111, '2111/03', 'TR', 4);
                INSERT INTO fktPaczki (UID, JK, OkrSpr, Opis) VALUES ('{paczka}', 111, '2111/03', 'Numeracja');
                INSERT INTO fktDowodyKs (UID_fktPaczki, NrDow, Typ, DataKs) VALUES ('{paczka}', '03-TR-7', 'TR', '21110301')");
            // The finally block sets NumDow back to 0 so later tests see the fixture's setting
            // even when the run fails.
            try
            {
                using (F_TransKasaBank f = DokumentyDane.Otworz(new F_TransKasaBank(Guid.Empty, -1, "", "")))
                {
                    Raporty(f, "Numeracja typu", false);
                    f.Close();
                }
            }
            finally { Sql("UPDATE fksJednKalk SET NumDow = 0 WHERE JK = 111"); }
            // The counter stood at 4 while 03-TR-7 was in use: the user is asked and the run goes on from 7.
            Assert.Contains(Komunikaty.Teksty, t => t.Contains("Błąd w numeracji - ostatni numer dowodu  TR:7"));
            // The new document goes on after the highest number in use: 7 + 1 gives 03-TR-8, and
            // the counter is stored as 8.
            Assert.Equal("03-TR-8 8", TransmisjeDane.Wiersz(@"SELECT d.NrDow, n.Numer FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID
                INNER JOIN fksNumeracjaDow n ON n.JK = 111 AND n.Typ = 'TR' WHERE p.Opis = 'Numeracja typu'"));
        }

        [Fact]
        public void A_numbering_conflict_answered_No_writes_no_documents()
        {
            TransmisjeDane.Zaloguj();
            // With "402" both lines of the report are in the plan.
            Kasa("402");
            Guid paczka = Guid.NewGuid();
            Sql($@"UPDATE fksJednKalk SET NumDow = 1 WHERE JK = 111; DELETE FROM fksNumeracjaDow WHERE JK = 111;
                INSERT INTO fksNumeracjaDow (UID, JK, OkrSpr, Typ, Numer) VALUES (gen_random_uuid(), 111, '2111/03', 'TR', 4);
                INSERT INTO fktPaczki (UID, JK, OkrSpr, Opis) VALUES ('{paczka}', 111, '2111/03', 'Numer w użyciu');
                INSERT INTO fktDowodyKs (UID_fktPaczki, NrDow, Typ, DataKs) VALUES ('{paczka}', '03-TR-7', 'TR', '21110301')");
            // The user answers No to "Błąd w numeracji ... Czy kontynuować ?".
            Komunikaty.Stop();
            // Every 100 ms the timer sets DialogResult.No on each open form whose type name
            // contains "MessageBox"; setting DialogResult on a modal form closes it with that
            // result.
            var nie = new Timer { Interval = 100 };
            nie.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name.Contains("MessageBox")).ToList()) m.DialogResult = DialogResult.No; };
            nie.Start();
            // The finally block stops the timer and resets NumDow even if the run throws.
            try
            {
                using (F_TransKasaBank f = DokumentyDane.Otworz(new F_TransKasaBank(Guid.Empty, -1, "", "")))
                {
                    Raporty(f, "Numeracja przerwana", false);
                    f.Close();
                }
            }
            finally { nie.Stop(); Sql("UPDATE fksJednKalk SET NumDow = 0 WHERE JK = 111"); }
            // Answering No leaves the batch with no documents.
            Assert.Equal(0, Convert.ToInt32(Jeden("SELECT COUNT(*) FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID WHERE p.Opis = 'Numeracja przerwana'")));
        }

        [Fact]
        public void RENRONEX_Kasa_posts_a_report_as_one_document()
        {
            TransmisjeDane.Zaloguj();
            // Both report lines have accounts in the plan.
            Kasa("402");
            using (F_TransKasa f = DokumentyDane.Otworz(new F_TransKasa(Guid.Empty, -1, "", "")))
            {
                Assert.StartsWith("Import z RENRONEX-Kasa", f.Text);
                // jakoJeden true sets chRap.
                Raporty(f, "Kasa raport", true);
                f.Close();
            }
            // Both lines go into one document, each with the desk's counter-posting: 201 Ma and
            // 100 Wn for the receipt, 402 Wn and 100 Ma for the expense.
            Assert.Equal(new[] { "201 Ma 123.45", "100 Wn 123.45", "402 Wn 20.00", "100 Ma 20.00" }, TransmisjeDane.Dekrety("Kasa raport"));
            // The document's symbol is the report number.
            Assert.Equal("RK 5/2111", Jeden("SELECT d.Symbol FROM fktDowodyKs d INNER JOIN fktPaczki p ON d.UID_fktPaczki = p.UID WHERE p.Opis = 'Kasa raport'"));
        }

        [Fact]
        public void PEKAO_COLLECT_payments_go_to_the_ledger_and_to_the_rents_by_their_rules()
        {
            TransmisjeDane.Zaloguj();
            // Clears the unit's Collect runs and rules and the D111 data, then adds region R111,
            // decision D111, payment type "Czynsz 111", a ledger rule for client symbol 1001 (201,
            // side 0) and a rents rule for 1002 (region R111, decision D111).
            Sql(@"DELETE FROM fktTransmisjaBankCz_wykS WHERE UIDwyk IN (SELECT UID FROM fktTransmisjaBankCz_wyk WHERE JK = 111);
                DELETE FROM fktTransmisjaBankCz_wyk WHERE JK = 111; DELETE FROM fktTransmisjaBankCz_Alg WHERE JK = 111;
                DELETE FROM cztWplaty WHERE UID_Decyzji IN (SELECT UID FROM cztDecyzje WHERE NrEwid = 'D111');
                DELETE FROM cztDecyzje WHERE NrEwid = 'D111'; DELETE FROM cztRejony WHERE NrEwid = 'R111'; DELETE FROM czsTypyWplat WHERE Opis = 'Czynsz 111';
                INSERT INTO cztRejony (NrEwid, Nazwa, Kaucje) VALUES ('R111', 'Rejon 111', 0);
                INSERT INTO cztDecyzje (UID_Lokalu, NrEwid) VALUES (gen_random_uuid(), 'D111');
                INSERT INTO czsTypyWplat (Opis) VALUES ('Czynsz 111');
                INSERT INTO fktTransmisjaBankCz_Alg (JK, Lp, SymbolKlienta, KontoFK, StronaFK, TrescFK) VALUES (111, 1, '1001', '201', 0, 'wpłata najemcy');
                INSERT INTO fktTransmisjaBankCz_Alg (JK, Lp, SymbolKlienta, RejonCz, DecyzjaCz, TrescCz) VALUES (111, 2, '1002', 'R111', 'D111', 'czynsz')");
            // A header (01), two transactions (02) and a trailer (03) with count 2 and total
            // 35050; amounts are in hundredths, 25000 + 10050 = 35050 reading as 250.00 + 100.50 =
            // 350.50. The field 1001 or 1002 picks the rule.
            string plik = Plik("01,12345678901234567890123456,MASKA,21110305\r\n"
                + "02,1,11111111111111111111111111,25000,21110305,21110304,JAN,KOWALSKI,LIPOWA 1,LODZ,10901014,12,1001,K1,CZYNSZ,MARZEC,,,T1\r\n"
                + "02,2,22222222222222222222222222,10050,21110305,21110304,ANNA,NOWAK,,,10901014,34,1002,K2,CZYNSZ,,,,T2\r\n03,2,35050\r\n",
                System.Text.Encoding.GetEncoding(1250));
            using (F_TransCzCollect f = DokumentyDane.Otworz(new F_TransCzCollect(Guid.Empty, Guid.Empty, -1, "", "")))
            {
                Pole<TextBox>(f, "tbPlik").Text = plik;
                Pole<ComboBox>(f, "cbTypD").SelectedValue = "TR";
                // The combo is selected by the index of the "Czynsz 111" row of dtTypCz, so its
                // items must be in that table's order.
                Pole<ComboBox>(f, "cbTypCz").SelectedIndex = Pole<DataTable>(f, "dtTypCz").Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["Opis"] == "Czynsz 111");
                Pole<CheckBox>(f, "chKontaCz").Checked = false;
                Pole<TextBox>(f, "tbNazwaPaczki").Text = "Collect";
                TransmisjeDane.Wykonaj(f, "SaveData", false);
                f.Close();
            }
            // Only the 1001 payment goes to the ledger, as 201 Ma 250.00.
            Assert.Equal(new[] { "201 Ma 250.00" }, TransmisjeDane.Dekrety("Collect"));
            // The print line of transaction 2 shows the payer, client symbol 1002 and the amounts
            // 100.50, 0 and 100.50.
            Assert.Contains(Komunikaty.Wydruki, l => l.StartsWith("2|") && l.EndsWith("|ANNA NOWAK|1002|100.5000|0.0000|100.5000"));
            // The run is saved with 2 transactions, 350.50 in total, 250.00 to the ledger and
            // 100.50 to the rents.
            Assert.Equal("2 350.50 250.00 100.50", TransmisjeDane.Wiersz("SELECT LiczbaTransakcji, KwotaB, KwotaFK, KwotaCz FROM fktTransmisjaBankCz_wyk WHERE JK = 111"));
            // The 1002 payment becomes a rents payment of 100.50 on decision D111.
            Assert.Equal(100.50m, Convert.ToDecimal(Jeden("SELECT Kwota FROM cztWplaty w INNER JOIN cztDecyzje d ON w.UID_Decyzji = d.UID WHERE d.NrEwid = 'D111'")));
        }
    
        [Fact]
        public void PEKAO_COLLECT_payments_for_the_rents_ask_for_a_payment_type_before_any_batch()
        {
            TransmisjeDane.Zaloguj();
            // The one rule sends client 1002 both to 201 and to the rents decision D111.
            Sql(@"DELETE FROM fktTransmisjaBankCz_Alg WHERE JK = 111; DELETE FROM cztDecyzje WHERE NrEwid = 'D111'; DELETE FROM cztRejony WHERE NrEwid = 'R111';
                INSERT INTO cztRejony (NrEwid, Nazwa, Kaucje) VALUES ('R111', 'Rejon 111', 0);
                INSERT INTO cztDecyzje (UID_Lokalu, NrEwid) VALUES (gen_random_uuid(), 'D111');
                INSERT INTO fktTransmisjaBankCz_Alg (JK, Lp, SymbolKlienta, KontoFK, StronaFK, RejonCz, DecyzjaCz) VALUES (111, 1, '1002', '201', 0, 'R111', 'D111')");
            string plik = Plik("01,12345678901234567890123456,MASKA,21110305\r\n"
                + "02,1,22222222222222222222222222,10050,21110305,21110304,ANNA,NOWAK,,,10901014,34,1002,K2,CZYNSZ,,,,T2\r\n03,1,10050\r\n",
                System.Text.Encoding.GetEncoding(1250));
            using (F_TransCzCollect f = DokumentyDane.Otworz(new F_TransCzCollect(Guid.Empty, Guid.Empty, -1, "", "")))
            {
                Pole<TextBox>(f, "tbPlik").Text = plik;
                Pole<ComboBox>(f, "cbTypD").SelectedValue = "TR";
                // No payment type is chosen, though the rule sends the payment to the rents.
                Pole<ComboBox>(f, "cbTypCz").SelectedItem = null;
                Pole<CheckBox>(f, "chKontaCz").Checked = false;
                Pole<TextBox>(f, "tbNazwaPaczki").Text = "Bez typu wpłat";
                TransmisjeDane.Wykonaj(f, "SaveData", false);
                f.Close();
            }
            // The run stops with the request for a payment type, and no batch of that name exists
            // afterwards.
            Assert.Contains(Komunikaty.Teksty, t => t.Contains("Podaj typ wpłat"));
            Assert.Equal(0, Convert.ToInt32(Jeden("SELECT COUNT(*) FROM fktPaczki WHERE JK = 111 AND Opis = 'Bez typu wpłat'")));
        }

        [Fact]
        public void RENRONEX_Obrot_rules_added_with_Dodaj_are_saved_and_an_untouched_list_closes_without_a_question()
        {
            TransmisjeDane.Zaloguj();
            Sql("DELETE FROM fktTransObrot_alg WHERE JK = 111");
            using (F_TransObrot f = DokumentyDane.Otworz(new F_TransObrot(Guid.Empty, -1, "", "")))
            {
                // Clicks btnAlg on the main screen, lets the list window open, and returns the one
                // open F_TransObrot_Alg; Single throws if none or more than one is open.
                F_TransObrot_Alg Lista()
                {
                    DokumentyDane.Wywolaj(f, "btnAlg_Click", null, EventArgs.Empty);
                    Application.DoEvents();
                    return Application.OpenForms.OfType<F_TransObrot_Alg>().Single();
                }
                F_TransObrot_Alg lista = Lista();
                // Each pass adds a row with btnAdd and fills its cells: Lp, Typ 3, field Brutto,
                // account and side.
                foreach (var (lp, konto, strona) in new[] { ("1", "201", "Wn"), ("2", "700", "Ma") })
                {
                    Pole<ToolStrip>(lista, "tsMain").Items["btnAdd"].PerformClick();
                    foreach (var (kolumna, tekst) in new[] { ("dgcLp", lp), ("dgcTyp", "3"), ("dgcPole", "Brutto"), ("dgcKonto", konto), ("dgcStrona", strona) })
                        DokumentyDane.WpiszWSiatce(Pole<DataGridView>(lista, "dgMain"), kolumna, tekst);
                }
                // btnSave writes the two rules before the list is closed.
                Pole<ToolStrip>(lista, "tsMain").Items["btnSave"].PerformClick();
                lista.Close();
                // A second, untouched list is opened and closed; this close must show no question,
                // so Komunikaty.Teksty stays empty.
                Lista().Close();
                f.Close();
            }
            Assert.Empty(Komunikaty.Teksty);
            // Sides entered as Wn and Ma are stored as 1 and 0, giving "1 3 201 1" and "2 3 700
            // 0".
            Assert.Equal("1 3 201 1 2 3 700 0", string.Join(" ", Enumerable.Range(1, 2).Select(lp => TransmisjeDane.Wiersz($"SELECT Lp, Typ, Konto, Strona FROM fktTransObrot_alg WHERE JK = 111 AND Lp = {lp}"))));
        }

        /// <summary>The rules of kind typ for warehouse 111 posting an invoice: gross on the customer's 201, net on 700, VAT on 221.</summary>
        static void RegulyFaktur(int typ)
        {
            // Three rules for warehouse 111: Brutto 201 side 1, Netto 700 side 0, VAT 221 side 0;
            // typ is 13 for the XML import and 3 for the invoice run below.
            Sql($@"DELETE FROM fktTransObrot_alg WHERE JK = 111;
                INSERT INTO fktTransObrot_alg (JK, Typ, Lp, NrMag, Pole, Konto, Strona) VALUES (111, {typ}, 1, 111, 'Brutto', '201', 1),
                  (111, {typ}, 2, 111, 'Netto', '700', 0), (111, {typ}, 3, 111, 'VAT', '221', 0)");
        }

        /// <summary>Runs Transmisje > RENRONEX-Obrót XML on the file into the package given (none: a new one).</summary>
        static void ImportXML(object plik, Guid? paczka, bool kontrahenci)
        {
            // The file is serialized by its runtime type, so one helper serves the invoice and the
            // document formats.
            var xml = new StringWriter();
            new System.Xml.Serialization.XmlSerializer(plik.GetType()).Serialize(xml, plik);
            // A log window with errors waits for the user: closed here once its run has ended, so the test fails instead of hanging.
            var zamknij = new Timer { Interval = 200 };
            // Only windows whose btnClose is enabled are closed, and the list is copied so closing
            // does not change the collection being enumerated.
            zamknij.Tick += (s, e) => { foreach (var l in Application.OpenForms.OfType<F_LogWindow>().ToList()) if (Pole<Button>(l, "btnClose").Enabled) l.Close(); };
            zamknij.Start();
            using (F_TransObrotXML f = DokumentyDane.Otworz(new F_TransObrotXML(Guid.Empty, -1, "", "")))
            {
                Pole<ComboBox>(f, "cbSposob").SelectedValue = 0;
                // The utf-16 declaration is changed to utf-8 to match the UTF-8 file.
                Pole<TextBox>(f, "tbPlik").Text = Plik(xml.ToString().Replace("utf-16", "utf-8"));
                Pole<TextBox>(f, "tbMag").Text = "";
                Pole<ComboBox>(f, "cbTypD").SelectedValue = "TR";
                // A null paczka leaves no batch selected, so the import makes a new one.
                if (paczka == null) Pole<ComboBox>(f, "cbPaczki").SelectedItem = null;
                else Pole<ComboBox>(f, "cbPaczki").SelectedValue = paczka.Value;
                // Register 111 is the sales register seeded by the fixture.
                Pole<ComboBox>(f, "cbRej").SelectedValue = 111;
                Pole<CheckBox>(f, "chbKontr").Checked = kontrahenci;
                foreach (string x in new[] { "xMagOs", "xPP", "x54", "chbZamJakoFa", "chbNieSzukajID" }) Pole<CheckBox>(f, x).Checked = false;
                TransmisjeDane.Wykonaj(f, "SaveData");
                f.Close();
            }
            zamknij.Stop();
        }

        [Fact]
        public void A_RENRONEX_Obrot_XML_invoice_file_becomes_a_document_with_its_VAT_register_entry()
        {
            TransmisjeDane.Zaloguj();
            RegulyFaktur(13);
            var plik = new P88XMLFaktury();
            // A 123 invoice: one line of 100 net at 23% and a VAT summary of 100 net and 23 VAT;
            // the buyer is customer 11101 with its seeded data.
            var fa = new P88XMLFaktury.Faktura { NrMag = 111, Typ = "FVS", NrDokumentu = "FVS/1/2111", DataWystawienia = new DateTime(2111, 3, 5),
                DataDostawy = new DateTime(2111, 3, 4), TerminZaplaty = new DateTime(2111, 3, 19), SposobZaplaty = "przelew", WartoscFaktury = 123m };
            fa.Nabywca.ID = 11101;
            fa.Nabywca.Nazwa = "Odbiorca";
            fa.Nabywca.Ulica = "Lipowa 1";
            fa.Nabywca.Miasto = "Łódź";
            fa.Nabywca.NIP = "123-456-32-18";
            fa.PozycjeFaktury.Add(new P88XMLFaktury.PozycjaFaktury { WK = 1, Indeks = "T1", Nazwa = "Towar", JM = "szt", Ilosc = 1, Cena = 100m, VAT = "23", Wartosc = 100m, WartoscZVAT = 123m });
            fa.PodliczeniaVAT.Add(new P88XMLFaktury.PodliczenieVAT { StawkaVAT = "23", Netto = 100m, Vat = 23m });
            plik.faktury.Add(fa);
            // A new batch, with contractors checked.
            ImportXML(plik, null, true);
            // No message is expected during the run.
            Assert.Empty(Komunikaty.Teksty);
            // With no batch chosen the new one is described "Transmisja z XML"; gross 123 goes Wn
            // on 201 against 100 net and 23 VAT Ma by the kind-13 rules.
            Assert.Equal(new[] { "201 Wn 123.00", "700 Ma 100.00", "221 Ma 23.00" }, TransmisjeDane.Dekrety("Transmisja z XML"));
            // The run's print shows warehouse, type, number, buyer and gross, then the TR document
            // it became.
            Assert.Contains(Komunikaty.Wydruki, l => l.StartsWith("111|FVS|FVS/1/2111|") && l.Contains("|Odbiorca|123.0000|TR-"));
            Assert.Equal("11101 FVS/1/2111", TransmisjeDane.Wiersz("SELECT IDKontrahenta, Faktura FROM fktDowodyKsSzcz WHERE Kwota = 123 AND Faktura = 'FVS/1/2111'"));
            // The VAT register entry is in register 111 with gross 123 and one line at rate 23 of
            // 100 net and 23 VAT.
            Assert.Equal("111 123.00 23 100.00 23.00", TransmisjeDane.Wiersz(@"SELECT r.NRej, r.Kwota, s.VAT, s.Kwota, s.KwotaVAT FROM fktRejestr r
                INNER JOIN fktRejestrSzcz s ON s.UID_fktRejestr = r.UID WHERE r.JK = 111 AND r.Faktura = 'FVS/1/2111'"));
        }

        [Fact]
        public void A_RENRONEX_Obrot_XML_document_file_is_posted_by_its_rules()
        {
            TransmisjeDane.Zaloguj();
            Guid paczka = Guid.NewGuid();
            // The batch is made beforehand; the two rules of kind 14 for warehouse 111 and
            // document code 5 post Kwota on 201 side 1 and on 700 side 0.
            Sql($@"DELETE FROM fktTransObrot_alg WHERE JK = 111; INSERT INTO fktPaczki (UID, JK, OkrSpr, Opis) VALUES ('{paczka}', 111, '2111/03', 'Dokumenty XML');
                INSERT INTO fktTransObrot_alg (JK, Typ, Lp, NrMag, KodDok, Pole, Konto, Strona) VALUES (111, 14, 1, 111, 5, 'Kwota', '201', 1), (111, 14, 2, 111, 5, 'Kwota', '700', 0)");
            var plik = new P88XMLDokumenty();
            plik.Dokumenty.Add(new P88XMLDokumenty.Dokument { NrMag = 111, KodDok = 5, NrDokumentu = "WZ/1/2111", DataWystawienia = new DateTime(2111, 3, 6), WartoscDokumentu = 150m,
                PozycjeDokumentu = new List<P88XMLDokumenty.PozycjaDokumentu> { new P88XMLDokumenty.PozycjaDokumentu { WK = 1, Indeks = "T1", Nazwa = "Towar", JM = "szt", Ilosc = 1, CenaDok = 150m, WartoscDok = 150m } } });
            // The document goes into the existing batch "Dokumenty XML", without contractors.
            ImportXML(plik, paczka, false);
            // The document's symbol is the source document's number, and Mag is its warehouse.
            Assert.Equal("WZ/1/2111 111", TransmisjeDane.Wiersz($"SELECT Symbol, Mag FROM fktDowodyKs WHERE UID_fktPaczki = '{paczka}'"));
            Assert.Equal(new[] { "201 Wn 150.00", "700 Ma 150.00" }, TransmisjeDane.Dekrety("Dokumenty XML"));
        }

        [Fact]
        public void A_RENRONEX_Obrot_XML_file_keeps_each_documents_exchange_rate()
        {
            TransmisjeDane.Zaloguj();
            RegulyFaktur(13);
            Guid paczka = Guid.NewGuid();
            // The rates of year 2111 are cleared so the table holds only this run's rows.
            Sql($"DELETE FROM tslKursyWalut WHERE Rok = 2111; INSERT INTO fktPaczki (UID, JK, OkrSpr, Opis) VALUES ('{paczka}', 111, '2111/03', 'Kursy walut')");
            // Two rates quoted from one table, and a zero rate (kept as NULL) from another.
            var plik = new P88XMLFaktury();
            // FVW/1 and FVW/2 share table 045/A with different rates; FVW/3 has rate 0 from table
            // 046/A.
            foreach (var (nr, kurs, tabela) in new[] { ("FVW/1", 4.1234m, "045/A"), ("FVW/2", 4.2345m, "045/A"), ("FVW/3", 0m, "046/A") })
            {
                var fa = new P88XMLFaktury.Faktura { NrMag = 111, Typ = "FVS", NrDokumentu = nr, DataWystawienia = new DateTime(2111, 3, 5), DataDostawy = new DateTime(2111, 3, 4),
                    TerminZaplaty = new DateTime(2111, 3, 19), WartoscFaktury = 123m, Waluta = "EUR", Kurs = kurs, Przelicznik = 1m, NrTabeli = tabela, DataTabeli = new DateTime(2111, 3, 4) };
                fa.PozycjeFaktury.Add(new P88XMLFaktury.PozycjaFaktury { WK = 1, Indeks = "T1", Nazwa = "Towar", JM = "szt", Ilosc = 1, Cena = 100m, VAT = "23", Wartosc = 100m, WartoscZVAT = 123m });
                fa.PodliczeniaVAT.Add(new P88XMLFaktury.PodliczenieVAT { StawkaVAT = "23", Netto = 100m, Vat = 23m });
                plik.faktury.Add(fa);
            }
            ImportXML(plik, paczka, false);
            Assert.DoesNotContain(Komunikaty.Teksty, t => t.Contains("Błąd"));
            // The second rate of table 045/A is stored under "045/A/1", and the zero rate as NULL,
            // shown as "-".
            Assert.Equal("045/A 4.1234 045/A/1 4.2345 046/A -", TransmisjeDane.Wiersz(@"SELECT string_agg(NrTabeli || ' ' || coalesce(Kurs::text, '-'), ' ' ORDER BY NrTabeli) FROM tslKursyWalut WHERE Rok = 2111"));
            // The run's documents (#tblDok, on the program's connection) each point at the row of their own rate.
            Assert.Equal("FVW/1 4.1234 FVW/2 4.2345 FVW/3 -", TransmisjeDane.Wiersz(@"SELECT string_agg(d.NrDokum || ' ' || coalesce(w.Kurs::text, '-'), ' ' ORDER BY d.NrDokum)
                FROM #tblDok d INNER JOIN tslKursyWalut w ON w.ID = d.ID_KursyWalut"));
        }

        [Fact]
        public void RENRONEX_Obrot_invoices_are_posted_by_the_rules_and_marked_taken()
        {
            TransmisjeDane.Zaloguj();
            RegulyFaktur(3);
            // Invoice FVS/2/2111 of 2111-03-06 with a due date, and FVS/3/2112 dated in the next
            // year; each gets one line of 200 net and 246 gross on item T111, whose card has
            // GTU_06.
            Sql(@"DELETE FROM fktTransObrot_wykS WHERE ID_wyk IN (SELECT ID FROM fktTransObrot_wyk WHERE JK = 111); DELETE FROM fktTransObrot_wyk WHERE JK = 111;
                DELETE FROM tblDokSprzSzcz WHERE ID_DokSprz IN (SELECT ID FROM tblDokSprz WHERE Nr_Mag = 111); DELETE FROM tblDokSprz WHERE Nr_Mag = 111;
                DELETE FROM tslMagazyn WHERE Nr_Mag = 111; DELETE FROM tblKartOp WHERE Indeks = 'T111';
                INSERT INTO tslMagazyn (Nr_Mag, Nazwa) VALUES (111, 'Magazyn 111');
                INSERT INTO tblKartOp (WK, Indeks, Nazwa, GTU) VALUES (1, 'T111', 'Towar', 'GTU_06');
                INSERT INTO tblDokSprz (Nr_Mag, Typ, NrDokum, DataWystawienia, DataDostawy, IDPlatnika, TerminZaplaty)
                  VALUES (111, 'FVS', 'FVS/2/2111', '21110306', '21110306', 11101, '21110320'), (111, 'FVS', 'FVS/3/2112', '21120106', '21120106', 11101, NULL);
                INSERT INTO tblDokSprzSzcz (ID_DokSprz, Lp, WK, Indeks, VAT, Wartosc, WartoscZVAT) SELECT ID, 1, 1, 'T111', '23', 200, 246 FROM tblDokSprz WHERE Nr_Mag = 111");
            using (F_TransObrot f = DokumentyDane.Otworz(new F_TransObrot(Guid.Empty, -1, "", "")))
            {
                Pole<RadioButton>(f, "rbNowa").Checked = true;
                Pole<RadioButton>(f, "rbFakturyDodst").Checked = true;
                // dtpDataDo 2111-03-31 ends the range, which leaves the 2112 invoice out.
                Pole<DateTimePicker>(f, "dtpDataDo").Value = new DateTime(2111, 3, 31);
                Pole<ComboBox>(f, "cbTypD").SelectedValue = "TR";
                // No batch, warehouse or currency is chosen.
                foreach (string c in new[] { "cbPaczki", "cbMag", "cbWaluta1" }) Pole<ComboBox>(f, c).SelectedItem = null;
                foreach (string x in new[] { "xMagOs", "xPP", "x54" }) Pole<CheckBox>(f, x).Checked = false;
                TransmisjeDane.Wykonaj(f, "SaveData");
                f.Close();
            }
            // The new batch is described "Transmisja z P88 - Obrót"; 246 gross = 200 net + 46 VAT.
            Assert.Equal(new[] { "201 Wn 246.00", "700 Ma 200.00", "221 Ma 46.00" }, TransmisjeDane.Dekrety("Transmisja z P88 - Obrót"));
            // The run's print: the invoice it took and the document it became.
            Assert.Contains(Komunikaty.Wydruki, l => l.StartsWith("111|faktura|FVS/2/2111|TR-") && l.EndsWith("|246.0000"));
            // The register entry carries GTU_06 from the item card and 46 VAT at rate 23.
            Assert.Equal("111 246.00 True 23 46.00", TransmisjeDane.Wiersz(@"SELECT r.NRej, r.Kwota, r.GTU_06, s.VAT, s.KwotaVAT FROM fktRejestr r
                INNER JOIN fktRejestrSzcz s ON s.UID_fktRejestr = r.UID WHERE r.JK = 111 AND r.Faktura = 'FVS/2/2111'"));
            // The invoice of the next year stays for a later run.
            Assert.Equal("FVS/2/2111 True|FVS/3/2112 False", string.Join("|", new[] { "FVS/2/2111", "FVS/3/2112" }.Select(n =>
                n + " " + (Jeden($"SELECT ID_Trans FROM tblDokSprz WHERE NrDokum = '{n}'") is int))));
        }
    }
}
