// Transmisje (issue 11): the imports read their input into the rows the code builds, and report a
// malformed input as the code reports it.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using P88_FK;
using TorsaTec;
using Xunit;

namespace P88_FK.Tests
{
    public class TransBankTests
    {
        const string Wyciag = @":20:240305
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

        static F_TransBank.ParMT940 Par()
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
            var wyciagi = F_TransBank.CzytajMT940(new StringReader(Wyciag), Par());
            DataTable dt = F_TransBank.NowaTabelaOperacji();
            F_TransBank.DodajOperacje(dt, wyciagi);

            Assert.Equal(3, dt.Rows.Count);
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
            Assert.Equal((byte)3, dt.Rows[1]["Typ"]);
            Assert.Equal(40.50m, dt.Rows[1]["Kwota"]);

            // Rules by Lp: the tax office by its account mask, bank charges by GVC, the rest unmatched.
            DataTable alg = new DataTable();
            foreach (string c in new[] { "Lp", "Sposob", "Typ", "NumerRachunku", "SWIFT", "GVC", "Oper1", "OperT", "Oper2", "Kontr1", "KontrT", "Kontr2",
                "Konto", "Strona", "ROR", "UID_tblPracownicy", "IDKontrahenta", "IDUrzedu" })
                alg.Columns.Add(c, c == "Lp" || c == "Sposob" || c == "Typ" || c == "Strona" || c == "IDKontrahenta" || c == "IDUrzedu" ? typeof(int)
                    : c == "OperT" || c == "KontrT" ? typeof(bool) : c == "UID_tblPracownicy" ? typeof(Guid) : typeof(string));
            alg.Rows.Add(20, null, 3, null, null, "073", null, false, null, null, false, null, "402", 1, null, null, null, null);
            alg.Rows.Add(10, 5, 3, "99*", null, null, "PIT", false, null, "URZĄD", true, "SKARB", "225", 1, "U", null, null, 7);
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
            var par = Par();
            par.BezGVC = "073";
            par.BezNrRachunku = "99%";
            Assert.Single(F_TransBank.CzytajMT940(new StringReader(Wyciag), par)[0].Operacja);

            par = Par();
            par.BezSep = true;
            var op = F_TransBank.CzytajMT940(new StringReader(Wyciag.Replace(";", " ")), par)[0].Operacja[0];
            Assert.Equal("JAN KOWALSKI", op.Kontrahent);
            Assert.Equal("1210901014", op.Rachunek);
        }

        [Fact]
        public void A_malformed_statement_is_refused_with_its_line()
        {
            var ex = Assert.Throws<FormatException>(() => F_TransBank.CzytajMT940(new StringReader(Wyciag.Replace("2403050305DN40,50", "24030X0305DN40,50")), Par()));
            Assert.StartsWith("Wiersz 7:", ex.Message);
            Assert.Throws<FormatException>(() => F_TransBank.CzytajMT940(new StringReader("to nie jest wyciąg"), Par()));
            var xml = Assert.Throws<FormatException>(() => F_TransBank.CzytajXML(new StringReader(
                "<P88XML_WB><KodFormularza Wersja=\"1-0\" KodSystemowy=\"INNY\" /></P88XML_WB>")));
            Assert.Equal("To nie jest plik w formacie P88XML_WB", xml.Message);
        }
    }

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
                var ctor = t.GetConstructors()[0];
                object[] args = ctor.GetParameters().Select(p => p.ParameterType == typeof(Guid) ? Guid.Empty : p.ParameterType == typeof(string) ? string.Empty
                    : p.ParameterType == typeof(byte) ? (object)(byte)3 : p.ParameterType.IsValueType ? Convert.ChangeType(-1, p.ParameterType) : null).ToArray();
                using (var f = (System.Windows.Forms.Form)ctor.Invoke(args))
                    Assert.Equal(t.Name, f.Name);
            }
        }
    }

    public class TransImportXMLTests
    {
        static string Xml<T>(T obj)
        {
            var sw = new StringWriter();
            new System.Xml.Serialization.XmlSerializer(typeof(T)).Serialize(sw, obj);
            return sw.ToString();
        }

        [Fact]
        public void A_postings_file_becomes_one_document_of_its_postings()
        {
            var plik = new P88XMLDekrety { OkresOd = new DateTime(2024, 3, 1), OkresDo = new DateTime(2024, 3, 31) };
            plik.Dekrety.Add(new P88XMLDekrety.P88XMLDekret { Lp = 1, Konto = "402", Strona = 1, Kwota = 100.5m, Tresc = "Usługa", Kontrahent = 7 });
            plik.Dekrety.Add(new P88XMLDekrety.P88XMLDekret { Lp = 2, Konto = "202", Strona = 0, Kwota = 100.5m, Faktura = "F/1" });
            DataTable dt = F_TransDekretyPodst.CzytajDekrety(new StringReader(Xml(plik)));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Single(dt.Rows.Cast<DataRow>().Select(r => r["Dok"]).Distinct());
            Assert.Equal(new DateTime(2024, 3, 31), dt.Rows[0]["DataDok"]);
            Assert.Equal((byte)0, dt.Rows[1]["Strona"]);
            Assert.Equal(7, dt.Rows[0]["IDKontrahenta"]);
            Assert.Equal("F/1", dt.Rows[1]["Faktura"]);
        }

        [Fact]
        public void Invoices_with_postings_become_a_document_each_and_a_bad_side_is_refused()
        {
            var plik = new P88XMLFakDekrety();
            foreach (string nr in new[] { "FV/1", "FV/2" })
                plik.Faktury.Add(new P88XMLFakDekrety.Faktura { ID = nr, NrDokumentu = nr, DataWystawienia = new DateTime(2024, 3, 5), DataDostawy = new DateTime(2024, 3, 4),
                    PozycjeDekretu = new List<P88XMLFakDekrety.PozycjaDekretu> {
                        new P88XMLFakDekrety.PozycjaDekretu { Lp = 1, Konto = "201", Strona = "Wn", Kwota = 123m },
                        new P88XMLFakDekrety.PozycjaDekretu { Lp = 2, Konto = "700", Strona = "Ma", Kwota = 100m },
                        new P88XMLFakDekrety.PozycjaDekretu { Lp = 3, Konto = "221", Strona = "Ma", Kwota = 23m } } });
            DataTable dt = F_TransDekrety.CzytajFakDekrety(new StringReader(Xml(plik)));
            Assert.Equal(6, dt.Rows.Count);
            Assert.Equal(new object[] { "FV/1", "FV/2" }, dt.Rows.Cast<DataRow>().Select(r => r["Dok"]).Distinct().ToArray());
            Assert.Equal(new DateTime(2024, 3, 4), dt.Rows[3]["DataSprzedazy"]);
            Assert.Equal(3, dt.Rows[5]["Lp"]);

            plik.Faktury[1].PozycjeDekretu[0].Strona = "X";
            var ex = Assert.Throws<FormatException>(() => F_TransDekrety.CzytajFakDekrety(new StringReader(Xml(plik))));
            Assert.Equal("Niepoprawna strona dekretu: \"X\"", ex.Message);
            var kod = Assert.Throws<FormatException>(() => F_TransDekrety.CzytajFakDekrety(new StringReader(Xml(new P88XMLDekrety()))));
            Assert.StartsWith("To nie jest plik w formacie P88XML_DEK", kod.Message);
        }

        [Fact]
        public void A_cash_report_posts_each_position_against_the_register_account()
        {
            var plik = new P88XMLKasaBank { rejestr = new P88XMLKasaBank.Rejestr { KontoKsieg = "101", Raporty = new List<P88XMLKasaBank.Raport>() } };
            var rap = new P88XMLKasaBank.Raport { NrRej = "K/3/24", DataOd = new DateTime(2024, 3, 1), DataDo = new DateTime(2024, 3, 7),
                Pozycje = new List<P88XMLKasaBank.PozycjaRaportu> { new P88XMLKasaBank.PozycjaRaportu { Lp = 1, NrDokKas = "KW 5", OpisOperacji = "zaliczka",
                    DataOperacji = new DateTime(2024, 3, 2), Kwota = 50m, Konto = "234", Strona = 1, Pracownik = new P88XMLPracownikPodst { NrETO = 12 } } } };
            plik.rejestr.Raporty.Add(rap);
            DataTable dt = F_TransKasaBankXML.CzytajKasaBank(new StringReader(Xml(plik)));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new object[] { "234", (byte)1, 12 }, new[] { dt.Rows[0]["Konto"], dt.Rows[0]["Strona"], dt.Rows[0]["NrETO"] });
            Assert.Equal(new object[] { "101", (byte)0, "KW 5 zaliczka" }, new[] { dt.Rows[1]["Konto"], dt.Rows[1]["Strona"], dt.Rows[1]["Tresc"] });

            plik.rejestr.KontoKsieg = null;
            Assert.Throws<FormatException>(() => F_TransKasaBankXML.CzytajKasaBank(new StringReader(Xml(plik))));
        }
    }

    public class TransPlaceSklTests
    {
        [Fact]
        public void Payroll_components_are_posted_by_their_rules()
        {
            DataTable alg = new DataTable();
            foreach (string c in new[] { "Lp", "Skladnik", "Konto", "Strona", "Opis", "OE", "KontoS", "StronaS", "OpisS" })
                alg.Columns.Add(c, c == "Lp" || c.StartsWith("Strona") ? typeof(byte) : typeof(string));
            alg.Rows.Add(1, "ZAS", "404", 1, "Wynagrodzenia", "ADM", "231", 0, null);
            alg.Rows.Add(2, "ZUS", "229", 0, null, null, null, null, null);
            DataTable dt = F_TransPlaceSkl.CzytajSkladniki(new StringReader("ZAS;1234,56\nZUS\t99.10\n"), alg, new DateTime(2024, 3, 31));
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal(new object[] { "404", (byte)1, 1234.56m, "ADM" }, new[] { dt.Rows[0]["Konto"], dt.Rows[0]["Strona"], dt.Rows[0]["Kwota"], dt.Rows[0]["OE"] });
            Assert.Equal(new object[] { "231", (byte)0, "ZAS" }, new[] { dt.Rows[1]["Konto"], dt.Rows[1]["Strona"], dt.Rows[1]["Tresc"] });
            Assert.Equal(99.10m, dt.Rows[2]["Kwota"]);
            var ex = Assert.Throws<FormatException>(() => F_TransPlaceSkl.CzytajSkladniki(new StringReader("ZAS;10\nPREMIA;5"), alg, DateTime.Today));
            Assert.Equal("Wiersz 2: składnik PREMIA nie ma algorytmu", ex.Message);
        }

        [Fact]
        public void A_payroll_distribution_becomes_one_document()
        {
            DataTable dt = F_TransPlaceRozdz.CzytajRozdzielnik(new StringReader("501;Wn;800,00;płace produkcji;P1\n404;Ma;800\n"), new DateTime(2024, 3, 31));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(new object[] { "501", (byte)1, 800m, "P1" }, new[] { dt.Rows[0]["Konto"], dt.Rows[0]["Strona"], dt.Rows[0]["Kwota"], dt.Rows[0]["OE"] });
            Assert.Equal("Rozdzielnik płac", dt.Rows[1]["Tresc"]);
            var ex = Assert.Throws<FormatException>(() => F_TransPlaceRozdz.CzytajRozdzielnik(new StringReader("501;Wn;1\n404;X;1"), DateTime.Today));
            Assert.StartsWith("Wiersz 2: Niepoprawna strona", ex.Message);
        }
    }
}
