/*
 * Each test builds a fully populated instance of a schema class with Fill, serializes it through
 * Write, and then inspects the produced XML with LINQ to XML. Fill walks the type by reflection
 * and recurses into properties, arrays and generic lists, and it keeps any object or value that is
 * already set. Write maps each prefix to its namespace, checks that the text deserializes again,
 * and returns the parsed root element. Children reduces an element to the ordered local names of
 * its children, so those assertions check element order but not namespaces.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace P88_FK.Tests
{
    /// <summary>
    /// Each document family of the XML schema classes: a document with every member filled is
    /// written by XmlSerializer, with the namespace prefixes the program adds, into the element
    /// names and namespaces of its schema, and reads back.
    /// </summary>
    public class XmlSchemaTests
    {
        /// <summary>
        /// Namespace of the shared definitions, used both as the dtsf prefix mapping and to look up
        /// header elements such as OkresOd.
        /// </summary>
        private const string Dtsf = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/";
        /// <summary>
        /// Each financial statement namespace is this base plus the schema path given in its
        /// InlineData, for example the base followed by 2018/07/09/JednostkaMalaWZlotych.
        /// </summary>
        private const string SfBase = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/";

        /// <summary>Fills every serialized member left empty by the constructors: text "1", number 1,
        /// date 2023-12-31, one item in each list.</summary>
        private static object Fill(Type t, object o = null, int depth = 0)
        {
            if (t == typeof(string)) return "1";
            if (t == typeof(DateTime)) return new DateTime(2023, 12, 31);
            // Nullable is unwrapped before the primitive check because a type like int? is not
            // primitive itself, so int? gets the same 1 as int.
            if (Nullable.GetUnderlyingType(t) is Type u) return Fill(u, null, depth);
            if (t.IsEnum) return Enum.GetValues(t).GetValue(0);
            // Decimal is listed separately because it is not a primitive type.
            if (t.IsPrimitive || t == typeof(decimal)) return Convert.ChangeType(1, t);
            if (t.IsArray)
            {
                // Arrays always get exactly one element, filled one level deeper.
                Array a = Array.CreateInstance(t.GetElementType(), 1);
                a.SetValue(Fill(t.GetElementType(), null, depth + 1), 0);
                return a;
            }
            // The depth cap ends recursion through self-referencing types. A type without a
            // parameterless constructor and without an existing object is returned as it is, so
            // the property stays null, but an existing object of such a type is still filled.
            if (depth > 8 || (o == null && t.GetConstructor(Type.EmptyTypes) == null)) return o;
            // An object already made by a constructor is reused, so values the constructor set
            // stay in place.
            o = o ?? Activator.CreateInstance(t);
            // Generic lists get one item only when they are empty; existing items are left
            // untouched. Non-generic lists fall through to the property loop.
            if (o is IList list && t.IsGenericType)
            {
                if (list.Count == 0) list.Add(Fill(t.GetGenericArguments()[0], null, depth + 1));
                return o;
            }
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Indexers are skipped because GetValue without index arguments would throw.
                if (p.GetIndexParameters().Length > 0) continue;
                object current = p.GetValue(o);
                // A value type counts as empty when it equals its default, so 0 or
                // DateTime.MinValue is replaced while 5 is kept. For a nullable property with a
                // value, the default is null, so the value is never equal to it.
                bool empty = current == null || (p.PropertyType.IsValueType && current.Equals(Activator.CreateInstance(p.PropertyType)));
                // Non-empty objects are still walked so that their own empty members get filled.
                if (!empty && (current is string || p.PropertyType.IsValueType)) continue;
                object value = Fill(p.PropertyType, current, depth + 1);
                // A property is only set when Fill returned a different object, so read-only
                // properties whose object was filled in place need no setter.
                if (p.CanWrite && !ReferenceEquals(value, current)) p.SetValue(o, value);
            }
            return o;
        }

        /// <summary>
        /// The prefixes are flat pairs of prefix and namespace, and an empty prefix makes that
        /// namespace the default one.
        /// </summary>
        private static XElement Write(object document, params string[] prefixes)
        {
            var ns = new XmlSerializerNamespaces();
            for (int i = 0; i < prefixes.Length; i += 2) ns.Add(prefixes[i], prefixes[i + 1]);
            var serializer = new XmlSerializer(document.GetType());
            var text = new StringWriter();
            serializer.Serialize(text, document, ns);
            // Deserializing the same text proves that the document reads back.
            Assert.NotNull(serializer.Deserialize(new StringReader(text.ToString())));
            return XElement.Parse(text.ToString());
        }

        private static string[] Children(XElement e) => e.Elements().Select(c => c.Name.LocalName).ToArray();

        [Fact]
        public void JpkKr_WritesHeaderEntityAndBooksInTheJpkKrSchema()
        {
            XNamespace jpk = "http://jpk.mf.gov.pl/wzor/2016/03/09/03091/";
            XNamespace etd = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/";
            XElement root = Write(Fill(typeof(JPK_KR.JPK_KR)), "", jpk.NamespaceName, "etd", etd.NamespaceName);

            Assert.Equal(jpk + "JPK", root.Name);
            Assert.Equal(new[] { "Naglowek", "Podmiot1", "ZOiS", "Dziennik", "DziennikCtrl", "KontoZapis", "KontoZapisCtrl" }, Children(root));
            XElement kod = root.Element(jpk + "Naglowek").Element(jpk + "KodFormularza");
            // None of these three values is the "1" that Fill writes, so they come from the class
            // itself.
            Assert.Equal(("JPK_KR (1)", "1-0", "JPK_KR"), ((string)kod.Attribute("kodSystemowy"), (string)kod.Attribute("wersjaSchemy"), kod.Value));
            XElement podmiot = root.Element(jpk + "Podmiot1");
            // The identifier's children must be in the etd namespace, not in the document's own
            // namespace.
            Assert.Equal(new[] { etd + "NIP", etd + "PelnaNazwa", etd + "REGON" }, podmiot.Element(jpk + "IdentyfikatorPodmiotu").Elements().Select(e => e.Name));
            Assert.Equal(new[] { "KodKraju", "Wojewodztwo", "Powiat", "Gmina", "Ulica", "NrDomu", "NrLokalu", "Miejscowosc", "KodPocztowy", "Poczta" },
                Children(podmiot.Element(jpk + "AdresPodmiotu")));
            Assert.All(podmiot.Element(jpk + "AdresPodmiotu").Elements(), e => Assert.Equal(etd, e.Name.Namespace));
            // Fill's number 1 is expected to be written as "1.00".
            Assert.Equal("1.00", (string)root.Element(jpk + "ZOiS").Element(jpk + "BilansOtwarciaWinien"));
        }

        [Fact]
        public void JpkV7_WritesEachVersionInItsOwnSchema()
        {
            XNamespace v2 = "http://crd.gov.pl/wzor/2021/12/27/11148/";
            XElement root = Write(Fill(typeof(JPK_V7M_2.JPK_V7M)), "", v2.NamespaceName, "etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/");
            Assert.Equal(v2 + "JPK", root.Name);
            Assert.Equal(new[] { "Naglowek", "Podmiot1", "Deklaracja", "Ewidencja" }, Children(root));
            Assert.Equal(new[] { "Naglowek", "PozycjeSzczegolowe", "Pouczenia" }, Children(root.Element(v2 + "Deklaracja")));
            Assert.Equal(new[] { "SprzedazWiersz", "SprzedazCtrl", "ZakupWiersz", "ZakupCtrl" }, Children(root.Element(v2 + "Ewidencja")));
            // The role attribute keeps "Podatnik", which is not a value Fill produces.
            Assert.Equal("Podatnik", (string)root.Element(v2 + "Podmiot1").Attribute("rola"));

            XNamespace v1 = "http://crd.gov.pl/wzor/2020/05/08/9393/";
            // The older version has the same class name, and its root must carry its own
            // namespace.
            root = Write(Fill(typeof(JPK_V7M_1.JPK_V7M)), "", v1.NamespaceName, "etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/");
            Assert.Equal(v1 + "JPK", root.Name);
            Assert.Equal(new[] { "Naglowek", "Podmiot1", "Deklaracja", "Ewidencja" }, Children(root));
        }

        /// <summary>
        /// Each case gives the statement type, the schema path appended to SfBase, and the
        /// space-separated child names expected in order.
        /// </summary>
        [Theory]
        [InlineData(typeof(XMLSprFin.JednostkaInna), "2018/07/09/JednostkaInnaWZlotych", "Naglowek WprowadzenieDoSprawozdaniaFinansowego Bilans RZiS ZestZmianWKapitale RachPrzeplywow DodatkoweInformacjeIObjasnieniaJednostkaInna")]
        [InlineData(typeof(XMLSprFinMala.JednostkaMala), "2018/07/09/JednostkaMalaWZlotych", "Naglowek WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala BilansJednostkaMala RZiSJednostkaMala DodatkoweInformacjeIObjasnieniaJednostkaMala")]
        [InlineData(typeof(XMLSprFinMikro.JednostkaMikro), "2018/07/09/JednostkaMikroWZlotych", "Naglowek InformacjeOgolneJednostkaMikro BilansJednostkaMikro RZiSJednostkaMikro InformacjeUzupelniajaceDoBilansuJednostkaMikro")]
        [InlineData(typeof(XMLSprFinSk.SkonsolidowanaJednostkaInna), "2018/07/09/SkonsolidowanaJednostkaInnaWZlotych", "Naglowek WprowadzenieDoSprawozdaniaFinansowego Bilans RZiS RachPrzeplywow ZestZmianWKapitale DodatkoweInformacjeIObjasnieniaJednostkaInna")]
        [InlineData(typeof(XMLSprFinEmitent.JednostkaEmitent), "2019/01/22/JednostkaEmitent", "Naglowek WprowadzenieDoSprawozdaniaFinansowego RaportESPI")]
        public void FinancialStatement_WritesItsPartsWithHeaderInTheSharedDefinitions(Type statement, string schema, string parts)
        {
            XNamespace ns = SfBase + schema;
            XElement root = Write(Fill(statement), "", ns.NamespaceName, "dtsf", Dtsf, "etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/");

            // The root element is named after the class, in the statement's namespace.
            Assert.Equal(ns + statement.Name, root.Name);
            Assert.Equal(parts.Split(' '), Children(root));
            // schemaLocation holds a namespace and a location separated by a space, so the value
            // must begin with the statement's namespace.
            Assert.StartsWith(ns.NamespaceName + " ", (string)root.Attribute(XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance") + "schemaLocation"));
            XElement naglowek = root.Element(ns + "Naglowek");
            // Fill's date must be written as a date with no time part.
            Assert.Equal("2023-12-31", (string)naglowek.Element(XNamespace.Get(Dtsf) + "OkresOd"));
            // Every amount of the statement is written with two decimals and a dot.
            Assert.All(root.Descendants().Where(e => e.Name.LocalName.StartsWith("Kwota") && !e.HasElements), e => Assert.Equal("1.00", e.Value));
            // Lists of the introduction repeat their own element, with no wrapper named after a type.
            Assert.DoesNotContain(root.Descendants(), e => e.Name.LocalName.StartsWith("WprowadzenieDoSprawozdaniaFinansowego") && e.Parent.Name.LocalName != statement.Name);
        }

        [Fact]
        public void IncomeTaxNote_WritesUserItemsWithTheirLegalBasis()
        {
            XNamespace dtsf = Dtsf;
            // Only the dtsf prefix is mapped, since the note lives entirely in the shared
            // definitions.
            XElement root = Write(Fill(typeof(DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego)), "dtsf", Dtsf);

            // Eleven items, P_ID_1 to P_ID_11, in order.
            Assert.Equal(Enumerable.Range(1, 11).Select(i => "P_ID_" + i), Children(root));
            XElement item = root.Element(dtsf + "P_ID_2").Element(dtsf + "PozycjaUzytkownika");
            Assert.Equal(new[] { "NazwaPozycji", "Kwoty" }, Children(item));
            XElement rb = item.Element(dtsf + "Kwoty").Element(dtsf + "RB");
            Assert.Equal(new[] { "Kwota", "PodstawaPrawna" }, Children(rb));
            Assert.Equal(new[] { "Art", "Ust", "Pkt", "Lit" }, Children(rb.Element(dtsf + "PodstawaPrawna")));
            Assert.Equal("1.00", (string)rb.Element(dtsf + "Kwota").Element(dtsf + "KwotaA"));
            // P_ID_8 carries its own amount next to the user item.
            Assert.Equal(new[] { "Kwota", "PozycjaUzytkownika" }, Children(root.Element(dtsf + "P_ID_8")));
            Assert.Equal(new[] { "RB", "RP" }, Children(root.Element(dtsf + "P_ID_8").Element(dtsf + "PozycjaUzytkownika").Element(dtsf + "Kwoty")));
        }

        [Fact]
        public void StatementMetrics_WritesTheSenderAndFileList()
        {
            XNamespace meta = "http://meta.gtw.espr.apps.akmf.pl/2018/07/31/0001";
            XElement root = Write(Fill(typeof(SprFinMetrics.Metryka)), "", meta.NamespaceName);

            Assert.Equal(meta + "Metryka", root.Name);
            Assert.Equal(new[] { "NumerIdentyfikacyjnyNIP", "NazwaPodmiotu", "DataSporzadzenia", "DataWyslania", "DataOd", "DataDo", "Adres", "ListaPlikow" }, Children(root));
            // DataOd is written as a date only.
            Assert.Equal("2023-12-31", (string)root.Element(meta + "DataOd"));
        }

        [Fact]
        public void StatementMetrics_WritesEachFileOfTheListAsMetrykaPliku()
        {
            XNamespace meta = "http://meta.gtw.espr.apps.akmf.pl/2018/07/31/0001";
            XElement root = Write(Fill(typeof(SprFinMetrics.Metryka)), "", meta.NamespaceName);

            // A single MetrykaPliku entry is expected because Fill adds one item to each empty
            // list.
            Assert.Equal(new[] { "MetrykaPliku" }, Children(root.Element(meta + "ListaPlikow")));
        }
    }
}
