// Tax returns (Sprawozdania: VAT-7, JPK-VAT, JPK-V7, VAT-UE, VIU-DO, JPK-KR, JPK-WB): the declarations
// list F_SprXML, correcting a stored JPK_V7 in F_JPK_V7_Edit, and F_WalidatorXML checking produced
// files against the schemas shipped in the XSD folder; then the JPK-KR, JPK-VAT and JPK-V7 files made
// from the ledger and the VAT register of July 2022 (units 1010-1012), each accepted by F_WalidatorXML.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using lanroVio;
using Xunit;

namespace P88_FK.Tests
{
    /// <summary>
    /// Drives the tax-return screens against the shared SQL Server test database, in an xUnit
    /// collection whose tests do not run in parallel with one another. Helpers build a monthly
    /// JPK_V7M document, serialize it as the screens do, store rows in tblDeklaracje and run
    /// F_WalidatorXML over a temp file. Tests call forms' private handlers and SaveData through
    /// reflection. Each test first calls Login, directly or through Lipiec2022, so the CommonInfo
    /// statics point at the test database. It then resets one numbered unit so earlier rows do not
    /// leak in. Jobs that raise message boxes run inside Run, and stored XML is read back by ID,
    /// checked element by element and validated against the XSD folder.
    /// </summary>
    [Collection("SqlServer stand-in")]
    public class TaxReturnsTests
    {
        /// <summary>
        /// Target namespace of the JPK_V7M variant 2 schema. JpkV7M serializes into it as the
        /// default namespace, and the edit and register tests expect the stored root in it.
        /// </summary>
        const string V7M2 = "http://crd.gov.pl/wzor/2021/12/27/11148/";

        /// <summary>
        /// Invokes an instance method by name, public or not, so tests can fire private event
        /// handlers and SaveData directly. args must match the parameters exactly; a name that is
        /// absent or overloaded fails in reflection instead of calling anything.
        /// </summary>
        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        static string XsdFolder()
        {
            // Climbs from the test binaries' folder through its parents until one holds src/XSD.
            // The validator then gets the schemas kept in the source tree, wherever the build
            // output lands.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "src", "XSD"))) dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "src", "XSD");
        }

        /// <summary>A monthly JPK_V7M (2) with a return part, written as ZapiszDeklaracje22 writes it.</summary>
        static string JpkV7M(int p38, int p48)
        {
            // The settlement is consistent with itself: P_51, the tax to pay, is P_38 minus P_48,
            // and the control sums repeat both amounts. JpkV7M(1000, 300) therefore gives P_51
            // 700, the value the edit screen shows on load.
            var doc = new JPK_V7M_2.JPK_V7M
            {
                Naglowek = new JPK_V7M_2.TNaglowek { WariantFormularza = 2, DataWytworzeniaJPK = new DateTime(2023, 2, 10), CelZlozenia = new JPK_V7M_2.TCelZlozenia { Value = 1 },
                    NazwaSystemu = "P88-Net", Rok = 2023, Miesiac = 1, KodUrzedu = "1471" },
                Podmiot1 = new JPK_V7M_2.JPKPodmiot1 { OsobaNiefizyczna = new JPK_V7M_2.JPKPodmiot1OsobaNiefizyczna { NIP = "5260250274", PelnaNazwa = "Firma", Email = "biuro@firma.pl" } },
                Deklaracja = new JPK_V7M_2.TDeklaracja
                {
                    NaglowekDekl = new JPK_V7M_2.TNaglowekDekl { KodFormularzaDekl = new JPK_V7M_2.TNaglowekKodFormularzaDekl(), WariantFormularzaDekl = 22 },
                    PozycjeSzczegolowe = new JPK_V7M_2.TPozycjeSzczegolowe { P_38 = p38, P_48 = p48, P_51 = p38 - p48 },
                    Pouczenia = 1
                },
                Ewidencja = new JPK_V7M_2.TEwidencja { SprzedazCtrl = new JPK_V7M_2.TSprzedazCtrl { PodatekNalezny = p38 }, ZakupCtrl = new JPK_V7M_2.TZakupCtrl { PodatekNaliczony = p48 } }
            };
            // The form's namespace is bound to the empty prefix so its elements serialize
            // unprefixed, and etd is bound for the shared type definitions.
            var ns = new XmlSerializerNamespaces();
            ns.Add("", V7M2);
            ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
            return Write(doc, ns);
        }

        /// <summary>XML text as the screens' StreamWriter writes it: UTF-8 with its declaration.</summary>
        static string Write(object doc, XmlSerializerNamespaces ns)
        {
            var ms = new MemoryStream();
            // Disposing the writer flushes it into the stream. ToArray still works on the closed
            // MemoryStream, so the bytes are read after the using ends. A StreamWriter built on a
            // stream with no encoding writes UTF-8 without a byte order mark, so the decoded text
            // starts at the XML declaration.
            using (var sw = new StreamWriter(ms)) new XmlSerializer(doc.GetType()).Serialize(sw, doc, ns);
            return System.Text.Encoding.UTF8.GetString(ms.ToArray());
        }

        static bool Validate(string xml, out string[] errors)
        {
            // F_WalidatorXML takes a path, so the XML goes to a temp file with a GUID name that
            // cannot clash between runs. The finally removes it even when validation throws.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(file, xml);
            try
            {
                using (var f = new GARRILIA.F_WalidatorXML(file, XsdFolder()))
                {
                    // The verdict comes from the private ValidateXMLFile.
                    bool ok = (bool)Call(f, "ValidateXMLFile");
                    // Messages are read from the DataTable behind the dgMain grid, found by name
                    // among nested controls. Only rows with Status true are returned as errors,
                    // with their Opis text.
                    var table = (DataTable)((DataGridView)f.Controls.Find("dgMain", true)[0]).DataSource;
                    errors = table.Rows.Cast<DataRow>().Where(r => (bool)r["Status"]).Select(r => (string)r["Opis"]).ToArray();
                    return ok;
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void WalidatorXML_ReportsAnAmountThatIsNoNumberAndFailsTheFile()
        {
            // Files that the jobs produce are accepted in their own tests below.
            string broken = JpkV7M(1000, 300).Replace("<P_48>300</P_48>", "<P_48>trzysta</P_48>");
            // The word in place of the P_48 digits breaks the numeric type the schema requires.
            // The file must fail, and at least one reported row must name P_48.
            Assert.False(Validate(broken, out var errors));
            Assert.Contains(errors, e => e.Contains("P_48"));
        }

        static void Login()
        {
            // The forms and SQL helpers read these globals, so Login must run before either. It
            // connects as an admin of the P88-FK module with the test database's connection
            // string.
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "test";
            CommonInfo.ModuleName = "P88-FK";
            CommonInfo.LoginType = TypesOfLogin.Admin;
        }

        static int Insert(short jk, string typ, byte wersja, string okres, string xml)
        {
            // Adds one stored declaration for unit jk and returns its ID. TypDok J, Cel 1 and the
            // file name are fixed; type, version, period and XML body vary. SCOPE_IDENTITY is cast
            // to int in SQL so the unboxing cast below holds.
            using (var cmd = new SqlCommand(@"INSERT INTO tblDeklaracje (Modul, JK, DataW, TypDok, Typ, Wersja, Cel, Okres, Plik, Zawartosc, Aktualizacja, Uzytkownik)
                VALUES ('P88-FK', @JK, GETDATE(), 'J', @Typ, @Wersja, '1', @Okres, 'NIE DOTYCZY', @Xml, GETDATE(), 'test'); SELECT CAST(SCOPE_IDENTITY() AS int)", CommonInfo.Conn))
            {
                cmd.Parameters.Add("@JK", SqlDbType.SmallInt).Value = jk;
                cmd.Parameters.Add("@Typ", SqlDbType.VarChar).Value = typ;
                cmd.Parameters.Add("@Wersja", SqlDbType.TinyInt).Value = wersja;
                cmd.Parameters.Add("@Okres", SqlDbType.VarChar).Value = okres;
                cmd.Parameters.Add("@Xml", SqlDbType.NVarChar).Value = xml;
                return (int)cmd.ExecuteScalar();
            }
        }

        static void NewUnit(short jk)
        {
            // Empties the unit's declarations and recreates its fksJednKalk row, so each test
            // starts from a unit with no stored files. The unit number is a short, so it cannot
            // carry text into the SQL.
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblDeklaracje WHERE JK={jk}; DELETE FROM fksJednKalk WHERE JK={jk}; INSERT INTO fksJednKalk (JK, Nazwa) VALUES ({jk}, 'Jednostka {jk}')");
        }

        /// <summary>
        /// Runs once per declaration type, with the Typ code the grid is expected to show; the
        /// JPK_V7 entry lists as JPK_V7K here.
        /// </summary>
        [Theory]
        [InlineData(F_SprXML.typSpr.Vat7, "VAT-7")]
        [InlineData(F_SprXML.typSpr.JPKVat, "JPK_VAT")]
        [InlineData(F_SprXML.typSpr.JPK_V7, "JPK_V7K")]
        [InlineData(F_SprXML.typSpr.VatUE, "VAT-UE")]
        [InlineData(F_SprXML.typSpr.VIUDO, "VIU-DO")]
        [InlineData(F_SprXML.typSpr.JPK_KR, "JPK_KR")]
        [InlineData(F_SprXML.typSpr.JPK_WB, "JPK_WB")]
        public void SprXML_ListsTheUnitsDeclarationsOfItsTypeAndSavesTheStoredFile(F_SprXML.typSpr typ, string kod)
        {
            Login();
            NewUnit(1001);
            NewUnit(1002);
            // Unit 1001 gets one declaration of every code, and unit 1002 one of the tested code.
            // A single row in the grid therefore proves the list filters both by type and by the
            // current unit: no type filter would show seven rows, no unit filter two.
            foreach (string k in new[] { "VAT-7", "JPK_VAT", "JPK_V7K", "VAT-UE", "VIU-DO", "JPK_KR", "JPK_WB" })
                Insert(1001, k, 1, "2023M01", "<JPK>" + k + "</JPK>");
            Insert(1002, kod, 1, "2023M01", "<JPK>inna jednostka</JPK>");
            // The form lists the unit named in CurrentIDContext, set after the rows exist.
            CommonInfo.CurrentIDContext = 1001;

            using (var f = new F_SprXML(typ))
            {
                f.Show();
                var grid = (DataGridView)f.Controls.Find("dgDekl", true)[0];
                Assert.Equal(new[] { kod }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Typ"].Value));
                string file = Path.GetTempFileName();
                // The saved file must hold the stored Zawartosc of that row unchanged; the body
                // <JPK>code</JPK> shows which row was written.
                Assert.True(f.ZapiszPlik(file));
                Assert.Equal("<JPK>" + kod + "</JPK>", File.ReadAllText(file));
                File.Delete(file);
                f.Close();
            }
        }

        [Fact]
        public void JpkV7Edit_LoadsTheStoredFileAndSavesTheRecalculatedSettlement()
        {
            Login();
            NewUnit(1003);
            // Stored as variant 22 with P_38 1000 and P_48 300, so the screen opens with 700 to
            // pay.
            int id = Insert(1003, "JPK_V7M", 22, "2023M01", JpkV7M(1000, 300));

            using (var f = new F_JPK_V7_Edit(1003, id))
            {
                f.Show();
                // Pending messages are processed so work started by Show completes before the
                // fields are read.
                Application.DoEvents();
                Assert.Equal("700", f.Controls.Find("P_51", true)[0].Text);
                // 250 spent on cash registers is taken off the 700 to pay: P_49 250, P_51 450.
                f.Controls.Find("P_49", true)[0].Text = "250";
                // Setting Text does not raise Leave, so the handler that recalculates P_51 is
                // invoked directly.
                Call(f, "P49_Leave", f, EventArgs.Empty);
                // SaveData writes the rebuilt XML back over the same tblDeklaracje row, which is
                // then read by ID.
                Call(f, "SaveData");
            }

            string xml = (string)CommonInfo.ReturnSingleValueFromSQL("SELECT Zawartosc FROM tblDeklaracje WHERE ID=" + id);
            // The saved file must keep the root JPK in the V7M namespace, hold P_49 250 and P_51
            // 700 - 250 = 450, and still pass the schema.
            XNamespace ns = V7M2;
            XElement root = XElement.Parse(xml);
            Assert.Equal(ns + "JPK", root.Name);
            XElement poz = root.Element(ns + "Deklaracja").Element(ns + "PozycjeSzczegolowe");
            Assert.Equal(("250", "450"), ((string)poz.Element(ns + "P_49"), (string)poz.Element(ns + "P_51")));
            Assert.True(Validate(xml, out var errors), string.Join("\n", errors));
        }

        [Fact]
        public void JpkV7Edit_TakesTheWaivedTaxAndTheCashRegistersOffTheTaxToPay()
        {
            Login();
            NewUnit(1004);
            int id = Insert(1004, "JPK_V7M", 22, "2023M01", JpkV7M(1000, 300));

            using (var f = new F_JPK_V7_Edit(1004, id))
            {
                f.Show();
                Application.DoEvents();
                // Of the 700 to pay, 100 is waived (P_50) and 250 spent on cash registers (P_49).
                foreach (var (pole, kwota) in new[] { ("P_50", "100"), ("P_49", "250") })
                {
                    f.Controls.Find(pole, true)[0].Text = kwota;
                    // Handler names drop the underscore, so P_50 maps to P50_Leave. Each field is
                    // recalculated as it is left, and with both applied 700 - 100 - 250 = 350.
                    Call(f, pole.Replace("_", "") + "_Leave", f, EventArgs.Empty);
                }
                Assert.Equal("350", f.Controls.Find("P_51", true)[0].Text);
            }
        }

        /// <summary>
        /// Unit jk with what the files' headers need, the year 2022 with its July, two VAT registers
        /// (sales TS, purchases TZ) and a sale of 1000 + 230 and a purchase of 400 + 92 in July, with
        /// the rules of VAT-7 (20) and JPK_V7 (22) that take them.
        /// </summary>
        static void Lipiec2022(short jk)
        {
            // Each statement first deletes what it inserts, so reruns do not collide. The register
            // groups TS and TZ, the registers 1010 and 1011, the contractor and the tax office are
            // global rows shared by every unit this fixture sets up.
            Login();
            NewUnit(jk);
            // The sale carries 1000 net and 230 VAT, the purchase 400 and 92, both at rate 23, in
            // register entries whose VAT period is the fixture's month. fktVat7 rows send a
            // register group's net and VAT to the form's K and V fields. Version 22 of V7 maps TS
            // to K_19/K_20 with Typ 1 and TZ to K_42/K_43 with Typ 2. Version 20 of form 7 uses
            // fields 19/20 and 45/46 with Typ 0.
            CommonInfo.ExecuteNonQuerySQL($@"DELETE FROM tblOkresySpraw WHERE Symbol='2022'; DELETE FROM fksOkresySpraw WHERE Symbol='2022/07';
                INSERT INTO tblOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2022', '20220101', '20221231');
                INSERT INTO fksOkresySpraw (Symbol, DataOd, DataDo) VALUES ('2022/07', '20220701', '20220731');
                IF NOT EXISTS (SELECT * FROM fksWojewodztwa WHERE IDWojewodztwa='14') INSERT INTO fksWojewodztwa (IDWojewodztwa, Nazwa) VALUES ('14', 'mazowieckie');
                INSERT INTO fksUrzedyWykaz (KodU, Nazwa) VALUES ('1471', 'US Warszawa-Mokotów');
                UPDATE fksJednKalk SET NIP='526-025-02-74', NazwaFirmy='Firma {jk}', EMAIL='biuro@firma.pl', IDWojewodztwa='14',
                  Powiat='Warszawa', GminaDzielnica='Mokotów', Miasto='Warszawa', Poczta='Warszawa', KodPocztowy='02-001', Ulica='Prosta', NrDomu='1',
                  UrzSkarbowyID=(SELECT MAX(ID) FROM fksUrzedyWykaz WHERE KodU='1471') WHERE JK={jk};
                DELETE FROM fksGrupyRej WHERE GRej IN ('TS', 'TZ'); INSERT INTO fksGrupyRej (GRej, Nazwa, Typ) VALUES ('TS', 'Sprzedaż', 2), ('TZ', 'Zakup', 0);
                DELETE FROM fksWykazRej WHERE NRej IN (1010, 1011); INSERT INTO fksWykazRej (NRej, GRej, Nazwa) VALUES (1010, 'TS', 'Sprzedaż'), (1011, 'TZ', 'Zakup');
                DELETE FROM tblKlienci WHERE IDOdbiorcy=1010;
                INSERT INTO tblKlienci (IDOdbiorcy, Nazwa_Firmy, NIP, Ulica, Kod_Pocztowy, Miasto, IDKraju) VALUES (1010, 'Kontrahent', '5213017228', 'Polna 2', '00-950', 'Warszawa', 'PL');
                DELETE FROM fktRejestrSzcz WHERE UID_fktRejestr IN (SELECT UID FROM fktRejestr WHERE JK={jk}); DELETE FROM fktRejestr WHERE JK={jk};
                INSERT INTO fktRejestr (JK, NRej, Faktura, IDKontrahenta, DataWystawienia, DataSprzedazy, VatOkrSpr) VALUES
                  ({jk}, 1010, 'FV/7/2022', 1010, '20220705', '20220705', '2022/07'), ({jk}, 1011, 'FZ/15/2022', 1010, '20220708', '20220708', '2022/07');
                INSERT INTO fktRejestrSzcz (UID_fktRejestr, VAT, Kwota, KwotaVAT) SELECT UID, '23', CASE NRej WHEN 1010 THEN 1000 ELSE 400 END,
                  CASE NRej WHEN 1010 THEN 230 ELSE 92 END FROM fktRejestr WHERE JK={jk};
                DELETE FROM fktVat7 WHERE JK={jk};
                INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, Nazwa, Typ, K, V, Suma, GrupyRej) VALUES ({jk}, 'V7', 22, 1, 'Sprzedaż 23%', 1, 19, 20, 'P_', 'TS'),
                  ({jk}, 'V7', 22, 2, 'Zakup pozostały', 2, 42, 43, 'P_', 'TZ'), ({jk}, '7', 20, 1, 'Sprzedaż 23%', 0, 19, 20, NULL, 'TS'),
                  ({jk}, '7', 20, 2, 'Zakup pozostały', 0, 45, 46, NULL, 'TZ')");
            // The jobs read the unit and the settlement period from these statics; the period
            // symbol matches the fksOkresySpraw row inserted above.
            CommonInfo.CurrentIDContext = jk;
            CommonInfo.CurrentStringContext = "2022/07";
        }

        /// <summary>Runs a job, answering No to each message box; returns their texts.</summary>
        static List<string> Run(Action job)
        {
            var texts = new List<string>();
            // The WinForms timer ticks on the UI thread, and a modal message box keeps pumping
            // messages, so ticks run while the job waits on a box. Each tick records a box's text,
            // taken from a private msgbox_text field when the form has one and its Text otherwise.
            // It then closes the box by setting DialogResult to No.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name.Contains("MessageBox")).ToArray())
                    {
                        texts.Add((string)m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(m) ?? m.Text);
                        m.DialogResult = DialogResult.No;
                    }
                };
                timer.Start();
                // The finally removes the year and month periods Lipiec2022 inserted, even when
                // the job throws; the timer is disposed by the using.
                try { job(); }
                finally { CommonInfo.ExecuteNonQuerySQL("DELETE FROM tblOkresySpraw WHERE Symbol='2022'; DELETE FROM fksOkresySpraw WHERE Symbol='2022/07'"); }
            }
            // Tests assert this list is empty or holds exactly the prompts they expect.
            return texts;
        }

        static XElement Stored(int id, out string xml)
        {
            // Returns the raw stored text for Validate and the parsed root for the assertions.
            xml = (string)CommonInfo.ReturnSingleValueFromSQL("SELECT Zawartosc FROM tblDeklaracje WHERE ID=" + id);
            return XElement.Parse(xml);
        }

        [Fact]
        public void JpkKR_MadeFromTheApprovedPostingsOfTheRange()
        {
            Lipiec2022(1010);
            // No account group level set (FK_ZESP S...): the subcategory follows the first 3 characters.
            CommonInfo.ExecuteNonQuerySQL(@"DELETE FROM toolSysVars WHERE VAR_Group='FK_ZESP' AND VAR_Name LIKE 'S%';
                DELETE FROM fktDowodyKsSzcz WHERE UID_fktPlanKont IN (SELECT UID FROM fktPlanKont WHERE JK=1010);
                DELETE FROM fktPlanKont WHERE JK=1010; DELETE FROM fktDowodyKs WHERE UID_fktPaczki IN (SELECT UID FROM fktPaczki WHERE JK=1010); DELETE FROM fktPaczki WHERE JK=1010;
                IF NOT EXISTS (SELECT * FROM fksTypyDow WHERE Typ='JFV') INSERT INTO fksTypyDow (Typ, Nazwa) VALUES ('JFV', 'Faktura sprzedaży');
                INSERT INTO fktPlanKont (JK, RokObr, Konto, Nazwa) VALUES (1010, '2022', '201', 'Rozrachunki z odbiorcami'), (1010, '2022', '201-01', 'Odbiorcy krajowi'),
                  (1010, '2022', '700', 'Sprzedaż'), (1010, '2022', '700-01', 'Sprzedaż towarów');
                INSERT INTO fktPaczki (JK, OkrSpr, DataZatw, BO) VALUES (1010, '2022/07', '20220731', 1), (1010, '2022/07', '20220731', 0);
                INSERT INTO fktDowodyKs (UID_fktPaczki, NrDow, Typ, DataKs, DataOperacji, DataDow)
                  SELECT UID, CASE WHEN BO=1 THEN 'BO' ELSE 'FV/7/2022' END, 'JFV', '20220710', '20220705', '20220705' FROM fktPaczki WHERE JK=1010;
                INSERT INTO fktDowodyKsSzcz (UID_fktDowodyKs, UID_fktPlanKont, Strona, Kwota, Tresc, PozDziennika, Uzytkownik)
                  SELECT d.UID, k.UID, CASE WHEN k.Konto='201-01' THEN 1 ELSE 0 END, CASE WHEN p.BO=1 THEN 500 ELSE 1230 END, 'Sprzedaż',
                    CASE WHEN p.BO=1 THEN NULL WHEN k.Konto='201-01' THEN 1 ELSE 2 END, 'test'
                  FROM fktPaczki p JOIN fktDowodyKs d ON d.UID_fktPaczki=p.UID JOIN fktPlanKont k ON k.JK=1010 AND k.Konto IN ('201-01', '700-01') WHERE p.JK=1010");
            // id and wydruk are set inside the job so they survive Run.
            int id = -1;
            List<string> wydruk = null;
            Assert.Empty(Run(() =>
            {
                // SaveData builds and stores the file and opens a print form, found afterwards as
                // the single F_PrintFR and read into text lines by KartotekiJobsTests.Wydruk.
                using (var f = new F_JPK_KR_Add(1010))
                {
                    f.Show();
                    Call(f, "SaveData");
                    id = f.ID;
                }
                using (var druk = Application.OpenForms.OfType<FRPrintingForm.F_PrintFR>().Single())
                    wydruk = KartotekiJobsTests.Wydruk(druk);
            }));
            // The print the job opens: the sums of each team of accounts.
            Assert.Contains("2|500.0000|0.0000|1230.0000|0.0000|1230.0000|0.0000|1730.0000|0.0000", wydruk);

            // Journal control: two rows of 1230 give SumaKwotOperacji 2460, and the opening 500 is
            // not an operation. For 201-01 the opening debit is 500, and the debit balance is 500
            // + 1230 = 1730. The subcategory is what follows the first three characters, -01.
            XNamespace ns = "http://jpk.mf.gov.pl/wzor/2016/03/09/03091/";
            XElement root = Stored(id, out string xml);
            Assert.Equal(ns + "JPK", root.Name);
            Assert.Equal((2, 2460m), ((int)root.Element(ns + "DziennikCtrl").Element(ns + "LiczbaWierszyDziennika"), (decimal)root.Element(ns + "DziennikCtrl").Element(ns + "SumaKwotOperacji")));
            XElement konto = root.Elements(ns + "ZOiS").Single(z => (string)z.Element(ns + "KodKonta") == "201-01");
            Assert.Equal((500m, 1730m, "-01"), ((decimal)konto.Element(ns + "BilansOtwarciaWinien"), (decimal)konto.Element(ns + "SaldoWinien"), (string)konto.Element(ns + "KodPodkategorii")));
            Assert.True(Validate(xml, out var errors), string.Join("\n", errors));
        }

        [Fact]
        public void JpkVAT_MadeFromTheVatRegisterByTheVat7Rules()
        {
            Lipiec2022(1011);
            GARRILIA.F_JPK_FK f = null;
            var texts = Run(() =>
            {
                // f is kept outside the using so CurrID, the stored row's ID, can still be read
                // after the form is disposed.
                using (f = new GARRILIA.F_JPK_FK(1011, "2022/07"))
                {
                    f.Show();
                    // Generates and stores the file; the one message box asks whether to show the
                    // summary, and Run answers No.
                    Call(f, "btnGeneruj_Click", f, EventArgs.Empty);
                }
            });
            Assert.Equal(new[] { "Pokazać podsumowanie pliku JPK?" }, texts);

            // Under the VAT-7 rules the sale's 1000 and 230 land in K_19 and K_20, and the control
            // sums give tax due 230 and input tax 92.
            XNamespace ns = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/";
            XElement root = Stored(f.CurrID, out string xml);
            Assert.Equal(ns + "JPK", root.Name);
            Assert.Equal((1000m, 230m), ((decimal)root.Element(ns + "SprzedazWiersz").Element(ns + "K_19"), (decimal)root.Element(ns + "SprzedazWiersz").Element(ns + "K_20")));
            Assert.Equal((230m, 92m), ((decimal)root.Element(ns + "SprzedazCtrl").Element(ns + "PodatekNalezny"), (decimal)root.Element(ns + "ZakupCtrl").Element(ns + "PodatekNaliczony")));
            Assert.True(Validate(xml, out var errors), string.Join("\n", errors));
        }

        [Fact]
        public void JpkVAT_TakesOnlyTheEntriesOfTheSaleDatesPicked()
        {
            Lipiec2022(1013);
            GARRILIA.F_JPK_FK f = null;
            var texts = Run(() =>
            {
                using (f = new GARRILIA.F_JPK_FK(1013, "2022/07"))
                {
                    f.Show();
                    // The sale of 5 July falls in the dates, the purchase of 8 July does not.
                    DokumentyDane.Pole<norneVia.gnDateTimePicker>(f, "dtpDataSprzedazyOd").Value = new DateTime(2022, 7, 1);
                    // The range ends before the purchase's day, so only register entries whose
                    // sale date lies in it are taken.
                    DokumentyDane.Pole<norneVia.gnDateTimePicker>(f, "dtpDataSprzedazyDo").Value = new DateTime(2022, 7, 6);
                    Call(f, "btnGeneruj_Click", f, EventArgs.Empty);
                }
            });
            Assert.Equal(new[] { "Pokazać podsumowanie pliku JPK?" }, texts);

            XNamespace ns = "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/";
            XElement root = Stored(f.CurrID, out _);
            // The sale's invoice number must appear and no ZakupWiersz may be written.
            Assert.Equal(("FV/7/2022", 0), ((string)root.Element(ns + "SprzedazWiersz").Element(ns + "DowodSprzedazy"), root.Elements(ns + "ZakupWiersz").Count()));
        }

        [Fact]
        public void JpkV7_MadeFromTheVatRegisterByTheV7Rules()
        {
            Lipiec2022(1012);
            // The purchase rule is made in the Alg tab's dialog by clicking "podatku naliczonego".
            CommonInfo.ExecuteNonQuerySQL("DELETE FROM fktVat7 WHERE JK=1012 AND TypD='V7' AND Lp=2");
            int id = -1;
            Assert.Empty(Run(() =>
            {
                // ID -1 opens the dialog for a new rule of unit 1012, form V7, version 22. Radio
                // x2 picks the purchase type, and the boxes take the K and V fields, the name and
                // the register groups.
                using (var a = new F_JPK_V7_Alg_Add(-1, 1012, "V7", 22))
                {
                    a.Show();
                    DokumentyDane.Pole<RadioButton>(a, "x2").PerformClick();
                    foreach (var (box, text) in new[] { ("tbK", "P_42"), ("tbV", "P_43"), ("tbNazwa", "Zakup pozostały"), ("tbGrupyRej", "TZ") })
                        DokumentyDane.Pole<Control>(a, box).Text = text;
                    Call(a, "SaveData");
                }
                // Typ is a tinyint column, so the value comes back boxed as a byte. 2 is the type
                // Lipiec2022 gives its own purchase rule.
                Assert.Equal((byte)2, CommonInfo.ReturnSingleValueFromSQL("SELECT Typ FROM fktVat7 WHERE JK=1012 AND TypD='V7' AND Lp=2"));
                // The file is built from the register by the rules completed in the dialog.
                using (var f = new F_JPK_V7_Add(1012))
                {
                    f.Show();
                    Application.DoEvents();
                    Call(f, "SaveData");
                    id = f.ID;
                }
            }));

            XNamespace ns = V7M2;
            XElement root = Stored(id, out string xml);
            Assert.Equal(ns + "JPK", root.Name);
            XElement poz = root.Element(ns + "Deklaracja").Element(ns + "PozycjeSzczegolowe");
            // P_51 = P_38 - P_48 = 230 - 92 = 138. The single purchase row carries 400 in K_42 and
            // 92 in K_43, and the purchase control counts one row.
            Assert.Equal(("230", "92", "138"), ((string)poz.Element(ns + "P_38"), (string)poz.Element(ns + "P_48"), (string)poz.Element(ns + "P_51")));
            XElement ewid = root.Element(ns + "Ewidencja");
            Assert.Equal(230m, (decimal)ewid.Element(ns + "SprzedazCtrl").Element(ns + "PodatekNalezny"));
            Assert.Equal((400m, 92m), ((decimal)ewid.Element(ns + "ZakupWiersz").Element(ns + "K_42"), (decimal)ewid.Element(ns + "ZakupWiersz").Element(ns + "K_43")));
            Assert.Equal((1, 92m), ((int)ewid.Element(ns + "ZakupCtrl").Element(ns + "LiczbaWierszyZakupow"), (decimal)ewid.Element(ns + "ZakupCtrl").Element(ns + "PodatekNaliczony")));
            Assert.True(Validate(xml, out var errors), string.Join("\n", errors));
        }

        [Fact]
        public void JpkV7_RegisterTaxDueTakesOffP35AsTheReturnDoes()
        {
            Lipiec2022(1015);
            // The purchase's 92 also goes to P_35, tax due on a new means of transport paid apart.
            CommonInfo.ExecuteNonQuerySQL("INSERT INTO fktVat7 (JK, TypD, Wersja, Lp, Nazwa, Typ, V, Suma, GrupyRej) VALUES (1015, 'V7', 22, 3, 'WNT środków transportu', 1, 35, 'P_', 'TZ')");
            int id = -1;
            Assert.Empty(Run(() =>
            {
                using (var f = new F_JPK_V7_Add(1015))
                {
                    f.Show();
                    Application.DoEvents();
                    Call(f, "SaveData");
                    id = f.ID;
                }
            }));

            // P_38 and PodatekNalezny must both be 230 - 92 = 138, with the P_35 amount taken off
            // the tax due.
            XNamespace ns = V7M2;
            XElement root = Stored(id, out _);
            Assert.Equal(("138", 138m), ((string)root.Element(ns + "Deklaracja").Element(ns + "PozycjeSzczegolowe").Element(ns + "P_38"),
                (decimal)root.Element(ns + "Ewidencja").Element(ns + "SprzedazCtrl").Element(ns + "PodatekNalezny")));
        }

        [Fact]
        public void JpkV7_TakesOverTheRulesOfTheFormerVersionWhenTheUnitHasNone()
        {
            Lipiec2022(1014);
            // Moving the unit's V7 rules to version 21 leaves it none for version 22, the one the
            // file is made by.
            CommonInfo.ExecuteNonQuerySQL("UPDATE fktVat7 SET Wersja=21 WHERE JK=1014 AND TypD='V7'");
            int id = -1;
            Assert.Empty(Run(() =>
            {
                using (var f = new F_JPK_V7_Add(1014))
                {
                    f.Show();
                    Application.DoEvents();
                    Call(f, "SaveData");
                    id = f.ID;
                }
            }));

            XNamespace ns = V7M2;
            // The file still gets 230 and 92 from the version 21 rules. The unit ends with two
            // version 22 rules, as many as the version 21 rules it had.
            XElement poz = Stored(id, out _).Element(ns + "Deklaracja").Element(ns + "PozycjeSzczegolowe");
            Assert.Equal(("230", "92"), ((string)poz.Element(ns + "P_38"), (string)poz.Element(ns + "P_48")));
            Assert.Equal(2, Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL("SELECT COUNT(*) FROM fktVat7 WHERE JK=1014 AND TypD='V7' AND Wersja=22")));
        }
    }
}
