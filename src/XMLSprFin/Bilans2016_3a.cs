/*
 * Defines the classes that XmlSerializer maps to and from the
 * JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego element tree. That class is the parent, and
 * it holds one nested class per P_ part. Each class keeps a private backing field behind each
 * public property, and the serializer turns each public read-write property into a child element
 * named after it. An XmlElementAttribute moves an element into another namespace where one is
 * given. Lists marked with XmlElementAttribute become runs of repeated elements, and one
 * ShouldSerialize method can drop a list entirely. Read-only properties marked XmlIgnore join list
 * or array entries into one display string and never reach the XML.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System;

namespace XMLSprFin
{
    /// <summary>
    /// Six optional text parts of an address, each written as an element named after its property
    /// in the type-definitions namespace. A property left null produces no element, and a missing
    /// element reads back as null.
    /// </summary>
    public class AdresPrzedsiebiorcyZagranicznego
    {

        private string kodKrajuField;

        private string kodPocztowyField;

        private string miejscowoscField;

        private string ulicaField;

        private string nrDomuField;

        private string nrLokaluField;

        /// <summary>
        /// XmlSerializer writes these elements in the order the properties are declared, so moving
        /// a property here changes where its element appears in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string KodKraju
        {
            get
            {
                return this.kodKrajuField;
            }
            set
            {
                this.kodKrajuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string KodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NrDomu
        {
            get
            {
                return this.nrDomuField;
            }
            set
            {
                this.nrDomuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NrLokalu
        {
            get
            {
                return this.nrLokaluField;
            }
            set
            {
                this.nrLokaluField = value;
            }
        }
    }

    /// <summary>
    /// Parent of the P_1 to P_8 parts. Properties here with no XmlElementAttribute keep their own
    /// names and take the namespace in effect for the element this class is written as. A null
    /// child object writes no element.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego
    {

        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 p_1Field;

        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 p_2Field;

        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3 p_3Field;

        /// <summary>
        /// A bool cannot be null, so P_4 is always written. It is written as false when never set,
        /// and a missing P_4 element deserializes to false.
        /// </summary>
        private bool p_4Field;

        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 p_5Field;

        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 p_6Field;

        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 p_7Field;

        /// <summary>
        /// Backing list for the repeated P_8 items. It stays null until a caller or the serializer
        /// assigns or fills it.
        /// </summary>
        private List<JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8> p_8Field;

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 P_1
        {
            get
            {
                return this.p_1Field;
            }
            set
            {
                this.p_1Field = value;
            }
        }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2 P_2
        {
            get
            {
                return this.p_2Field;
            }
            set
            {
                this.p_2Field = value;
            }
        }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3 P_3
        {
            get
            {
                return this.p_3Field;
            }
            set
            {
                this.p_3Field = value;
            }
        }

        public bool P_4
        {
            get
            {
                return this.p_4Field;
            }
            set
            {
                this.p_4Field = value;
            }
        }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5 P_5
        {
            get
            {
                return this.p_5Field;
            }
            set
            {
                this.p_5Field = value;
            }
        }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6 P_6
        {
            get
            {
                return this.p_6Field;
            }
            set
            {
                this.p_6Field = value;
            }
        }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7 P_7
        {
            get
            {
                return this.p_7Field;
            }
            set
            {
                this.p_7Field = value;
            }
        }

        /// <summary>
        /// XmlElementAttribute on a list writes each entry as its own P_8 element, with no wrapper
        /// element around them. A null or empty list writes nothing, and reading collects every P_8
        /// element into the list in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public List<JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8> P_8
        {
            get
            {
                return this.p_8Field;
            }
            set
            {
                this.p_8Field = value;
            }
        }
    }
    /// <summary>
    /// Groups the P_1A name part, the P_1B address part, the P_1C code array and two plain text
    /// parts P_1D and P_1E.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1
    {
        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A p_1AField;

        private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B p_1BField;

        /// <summary>
        /// Array behind P_1C. It may be null or empty, and P_1CCommaSeparated handles both cases.
        /// </summary>
        private string[] p_1CField;

        private string p_1DField;

        private string p_1EField;

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A P_1A
        {
            get
            {
                return this.p_1AField;
            }
            set
            {
                this.p_1AField = value;
            }
        }

        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B P_1B
        {
            get
            {
                return this.p_1BField;
            }
            set
            {
                this.p_1BField = value;
            }
        }

        /// <summary>
        /// Unlike the lists elsewhere in this file, an array with XmlArrayItemAttribute is written
        /// as a P_1C wrapper element that holds one KodPKD element per entry, and each item sits in
        /// the definitions namespace.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable = false)]
        public string[] P_1C
        {
            get
            {
                return this.p_1CField;
            }
            set
            {
                this.p_1CField = value;
            }
        }

        /// <summary>
        /// Display-only view of P_1C. XmlIgnore keeps it out of the XML, so it needs no setter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string P_1CCommaSeparated
        {
            get
            {
                // string.Join throws on a null array, so this guard returns an empty string
                // instead. For example, {"X", "Y"} becomes "X, Y", a single entry comes back
                // unchanged, and a null entry inside the array joins as empty text.
                if (p_1CField == null || p_1CField.Length == 0)
                {
                    return string.Empty;
                }

                return string.Join(", ", p_1CField);
            }
        }

        public string P_1D
        {
            get
            {
                return this.p_1DField;
            }
            set
            {
                this.p_1DField = value;
            }
        }

        public string P_1E
        {
            get
            {
                return this.p_1EField;
            }
            set
            {
                this.p_1EField = value;
            }
        }
    }
    /// <summary>
    /// Pairs a NazwaFirmy text with a Siedziba object, both written in the definitions namespace. A
    /// null property produces no element.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1A
    {

        private string nazwaFirmyField;

        private Siedziba siedzibaField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaFirmy
        {
            get
            {
                return this.nazwaFirmyField;
            }
            set
            {
                this.nazwaFirmyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Siedziba Siedziba
        {
            get
            {
                return this.siedzibaField;
            }
            set
            {
                this.siedzibaField = value;
            }
        }
    }
    /// <summary>
    /// Holds two address shapes side by side. XmlSerializer writes whichever of Adres and
    /// AdresPrzedsiebiorcyZagranicznego is non-null, and writes both if both are set, because
    /// nothing here keeps them exclusive.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1P_1B
    {
        private Adres adresField;

        private AdresPrzedsiebiorcyZagranicznego adresPrzedsiebiorcyZagranicznegoField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public Adres Adres
        {
            get
            {
                return this.adresField;
            }
            set
            {
                this.adresField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public AdresPrzedsiebiorcyZagranicznego AdresPrzedsiebiorcyZagranicznego
        {
            get
            {
                return this.adresPrzedsiebiorcyZagranicznegoField;
            }
            set
            {
                this.adresPrzedsiebiorcyZagranicznegoField = value;
            }
        }
    }
    /// <summary>
    /// A DataOd and DataDo pair. Neither field is nullable, so both elements are always written.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2
    {

        private System.DateTime dataOdField;

        private System.DateTime dataDoField;

        /// <summary>
        /// DataType "date" writes only the calendar date in yyyy-MM-dd form and drops any time of
        /// day. A DateTime never assigned is written as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataOd
        {
            get
            {
                return this.dataOdField;
            }
            set
            {
                this.dataOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataDo
        {
            get
            {
                return this.dataDoField;
            }
            set
            {
                this.dataDoField = value;
            }
        }
    }
    /// <summary>
    /// Same shape and date handling as JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_2, kept
    /// as its own type so that the P_2 and P_3 properties each have a distinct class.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_3
    {

        private System.DateTime dataOdField;

        private System.DateTime dataDoField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataOd
        {
            get
            {
                return this.dataOdField;
            }
            set
            {
                this.dataOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
        public System.DateTime DataDo
        {
            get
            {
                return this.dataDoField;
            }
            set
            {
                this.dataDoField = value;
            }
        }
    }

    /// <summary>
    /// The two bools P_5A and P_5B are always written, as false if never set. The text P_5C is
    /// written only when non-null.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_5
    {
        private bool p_5AField;

        private bool p_5BField;

        private string p_5CField;

        public bool P_5A
        {
            get
            {
                return this.p_5AField;
            }
            set
            {
                this.p_5AField = value;
            }
        }

        public bool P_5B
        {
            get
            {
                return this.p_5BField;
            }
            set
            {
                this.p_5BField = value;
            }
        }

        public string P_5C
        {
            get
            {
                return this.p_5CField;
            }
            set
            {
                this.p_5CField = value;
            }
        }
    }
    /// <summary>
    /// The flag P_6A is always written. P_6B is written only when non-null.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_6
    {

        private bool p_6AField;

        private string p_6BField;

        public bool P_6A
        {
            get
            {
                return this.p_6AField;
            }
            set
            {
                this.p_6AField = value;
            }
        }

        public string P_6B
        {
            get
            {
                return this.p_6BField;
            }
            set
            {
                this.p_6BField = value;
            }
        }
    }

    /// <summary>
    /// A plain ID and Opis pair with no serialization attributes. If serialized, both become
    /// elements named ID and Opis in the namespace of the enclosing element.
    /// </summary>
    public class StringID
    {
        public int ID { get; set; }

        public string Opis { get; set; }
    }

    /// <summary>
    /// Holds four lists of text parts, P_7A to P_7D, each serialized as repeated elements. Each
    /// list has a read-only JoinField view that concatenates its entries for display.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_7
    {
        private List<string> p_7AField;

        private List<string> p_7BField;

        private List<string> p_7CField;

        private List<string> p_7DField;

        /// <summary>
        /// Each entry becomes its own P_7A element, with no wrapper. Reading appends one list entry
        /// per P_7A element in document order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7A")]
        public List<string> P_7A
        {
            get
            {
                return this.p_7AField;
            }
            set
            {
                this.p_7AField = value;
            }
        }

        /// <summary>
        /// Concatenates with an empty separator, so {"ab", "cd"} gives "abcd". The guard returns an
        /// empty string for a null list, on which string.Join would throw.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string P_7AJoinField
        {
            get
            {
                if (p_7AField == null || p_7AField.Count == 0)
                {
                    return string.Empty;
                }

                return string.Join("", p_7AField);
            }
        }

        /// <summary>
        /// Same repeated-element mapping as P_7A, using P_7B element names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7B")]
        public List<string> P_7B
        {
            get
            {
                return this.p_7BField;
            }
            set
            {
                this.p_7BField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string P_7BJoinField
        {
            get
            {
                if (p_7BField == null || p_7BField.Count == 0)
                {
                    return string.Empty;
                }

                return string.Join("", p_7BField);
            }
        }

        /// <summary>
        /// Same repeated-element mapping as P_7A, using P_7C element names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7C")]
        public List<string> P_7C
        {
            get
            {
                return this.p_7CField;
            }
            set
            {
                this.p_7CField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string P_7CJoinField
        {
            get
            {
                if (p_7CField == null || p_7CField.Count == 0)
                {
                    return string.Empty;
                }

                return string.Join("", p_7CField);
            }
        }

        /// <summary>
        /// Same repeated-element mapping as P_7A, but output is gated by ShouldSerializeP_7D below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7D")]
        public List<string> P_7D
        {
            get
            {
                return this.p_7DField;
            }
            set
            {
                this.p_7DField = value;
            }
        }

        /// <summary>
        /// XmlSerializer looks up a public method named ShouldSerialize plus the property name and
        /// calls it before writing P_7D. Returning false, which happens when the list is null or
        /// has no entries, skips the property. The "is object" test is a null check.
        /// </summary>
        public bool ShouldSerializeP_7D()
        {
            return p_7DField is object && p_7DField.Count > 0;
        }

        /// <summary>
        /// Same joining rule as P_7AJoinField: entries are concatenated with nothing between them,
        /// and a null or empty list gives an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string P_7DJoinField
        {
            get
            {
                if (p_7DField == null || p_7DField.Count == 0)
                {
                    return string.Empty;
                }

                return string.Join("", p_7DField);
            }
        }
    }

    /// <summary>
    /// One item of the P_8 list: a NazwaPozycji text and an Opis text, both in the definitions
    /// namespace. Opis names its element explicitly, but the name is the same as the property name.
    /// </summary>
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_8
    {

        private string nazwaPozycjiField;

        private string opisField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string NazwaPozycji
        {
            get
            {
                return this.nazwaPozycjiField;
            }
            set
            {
                this.nazwaPozycjiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Opis", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string Opis
        {
            get
            {
                return this.opisField;
            }
            set
            {
                this.opisField = value;
            }
        }
    }

}
