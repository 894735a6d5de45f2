// Tax returns (Sprawozdania: VAT-7, JPK-VAT, JPK-V7, VAT-UE, VIU-DO, JPK-KR, JPK-WB): the declarations
// list F_SprXML, correcting a stored JPK_V7 in F_JPK_V7_Edit, and F_WalidatorXML checking produced
// files against the schemas shipped in the XSD folder.
using System;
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
    [Collection("SqlServer stand-in")]
    public class TaxReturnsTests
    {
        const string V7M2 = "http://crd.gov.pl/wzor/2021/12/27/11148/";

        static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        static string XsdFolder()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "src", "XSD"))) dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, "src", "XSD");
        }

        /// <summary>A monthly JPK_V7M (2) with a return part, written as ZapiszDeklaracje22 writes it.</summary>
        static string JpkV7M(int p38, int p48)
        {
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
            var ns = new XmlSerializerNamespaces();
            ns.Add("", V7M2);
            ns.Add("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
            return Write(doc, ns);
        }

        /// <summary>XML text as the screens' StreamWriter writes it: UTF-8 with its declaration.</summary>
        static string Write(object doc, XmlSerializerNamespaces ns)
        {
            var ms = new MemoryStream();
            using (var sw = new StreamWriter(ms)) new XmlSerializer(doc.GetType()).Serialize(sw, doc, ns);
            return System.Text.Encoding.UTF8.GetString(ms.ToArray());
        }

        static bool Validate(string xml, out string[] errors)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(file, xml);
            try
            {
                using (var f = new GARRILIA.F_WalidatorXML(file, XsdFolder()))
                {
                    bool ok = (bool)Call(f, "ValidateXMLFile");
                    var table = (DataTable)((DataGridView)f.Controls.Find("dgMain", true)[0]).DataSource;
                    errors = table.Rows.Cast<DataRow>().Where(r => (bool)r["Status"]).Select(r => (string)r["Opis"]).ToArray();
                    return ok;
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void WalidatorXML_AcceptsProducedFilesAndReportsSchemaErrors()
        {
            Assert.True(Validate(JpkV7M(1000, 300), out var errors), string.Join("\n", errors));

            // JPK_VAT (3) as F_JPK_FK writes it: the root class in the "tns" namespace.
            var vat = new JPK_VAT_3.JPK_VAT_3
            {
                Naglowek = new JPK_VAT_3.TNaglowek { WariantFormularza = 3, DataOd = new DateTime(2017, 3, 1), DataDo = new DateTime(2017, 3, 31), NazwaSystemu = "GARRILIA" },
                Podmiot1 = new JPK_VAT_3.JPKPodmiot1 { NIP = "5260250274", PelnaNazwa = "Firma" },
                SprzedazCtrl = new JPK_VAT_3.JPKSprzedazCtrl { LiczbaWierszySprzedazy = "1", PodatekNalezny = 23m },
                ZakupCtrl = new JPK_VAT_3.JPKZakupCtrl { LiczbaWierszyZakupow = "0", PodatekNaliczony = 0m }
            };
            vat.SprzedazWiersz = new System.Collections.Generic.List<JPK_VAT_3.JPKSprzedazWiersz> { new JPK_VAT_3.JPKSprzedazWiersz { LpSprzedazy = "1", NrKontrahenta = "BRAK",
                NazwaKontrahenta = "Klient", AdresKontrahenta = "Warszawa", DowodSprzedazy = "FV/1", DataWystawienia = new DateTime(2017, 3, 5), K_19 = 100m, K_19Specified = true, K_20 = 23m, K_20Specified = true } };
            var ns = new XmlSerializerNamespaces();
            ns.Add("tns", "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/");
            string text = Write(vat, ns);
            XElement root = XElement.Parse(text);
            Assert.Equal(XName.Get("JPK", "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/"), root.Name);
            Assert.Equal(new[] { "Naglowek", "Podmiot1", "SprzedazWiersz", "SprzedazCtrl", "ZakupCtrl" }, root.Elements().Select(e => e.Name.LocalName));
            Assert.True(Validate(text, out errors), string.Join("\n", errors));

            // An amount that is no number is reported on its line, and the file fails.
            string broken = JpkV7M(1000, 300).Replace("<P_48>300</P_48>", "<P_48>trzysta</P_48>");
            Assert.False(Validate(broken, out errors));
            Assert.Contains(errors, e => e.Contains("P_48"));
        }

        static void Login()
        {
            CommonInfo.ConnectionString = SqlServerStandIn.ConnectionString;
            CommonInfo.LoginName = "test";
            CommonInfo.ModuleName = "P88-FK";
            CommonInfo.LoginType = TypesOfLogin.Admin;
        }

        static int Insert(short jk, string typ, byte wersja, string okres, string xml)
        {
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
            CommonInfo.ExecuteNonQuerySQL($"DELETE FROM tblDeklaracje WHERE JK={jk}; DELETE FROM fksJednKalk WHERE JK={jk}; INSERT INTO fksJednKalk (JK, Nazwa) VALUES ({jk}, 'Jednostka {jk}')");
        }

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
            foreach (string k in new[] { "VAT-7", "JPK_VAT", "JPK_V7K", "VAT-UE", "VIU-DO", "JPK_KR", "JPK_WB" })
                Insert(1001, k, 1, "2023M01", "<JPK>" + k + "</JPK>");
            Insert(1002, kod, 1, "2023M01", "<JPK>inna jednostka</JPK>");
            CommonInfo.CurrentIDContext = 1001;

            using (var f = new F_SprXML(typ))
            {
                f.Show();
                var grid = (DataGridView)f.Controls.Find("dgDekl", true)[0];
                Assert.Equal(new[] { kod }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Typ"].Value));
                string file = Path.GetTempFileName();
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
            int id = Insert(1003, "JPK_V7M", 22, "2023M01", JpkV7M(1000, 300));

            using (var f = new F_JPK_V7_Edit(1003, id))
            {
                f.Show();
                Application.DoEvents();
                Assert.Equal("700", f.Controls.Find("P_51", true)[0].Text);
                // 250 spent on cash registers is taken off the 700 to pay: P_49 250, P_51 450.
                f.Controls.Find("P_49", true)[0].Text = "250";
                Call(f, "P49_Leave", f, EventArgs.Empty);
                Call(f, "SaveData");
            }

            string xml = (string)CommonInfo.ReturnSingleValueFromSQL("SELECT Zawartosc FROM tblDeklaracje WHERE ID=" + id);
            XNamespace ns = V7M2;
            XElement root = XElement.Parse(xml);
            Assert.Equal(ns + "JPK", root.Name);
            XElement poz = root.Element(ns + "Deklaracja").Element(ns + "PozycjeSzczegolowe");
            Assert.Equal(("250", "450"), ((string)poz.Element(ns + "P_49"), (string)poz.Element(ns + "P_51")));
            Assert.True(Validate(xml, out var errors), string.Join("\n", errors));
        }
    }
}
