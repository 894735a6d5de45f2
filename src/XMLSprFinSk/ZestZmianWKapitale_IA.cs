/*
 * Defines the XML-serializable section that the container class exposes as IA, which has the most
 * children of the classes here. After the usual three amounts, it alternates eight detail lists
 * with seven children. IA_1, IA_4, IA_5, IA_6, IA_8 and IA_9 are nested section classes, while
 * IA_7 is a bare KwotyPozycji. Declaration order fixes the element order, so moving a property
 * moves its element in the XML. Code sets the decimal amounts, XmlSerializer reads the formatted
 * string twins, and null children or lists are left out.
 */
namespace XMLSprFinSk
{

    /// <summary>
    /// Setters store references as given, without copying or validation, so later changes to an
    /// assigned child show up when this object is serialized.
    /// </summary>
    public class ZestZmianWKapitale_IA
    {

        /// <summary>
        /// All three amounts start at 0; KwotaA and KwotaB are written even then, but KwotaB1 is
        /// not.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Every detail list starts null and is written as bare repeated elements, one per item,
        /// with no wrapper element.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// Points to ZestZmianWKapitale_IA_1, which repeats the amount scheme and nests IA_1_1 and
        /// IA_1_2 between three detail lists.
        /// </summary>
        private ZestZmianWKapitale_IA_1 ZestZmianWKapitale_IA_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private ZestZmianWKapitale_IA_4 ZestZmianWKapitale_IA_4Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private ZestZmianWKapitale_IA_5 ZestZmianWKapitale_IA_5Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

        private ZestZmianWKapitale_IA_6 ZestZmianWKapitale_IA_6Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;

        /// <summary>
        /// The only child of this class typed as KwotyPozycji rather than a ZestZmianWKapitale
        /// class.
        /// </summary>
        private KwotyPozycji ZestZmianWKapitale_IA_7Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6field;

        private ZestZmianWKapitale_IA_8 ZestZmianWKapitale_IA_8Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_7field;

        private ZestZmianWKapitale_IA_9 ZestZmianWKapitale_IA_9Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_8field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        /// <summary>
        /// The XML element KwotaA is produced from this string; the getter formats KwotaA so that,
        /// for example, 50000 gives "50000.00" and -3.5 gives "-3.50".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                // A parse failure is silent: no exception reaches the serializer, and KwotaA keeps
                // its previous value, which is 0 on a fresh instance.
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaAField = number;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        /// <summary>
        /// Formatted the same way as KwotaAString, independent of the current thread culture.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                // NumberStyles.Number allows a trailing sign too, so "12-" parses to -12 here.
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaBField = number;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        /// <summary>
        /// Paired with ShouldSerializeKwotaB1String below, which decides whether this getter is
        /// used at all during serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                number = 0;
                if (((decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number) == true)))
                {
                    this.kwotaB1Field = number;
                }
            }
        }
        /// <summary>
        /// Sprawdza czy surowa wartosc zostala ustawiona.
        /// Type="xs:decimal" minOccurs="0" - to wartosc opcjonalna.
        /// Ten warunek spowoduje ze gdy nie podamy wartosi, w dokumencie finalnym wartosi nie bedzie.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Checks the decimal after any parsing has happened, so on a read-then-write a KwotaB1
            // element holding "0.00" disappears from the regenerated XML.
            return (KwotaB1 != 0);
        }

        /// <summary>
        /// Written first after the amounts, before IA_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Written under the name IA_1 with no namespace attribute here; a null value means no IA_1
        /// element.
        /// </summary>
        public ZestZmianWKapitale_IA_1 IA_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_1Field = value;
            }
        }

        /// <summary>
        /// Items between IA_1 and IA_4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Holds a ZestZmianWKapitale_IA_4 instance and is written as IA_4 directly after list 2.
        /// </summary>
        public ZestZmianWKapitale_IA_4 IA_4
        {
            get
            {
                return this.ZestZmianWKapitale_IA_4Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_4Field = value;
            }
        }

        /// <summary>
        /// Items between IA_4 and IA_5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }

        /// <summary>
        /// Written as IA_5; the getter returns the stored instance itself, so editing it in place
        /// changes the output.
        /// </summary>
        public ZestZmianWKapitale_IA_5 IA_5
        {
            get
            {
                return this.ZestZmianWKapitale_IA_5Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_5Field = value;
            }
        }

        /// <summary>
        /// Items between IA_5 and IA_6.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }

        /// <summary>
        /// Written as IA_6, followed by list 5 and then IA_7.
        /// </summary>
        public ZestZmianWKapitale_IA_6 IA_6
        {
            get
            {
                return this.ZestZmianWKapitale_IA_6Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_6Field = value;
            }
        }

        /// <summary>
        /// Items between IA_6 and IA_7.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }

        /// <summary>
        /// Written as IA_7, serialized by whatever rules the KwotyPozycji type defines.
        /// </summary>
        public KwotyPozycji IA_7
        {
            get
            {
                return this.ZestZmianWKapitale_IA_7Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_7Field = value;
            }
        }

        /// <summary>
        /// Items between IA_7 and IA_8.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_6field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_6field = value;
            }
        }

        /// <summary>
        /// Written as IA_8 when not null.
        /// </summary>
        public ZestZmianWKapitale_IA_8 IA_8
        {
            get
            {
                return this.ZestZmianWKapitale_IA_8Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_8Field = value;
            }
        }

        /// <summary>
        /// Items between IA_8 and IA_9.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_7field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_7field = value;
            }
        }

        /// <summary>
        /// Written as IA_9, the last child section of this class.
        /// </summary>
        public ZestZmianWKapitale_IA_9 IA_9
        {
            get
            {
                return this.ZestZmianWKapitale_IA_9Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_9Field = value;
            }
        }

        /// <summary>
        /// Closes the section after IA_9; like the other lists, the getter returns the stored list
        /// itself, so items added through it are serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_8")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_8field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_8field = value;
            }
        }
    }


}
