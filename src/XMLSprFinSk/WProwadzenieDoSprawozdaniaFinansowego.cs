/*
 * Models a consolidated financial statement as a tree of classes mapped by XmlSerializer. The root
 * SkonsolidowanaJednostkaInna holds a header, an introduction and further statement sections.
 * Elements take the root namespace unless an XmlElement attribute names another, so header dates,
 * company data and date ranges go into a separate definitions namespace and the report code into a
 * structures namespace. Money amounts are stored as decimals hidden from XML. Each is paired with
 * a string property that writes it with two decimals in invariant culture and parses it back into
 * the same field. The P_7 section builds its XML by hand through IXmlSerializable rather than
 * through attribute mapping.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;


namespace XMLSprFinSk
{
    /// <summary>
    /// Sets the root element name and namespace. Child elements without an explicit Namespace are
    /// written in this namespace.
    /// </summary>
    [XmlRoot("SkonsolidowanaJednostkaInna", Namespace= "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZlotych")]
    public class SkonsolidowanaJednostkaInna
    {

        private SkonsolidowanyNaglowek naglowekField;

        private WprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowegoField;

        private SkonsolidowanyBilansJednostkaInna bilansField;

        private SkonsolidowanyRZiSJednostkaInna rZiSField;

        private SkonsolidowanyRachPrzeplywowJednostkaInna rachPrzeplywowField;

        private SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna zestZmianWKapitaleField;

        /// <summary>
        /// Starts as null, so no additional-information elements are written until a list is
        /// assigned.
        /// </summary>
        private List<DodatkoweInformacjeIObjasnieniaJednostkaInna> dodatkoweInformacjeIObjasnieniaJednstkaInnaField;

        /// <summary>
        /// A public field rather than a property, which XmlSerializer still maps. It is written as
        /// xsi:schemaLocation, whose value must be the target namespace followed by one space and
        /// the schema location.
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaWZlotych https://www.gov.pl/attachment/76f8a038-bcc3-42e7-9466-c6de2af10a0c";
        /// <summary>
        /// Has no XmlElement attribute, so it is written as element Naglowek in the root namespace,
        /// and it is omitted while null.
        /// </summary>
        public SkonsolidowanyNaglowek Naglowek
        {
            get
            {
                return naglowekField;
            }
            set
            {
                naglowekField = value;
            }
        }      

        public WprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego
        {
            get
            {
                return wprowadzenieDoSprawozdaniaFinansowegoField;
            }
            set
            {
                wprowadzenieDoSprawozdaniaFinansowegoField = value;
            }
        }
        
        public SkonsolidowanyBilansJednostkaInna Bilans
        {
            get
            {
                return bilansField;
            }
            set
            {
                bilansField = value;
            }
        }
        
        public SkonsolidowanyRZiSJednostkaInna RZiS
        {
            get
            {
                return rZiSField;
            }
            set
            {
                rZiSField = value;
            }
        }
   
        public SkonsolidowanyRachPrzeplywowJednostkaInna RachPrzeplywow
        {
            get
            {
                return rachPrzeplywowField;
            }
            set
            {
                rachPrzeplywowField = value;
            }
        }
        
        public SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna ZestZmianWKapitale
        {
            get
            {
                return zestZmianWKapitaleField;
            }
            set
            {
                zestZmianWKapitaleField = value;
            }
        }

        /// <summary>
        /// No wrapper element is used. Each list item becomes its own
        /// DodatkoweInformacjeIObjasnieniaJednostkaInna element directly under the root, in list
        /// order.
        /// </summary>
        [XmlElement("DodatkoweInformacjeIObjasnieniaJednostkaInna")]
        public List<DodatkoweInformacjeIObjasnieniaJednostkaInna> DodatkoweInformacjeIObjasnieniaJednostkaInna
        {
            get
            {
                return this.dodatkoweInformacjeIObjasnieniaJednstkaInnaField;
            }
            set
            {
                this.dodatkoweInformacjeIObjasnieniaJednstkaInnaField = value;
            }
        }
    }

        /// <summary>
        /// Header section that mixes namespaces. The three dates are written in the definitions
        /// namespace, while KodSprawozdania and WariantSprawozdania go into the structures
        /// namespace. The two XmlIgnore strings never reach the XML.
        /// </summary>
        public class SkonsolidowanyNaglowek
    {
        private System.DateTime okresOdField;

        private System.DateTime okresDoField;

        private System.DateTime dataSporzadzeniaField;

        private KodSprawozdania kodSprawozdaniaField;

        private byte wariantSprawozdaniaField;

        /// <summary>
        /// DataType date makes the serializer write only the calendar date, dropping any time of
        /// day held in the DateTime. The same applies to OkresDo and DataSporzadzenia.
        /// </summary>
        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime OkresOd
        {
            get
            {
                return this.okresOdField;
            }
            set
            {
                this.okresOdField = value;
            }
        }

        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime OkresDo
        {
            get
            {
                return this.okresDoField;
            }
            set
            {
                this.okresDoField = value;
            }
        }

        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public System.DateTime DataSporzadzenia
        {
            get
            {
                return this.dataSporzadzeniaField;
            }
            set
            {
                this.dataSporzadzeniaField = value;
            }
        }

        /// <summary>
        /// Uses the structures namespace rather than the definitions namespace of the dates above.
        /// While null, no KodSprawozdania element is written.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public KodSprawozdania KodSprawozdania
        {
            get
            {
                return this.kodSprawozdaniaField;
            }
            set
            {
                this.kodSprawozdaniaField = value;
            }
        }

        /// <summary>
        /// The byte type limits the variant to 0 through 255. Being a value type, it is always
        /// written, as 0 if never set.
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public byte WariantSprawozdania
        {
            get
            {
                return this.wariantSprawozdaniaField;
            }
            set
            {
                this.wariantSprawozdaniaField = value;
            }
        }

       
       
        /// <summary>
        /// XmlIgnore keeps this value out of the document, so it only travels with the object
        /// inside the program.
        /// </summary>
        [XmlIgnore]
        public string P88FK_SymbolRokuBiez { get; set; }

      
 
        /// <summary>
        /// Also excluded from XML, like P88FK_SymbolRokuBiez.
        /// </summary>
        [XmlIgnore]
        public string P88FK_SymbolRokuPoprz { get; set; }
    }

        /// <summary>
        /// Maps to one element that carries two attributes and text content. For example,
        /// kodSystemowy "A", wersjaSchemy "B" and Value "C" give &lt;KodSprawozdania
        /// kodSystemowy="A" wersjaSchemy="B"&gt;C&lt;/KodSprawozdania&gt;.
        /// </summary>
        public class KodSprawozdania
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private string valueField;

        [XmlAttribute]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [XmlAttribute]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        /// <summary>
        /// XmlText puts this string between the tags instead of in a child element.
        /// </summary>
        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Location given as four text parts, written as child elements in declaration order. Any part
    /// left null is omitted.
    /// </summary>
    public class Siedziba
    {

        private string wojewodztwoField;

        private string powiatField;

        private string gminaField;

        private string miejscowoscField;

        public string Wojewodztwo
        {
            get
            {
                return this.wojewodztwoField;
            }
            set
            {
                this.wojewodztwoField = value;
            }
        }

        public string Powiat
        {
            get
            {
                return this.powiatField;
            }
            set
            {
                this.powiatField = value;
            }
        }

        public string Gmina
        {
            get
            {
                return this.gminaField;
            }
            set
            {
                this.gminaField = value;
            }
        }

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
    }

        /// <summary>
        /// Introduction section with parts P_1 through P_14, where P_7 is an auto property and P_8
        /// a plain bool. The list-valued parts repeat their element without a wrapper and write
        /// nothing while null. Element order follows declaration order, so reordering properties
        /// changes the output.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowego
    {

        private WprowadzenieDoSprawozdaniaFinansowegoP_1 p_1Field;

        private List<WprowadzenieDoSprawozdaniaFinansowegoP_2> p_2Field;

        /// <summary>
        /// Text of part P_3 held as several pieces. It is written one element per piece and joined
        /// on demand by P_3JoinField.
        /// </summary>
        private List<string> p_3Field;

        private List<WprowadzenieDoSprawozdaniaFinansowegoP_4> p_4Field;

        private List<WprowadzenieDoSprawozdaniaFinansowegoP_5> p_5Field;

        private List<WprowadzenieDoSprawozdaniaFinansowegoP_6> p_6Field;

        private bool p_8Field;

        private WprowadzenieDoSprawozdaniaFinansowegoP_9 p_9Field;

        private List<WprowadzenieDoSprawozdaniaFinansowegoP_10> p_10Field;

        private WprowadzenieDoSprawozdaniaFinansowegoP_11 p_11Field;

        private string p_12Field;

        private string p_13Field;

        private List<WprowadzenieDoSprawozdaniaFinansowegoP_14> p_14Field;
       

        public WprowadzenieDoSprawozdaniaFinansowegoP_1 P_1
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

        [XmlElement("P_2")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_2> P_2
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

        /// <summary>
        /// Each string in the list becomes a separate P_3 element, so several P_3 elements in a row
        /// form one logical text.
        /// </summary>
        [XmlElement("P_3")]
        public List<string> P_3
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

        /// <summary>
        /// Read-only convenience view. A null or empty list gives an empty string; otherwise the
        /// pieces are concatenated with no separator, e.g. ["ab", "cd"] gives "abcd". It has no
        /// setter and XmlIgnore, so it never appears in XML.
        /// </summary>
        [XmlIgnore]
        public string P_3JoinField
        {
            get
            {
                if (this.p_3Field == null || this.p_3Field.Count == 0)
                {
                    return string.Empty;
                }
                return String.Join("", this.p_3Field);
            }
        }

        [XmlElement("P_4")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_4> P_4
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

        [XmlElement("P_5")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_5> P_5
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

        [XmlElement("P_6")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_6> P_6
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

        /// <summary>
        /// When null, no P_7 element is written. Otherwise the serializer opens P_7 and hands the
        /// content to that type's WriteXml.
        /// </summary>
        [XmlElement("P_7")]
        public WprowadzenieDoSprawozdaniaFinansowegoP_7 P_7 { get; set; }

        /// <summary>
        /// A plain bool, so P_8 is always written, as "true" or "false", even if never assigned.
        /// </summary>
        public bool P_8
        {
            get
            {
                return p_8Field;
            }
            set
            {
                this.p_8Field = value;
            }
        }

        /// <summary>
        /// Omitted while null. When present, its two flags are always written as true or false.
        /// </summary>
        public WprowadzenieDoSprawozdaniaFinansowegoP_9 P_9
        {
            get
            {
                return this.p_9Field;
            }
            set
            {
                this.p_9Field = value;
            }
        }

        [XmlElement("P_10")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_10> P_10
        {
            get
            {
                return this.p_10Field;
            }
            set
            {
                this.p_10Field = value;
            }
        }

        public WprowadzenieDoSprawozdaniaFinansowegoP_11 P_11
        {
            get
            {
                return this.p_11Field;
            }
            set
            {
                this.p_11Field = value;
            }
        }

        public string P_12
        {
            get
            {
                return this.p_12Field;
            }
            set
            {
                this.p_12Field = value;
            }
        }

        public string P_13
        {
            get
            {
                return this.p_13Field;
            }
            set
            {
                this.p_13Field = value;
            }
        }

        [XmlElement("P_14")]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_14> P_14
        {
            get
            {
                return this.p_14Field;
            }
            set
            {
                this.p_14Field = value;
            }
        }
    }

        /// <summary>
        /// Company identification part. P_1A holds the name and seat, followed by three text parts
        /// that are each omitted while null.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowegoP_1
    {

        private WprowadzenieDoSprawozdaniaFinansowegoP_1_1A p_1AField;

        private string p_1BField;

        private string p_1CField;

        private string p_1DField;

        public WprowadzenieDoSprawozdaniaFinansowegoP_1_1A P_1A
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

        public string P_1B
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

        public string P_1C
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
    }

        /// <summary>
        /// Both members are written in the definitions namespace, not the namespace of the P_1A
        /// element that contains them.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowegoP_1_1A
    {

        private string nazwaFirmyField;

        private Siedziba siedzibaField;

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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

        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
        /// Each amount lives once in a decimal field. The decimal property is hidden from XML, and
        /// a string property under the amount's element name reads and writes that same field.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowegoP_2
    {

        private string p_2AField;

        private string p_2BField;

        private decimal p_2CField;

        private decimal p_2DField;

        private string p_2EField;

        public string P_2A
        {
            get
            {
                return this.p_2AField;
            }
            set
            {
                this.p_2AField = value;
            }
        }

        public string P_2B
        {
            get
            {
                return this.p_2BField;
            }
            set
            {
                this.p_2BField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the raw decimal out of XML. Program code works with the amount here, and
        /// KwotaAString shares its field.
        /// </summary>
        [XmlIgnore]
        public decimal P_2C
        {
            get
            {
                return this.p_2CField;
            }
            set
            {
                this.p_2CField = value;
            }
        }

        /// <summary>
        /// Written as element P_2C. The getter uses format "0.00" in invariant culture, so 1234.5
        /// gives "1234.50" and 1234.567 gives "1234.57". The setter accepts NumberStyles.Number, so
        /// "1,234.5" reads back as 1234.5. Text that fails to parse, including null, leaves the
        /// stored amount unchanged (0 on a new object).
        /// </summary>
        [XmlElement("P_2C")]
        public string KwotaAString
        {
            get
            {
                return p_2CField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal d;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                {
                    p_2CField = d;
                }
            }
        }

        /// <summary>
        /// Hidden from XML like P_2C. The P_2DString property below shares this field.
        /// </summary>
        [XmlIgnore]
        public decimal P_2D
        {
            get
            {
                return this.p_2DField;
            }
            set
            {
                this.p_2DField = value;
            }
        }

        /// <summary>
        /// Gives the same two-decimal, invariant round trip as KwotaAString, for element P_2D. The
        /// getter returns "0.00" for an amount of 0.
        /// </summary>
        [XmlElement("P_2D")]
        public string P_2DString
        {
            get
            {
                return p_2DField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal d;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                {
                    p_2DField = d;
                }
            }
        }

        /// <summary>
        /// Returns true only for a nonzero P_2D. For example, 0 gives false, while 0.01 and -5 give
        /// true.
        /// </summary>
        public bool ShouldSerializep_2DString()
        {
            return P_2D != decimal.Zero;
        }

        public string P_2E
        {
            get
            {
                return this.p_2EField;
            }
            set
            {
                this.p_2EField = value;
            }
        }
    }

        /// <summary>
        /// One repeated P_4 entry: three texts and two amounts. The amounts use the same
        /// hidden-decimal and visible-string pairing as P_2.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowegoP_4
    {

        private string p_4AField;

        private string p_4BField;

        private string p_4CField;
        
        private decimal p_4DField;

        private decimal p_4EField;

        public string P_4A
        {
            get
            {
                return this.p_4AField;
            }
            set
            {
                this.p_4AField = value;
            }
        }

        public string P_4B
        {
            get
            {
                return this.p_4BField;
            }
            set
            {
                this.p_4BField = value;
            }
        }

        public string P_4C
        {
            get
            {
                return p_4CField;
            }
            set
            {
                this.p_4CField = value;
            }
        }

        /// <summary>
        /// Compares by value with the empty string, so only "" gives false. A null P_4C gives true.
        /// </summary>
        public bool ShouldSerializep_4CString()
        {
            return P_4C != String.Empty;
        }

        /// <summary>
        /// Hidden from XML. The string property P_2DString in this class reads and writes this
        /// field.
        /// </summary>
        [XmlIgnore]
        public decimal P_4D
        {
            get
            {
                return this.p_4DField;
            }
            set
            {
                this.p_4DField = value;
            }
        }

        /// <summary>
        /// Carries p_4DField as element P_4D, formatted "0.00" in invariant culture. Unparsable
        /// input keeps the previous amount.
        /// </summary>
        [XmlElement("P_4D")]
        public string P_2DString
        {
            get
            {
                return p_4DField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal d;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                {
                    p_4DField = d;
                }
            }
        }

        [XmlIgnore]
        public decimal P_4E
        {
            get
            {
                return this.p_4EField;
            }
            set
            {
                this.p_4EField = value;
            }
        }

        /// <summary>
        /// Written as element P_4E with the same format. For example, 7 gives "7.00" and "7.005"
        /// parses back to 7.005.
        /// </summary>
        [XmlElement("P_4E")]
        public string P_4EString
        {
            get
            {
                return p_4EField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal d;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                {
                    p_4EField = d;
                }
            }
        }

        /// <summary>
        /// True only when P_4E is nonzero; an unset amount of 0 gives false.
        /// </summary>
        public bool ShouldSerializep_4EString()
        {
            return P_4E != decimal.Zero;
        }

        
    }

        /// <summary>
        /// One repeated P_5 entry: two texts, one amount stored in p_5CField, and a trailing text
        /// P_5D.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowegoP_5
    {

        private string p_5AField;

        private string p_5BField;

        private decimal p_5CField;

        private string p_5DField;

        public string P_5A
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

        public string P_5B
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

        [XmlIgnore]
        public decimal P_5C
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

        /// <summary>
        /// This P_4EString belongs to P_5 and carries p_5CField as element P_5C, using the same
        /// "0.00" invariant round trip as the other amount strings.
        /// </summary>
        [XmlElement("P_5C")]
        public string P_4EString
        {
            get
            {
                return p_5CField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal d;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                {
                    p_5CField = d;
                }
            }
        }

        public string P_5D
        {
            get
            {
                return this.p_5DField;
            }
            set
            {
                this.p_5DField = value;
            }
        }

        /// <summary>
        /// False only when P_5D is exactly the empty string; a null or any non-empty text gives
        /// true.
        /// </summary>
        public bool ShouldSerializep_5DString()
        {
            return P_5D != string.Empty;
        }
    }

        /// <summary>
        /// One repeated P_6 entry, pairing a text with a date range held in P_6B.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowegoP_6
    {

        private string p_6AField;

        private WprowadzenieDoSprawozdaniaFinansowegoP_6B p_6BField;

        public string P_6A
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

        public WprowadzenieDoSprawozdaniaFinansowegoP_6B P_6B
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
        /// Date range whose elements have no explicit Namespace, unlike the date pairs in P_7 and
        /// P_7B, which name the definitions namespace.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowegoP_6B
    {

        private System.DateTime dataOdField;

        private System.DateTime dataDoField;

        /// <summary>
        /// Only the date part is written; the time of day is dropped.
        /// </summary>
        [XmlElement(DataType = "date")]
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

        [XmlElement(DataType = "date")]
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
    /// Because the class implements IXmlSerializable, the serializer ignores the XmlElement
    /// attributes on its members and calls WriteXml to produce the content of the P_7 element.
    /// GetSchema returning null is the usual choice for this interface.
    /// </summary>
    [XmlRoot]
    public class WprowadzenieDoSprawozdaniaFinansowegoP_7 : IXmlSerializable
    {
        [XmlElement(DataType = "date",Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DateTime DataOd { get; set; }
        [XmlElement(DataType = "date",Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public DateTime DataDo { get; set; }

        /// <summary>
        /// In WriteXml, each entry turns into a P_7A element followed by a P_7B element. A null
        /// list leaves P_7 with only its two dates.
        /// </summary>
        [XmlElement()]
        public List<WprowadzenieDoSprawozdaniaFinansowegoP_7AB> P_7ABList { get; set; }
        public XmlSchema GetSchema()
        {
            return null;
        }
        public void ReadXml(XmlReader reader)
        {
            return;
        }
        /// <summary>
        /// The serializer has already written the P_7 start tag and closes it after this returns,
        /// so only child content is produced here. The method writes DataOd and DataDo as
        /// yyyy-MM-dd text in the definitions namespace, then a P_7A and P_7B pair for each list
        /// entry.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("DataOd","http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/",DataOd.ToString("yyyy-MM-dd"));
            writer.WriteElementString("DataDo", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataDo.ToString("yyyy-MM-dd"));
            if(P_7ABList != null)
                foreach(var item in P_7ABList)
                {
                    // Uses the overload without a namespace argument. A null or empty P_7A still
                    // yields an empty P_7A element.
                    writer.WriteElementString("P_7A",item.P_7A);

                    // Reads item.P_7B without a null check, so every entry needs a non-null P_7B
                    // here.
                    writer.WriteStartElement("P_7B");
                    writer.WriteElementString("DataOd", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", item.P_7B.DataOd.ToString("yyyy-MM-dd"));
                    writer.WriteElementString("DataDo", "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", item.P_7B.DataDo.ToString("yyyy-MM-dd"));
                    // Closing P_7B here makes the next entry's P_7A a sibling rather than a child.
                    writer.WriteEndElement();
                }
        }
    }

    /// <summary>
    /// Keeps a text and its date range together so WriteXml can emit them as adjacent P_7A and P_7B
    /// elements.
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoP_7AB 
    {
        public string P_7A { get; set; }
        public WprowadzenieDoSprawozdaniaFinansowegoP_7B P_7B { get; set; }
    }

    /// <summary>
    /// Date range whose start and end are written in the definitions namespace as date-only values.
    /// </summary>
    public class WprowadzenieDoSprawozdaniaFinansowegoP_7B
    {

        private System.DateTime dataOdField;

        private System.DateTime dataDoField;

        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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

        [XmlElement(DataType = "date", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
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
        /// Two flags that are always written, plus an optional text P_9C.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowegoP_9
    {

        private bool p_9AField;

        private bool p_9BField;

        private string p_9CField;

        public bool P_9A
        {
            get
            {
                return this.p_9AField;
            }
            set
            {
                this.p_9AField = value;
            }
        }

        public bool P_9B
        {
            get
            {
                return this.p_9BField;
            }
            set
            {
                this.p_9BField = value;
            }
        }

        public string P_9C
        {
            get
            {
                return this.p_9CField;
            }
            set
            {
                this.p_9CField = value;
            }
        }

        /// <summary>
        /// Returns false only when P_9C is exactly the empty string; null or any other text gives
        /// true.
        /// </summary>
        public bool ShouldSerializep_9CString()
        {
            if(P_9C == string.Empty)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }

        /// <summary>
        /// One repeated P_10 entry: a text, a flag always written as true or false, and a second
        /// text omitted while null.
        /// </summary>
        public class WprowadzenieDoSprawozdaniaFinansowegoP_10
    {

        private string p_10AField;

        private bool p_10BField;

        private string p_10CField;

        public string P_10A
        {
            get
            {
                return this.p_10AField;
            }
            set
            {
                this.p_10AField = value;
            }
        }

        public bool P_10B
        {
            get
            {
                return this.p_10BField;
            }
            set
            {
                this.p_10BField = value;
            }
        }

        public string P_10C
        {
            get
            {
                return this.p_10CField;
            }
            set
            {
                this.p_10CField = value;
            }
        }
    }
}
