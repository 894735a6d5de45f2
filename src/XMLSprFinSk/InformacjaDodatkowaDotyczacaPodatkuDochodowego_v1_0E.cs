/*
 * Maps the InformacjaDodatkowaDotyczacaPodatkuDochodowego section for System.Xml.Serialization as
 * a tree of small classes. Its P_ID_ items come in two forms. Some are KwotaOkres, a pair of RB
 * and RP amounts. Others are position objects that hold a Kwota pair of KwotaInformacjiDodatkowej
 * records plus user-named rows. Amounts follow one pattern: an XmlIgnore decimal for code, and a
 * string property that writes the value with two decimals in invariant culture and parses it back,
 * keeping the old value on bad input. ShouldSerialize methods drop optional parts from the output:
 * RP when it has no value, and Ust, Pkt and Lit of PodstawaPrawna when they are blank.
 */
namespace XMLSprFinSk {
    /// <summary>
    /// Pairs an RB amount that is always written with an optional RP amount. RP is nullable so that
    /// a missing RP element can be told apart from zero.
    /// </summary>
    public class KwotaOkres
    {
        private decimal rbField;

        private decimal? rpField;

        /// <summary>
        /// Kept out of the XML because RBString carries the RB element instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]        
        public decimal RB
        {
            get
            {
                return this.rbField;
            }
            set
            {
                this.rbField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("RB",
            Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string RBString
        {
            get
            {
                // Formats the backing field directly, so RB and RBString always agree. For
                // example, 15 gives "15.00".
                return rbField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Text that fails to parse leaves rbField at its previous value, 0 for a new
                // object, without raising an error.
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    rbField = decValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal? RP
        {
            get
            {
                return this.rpField;
            }
            set
            {
                this.rpField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("RP",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string RPString
        {
            get
            {
                // A null RP gives an empty string here, but ShouldSerializeRPString stops the
                // serializer from writing it, so no empty RP element appears.
                if (!rpField.HasValue)
                {
                    return string.Empty;
                }
                return rpField.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Only a successful parse sets rpField. On a new object, an RP element with
                // unparsable text therefore leaves RP null, the same as a missing element.
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    rpField = decValue;
                }
            }
        }

        /// <summary>
        /// XmlSerializer looks this method up by name for RPString. It is what keeps RP out of the
        /// output when null, while a value of 0 is still written as "0.00".
        /// </summary>
        public bool ShouldSerializeRPString()
        {
            return rpField.HasValue;
        }
    }

    /// <summary>
    /// Holds three amounts, KwotaA to KwotaC, each with the same decimal and string pairing as
    /// KwotaOkres.RB. None has a ShouldSerialize method, so all three are written on every
    /// serialization, even when zero.
    /// </summary>
    public class KwotaInformacjiDodatkowej
    {
        private decimal kwotaaField;

        private decimal kwotabField;

        private decimal kwotacField;

        [System.Xml.Serialization.XmlIgnore()]        
        public decimal KwotaA
        {
            get
            {
                return this.kwotaaField;
            }
            set
            {
                this.kwotaaField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaA",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return kwotaaField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    kwotaaField = decValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]        
        public decimal KwotaB
        {
            get
            {
                return this.kwotabField;
            }
            set
            {
                this.kwotabField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaB",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return kwotabField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    kwotabField = decValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]        
        public decimal KwotaC
        {
            get
            {
                return this.kwotacField;
            }
            set
            {
                this.kwotacField = value;
            }
        }

        [System.Xml.Serialization.XmlElement("KwotaC",
            Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaCString
        {
            get
            {
                return kwotacField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal decValue = default(decimal);
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out decValue))
                {
                    kwotacField = decValue;
                }
            }
        }
    }

    /// <summary>
    /// Groups the RB and RP records of one item. Either may be null, and a null one writes no
    /// element.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowej
    {
        private KwotaInformacjiDodatkowej rbField;

        private KwotaInformacjiDodatkowej rpField;
        
        public KwotaInformacjiDodatkowej RB
        {
            get
            {
                return this.rbField;
            }
            set
            {
                this.rbField = value;
            }
        }
        
        public KwotaInformacjiDodatkowej RP
        {
            get
            {
                return this.rpField;
            }
            set
            {
                this.rpField = value;
            }
        }
    }

    /// <summary>
    /// An item with a summary Kwota, any number of user-named rows and a Pozostale remainder.
    /// P_ID_2 to P_ID_7 and P_ID_9 use this class.
    /// </summary>
    public class PozycjaInformacjiDodatkowej
    {
        private KwotaOkresInformacjiDodatkowej kwotaField;

        private System.Collections.Generic.List<PozycjaUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikaField;

        private KwotaOkresInformacjiDodatkowej pozostaleField;
        
        public KwotaOkresInformacjiDodatkowej Kwota
        {
            get
            {
                return this.kwotaField;
            }
            set
            {
                this.kwotaField = value;
            }
        }

        /// <summary>
        /// Each row becomes its own PozycjaUzytkownika element between Kwota and Pozostale, with no
        /// wrapping list element. A null or empty list writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUzytkownika")]
        public System.Collections.Generic.List<PozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika
        {
            get
            {
                return this.pozycjaUzytkownikaField;
            }
            set
            {
                this.pozycjaUzytkownikaField = value;
            }
        }
        
        public KwotaOkresInformacjiDodatkowej Pozostale
        {
            get
            {
                return this.pozostaleField;
            }
            set
            {
                this.pozostaleField = value;
            }
        }
    }

    /// <summary>
    /// Like PozycjaInformacjiDodatkowej but without Pozostale. Its user rows hold plain amount
    /// pairs with no PodstawaPrawna, and only P_ID_8 uses it.
    /// </summary>
    public class PozycjaInformacjiDodatkowej2
    {
        private KwotaOkresInformacjiDodatkowej kwotaField;

        private System.Collections.Generic.List<KwotaOkresUzytkownikaInformacjiDodatkowej> pozycjaUzytkownikaField;
        
        public KwotaOkresInformacjiDodatkowej Kwota
        {
            get
            {
                return this.kwotaField;
            }
            set
            {
                this.kwotaField = value;
            }
        }
        
        /// <summary>
        /// Uses the same element name as in PozycjaInformacjiDodatkowej, but here each element is
        /// read as a KwotaOkresUzytkownikaInformacjiDodatkowej.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUzytkownika")]
        public System.Collections.Generic.List<KwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika
        {
            get
            {
                return this.pozycjaUzytkownikaField;
            }
            set
            {
                this.pozycjaUzytkownikaField = value;
            }
        }
    }

    /// <summary>
    /// A user-named row: a free-text NazwaPozycji and its Kwoty. Only the RB side of Kwoty can
    /// carry a PodstawaPrawna.
    /// </summary>
    public class PozycjaUzytkownikaInformacjiDodatkowej
    {
        private string nazwaPozycjiField;

        private KwotaOkresInformacjiDodatkowejZPodstawaPrawna kwotyField;
        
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

        public KwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty
        {
            get
            {
                return this.kwotyField;
            }
            set
            {
                this.kwotyField = value;
            }
        }
    }

    /// <summary>
    /// Row type for PozycjaInformacjiDodatkowej2. It keeps the NazwaPozycji and Kwoty names, but
    /// Kwoty is the plain RB and RP pair.
    /// </summary>
    public class KwotaOkresUzytkownikaInformacjiDodatkowej
    {
        private string nazwaPozycjiField;

        private KwotaOkresInformacjiDodatkowej kwotyField;
        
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
        
        public KwotaOkresInformacjiDodatkowej Kwoty
        {
            get
            {
                return this.kwotyField;
            }
            set
            {
                this.kwotyField = value;
            }
        }
    }

    /// <summary>
    /// RB wraps its amounts together with a PodstawaPrawna, while RP is a bare
    /// KwotaInformacjiDodatkowej. So RB elements nest an extra Kwota level and RP elements do not.
    /// </summary>
    public class KwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {
        private KwotaInformacjiDodatkowejZPodstawaPrawna rbField;

        private KwotaInformacjiDodatkowej rpField;
        
        public KwotaInformacjiDodatkowejZPodstawaPrawna RB
        {
            get
            {
                return this.rbField;
            }
            set
            {
                this.rbField = value;
            }
        }
        
        public KwotaInformacjiDodatkowej RP
        {
            get
            {
                return this.rpField;
            }
            set
            {
                this.rpField = value;
            }
        }
    }

    /// <summary>
    /// Nests the three amounts under a Kwota element and places PodstawaPrawna beside it, as
    /// sibling elements inside RB.
    /// </summary>
    public class KwotaInformacjiDodatkowejZPodstawaPrawna
    {
        private KwotaInformacjiDodatkowej kwotaField;

        private PodstawaPrawna podstawaPrawnaField;
        
        public KwotaInformacjiDodatkowej Kwota
        {
            get
            {
                return this.kwotaField;
            }
            set
            {
                this.kwotaField = value;
            }
        }
        
        public PodstawaPrawna PodstawaPrawna
        {
            get
            {
                return this.podstawaPrawnaField;
            }
            set
            {
                this.podstawaPrawnaField = value;
            }
        }
    }
    
    /// <summary>
    /// Written as Art, Ust, Pkt and Lit child elements. Art has no ShouldSerialize method, so it is
    /// written whenever it is not null, even when empty.
    /// </summary>
    public class PodstawaPrawna
    {
        private string artField;

        private string ustField;

        private string pktField;

        private string litField;
        
        public string Art
        {
            get
            {
                return this.artField;
            }
            set
            {
                this.artField = value;
            }
        }
        
        public string Ust
        {
            get
            {
                return this.ustField;
            }
            set
            {
                this.ustField = value;
            }
        }

        /// <summary>
        /// Ust is written only when it holds a non-whitespace character. Null, "" and "  " all omit
        /// the element, while " 2 " is written as is, untrimmed, because trimming is used only for
        /// the test.
        /// </summary>
        public bool ShouldSerializeUst()
        {
            return (ustField ?? string.Empty).Trim() != string.Empty;
        }

        public string Pkt
        {
            get
            {
                return this.pktField;
            }
            set
            {
                this.pktField = value;
            }
        }

        /// <summary>
        /// Applies the same blank test as Ust, here to Pkt.
        /// </summary>
        public bool ShouldSerializePkt()
        {
            return (pktField ?? string.Empty).Trim() != string.Empty;
        }

        public string Lit
        {
            get
            {
                return this.litField;
            }
            set
            {
                this.litField = value;
            }
        }

        /// <summary>
        /// Applies the same blank test, here to Lit.
        /// </summary>
        public bool ShouldSerializeLit()
        {
            return (litField ?? string.Empty).Trim() != string.Empty;
        }
    }
    
    /// <summary>
    /// Each P_ID_ element is placed explicitly in the same namespace URI as the amount elements,
    /// and a null item writes no element. P_ID_1, P_ID_10 and P_ID_11 are bare amount pairs, P_ID_8
    /// uses the variant without Pozostale, and the rest use PozycjaInformacjiDodatkowej.
    /// </summary>
    public class InformacjaDodatkowaDotyczacaPodatkuDochodowego
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public KwotaOkres P_ID_1 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public PozycjaInformacjiDodatkowej P_ID_2 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public PozycjaInformacjiDodatkowej P_ID_3 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public PozycjaInformacjiDodatkowej P_ID_4 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public PozycjaInformacjiDodatkowej P_ID_5 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public PozycjaInformacjiDodatkowej P_ID_6 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public PozycjaInformacjiDodatkowej P_ID_7 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public PozycjaInformacjiDodatkowej2 P_ID_8 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public PozycjaInformacjiDodatkowej P_ID_9 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public KwotaOkres P_ID_10 { get; set; }

        [System.Xml.Serialization.XmlElement(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]        
        public KwotaOkres P_ID_11 { get; set; }
    }
}
