/*
 * Holds the three amounts of a position plus the nested groups I_I and I_II and an I_III entry,
 * all written and read by XmlSerializer. The amounts travel as invariant-culture strings through
 * paired properties, while the decimals themselves are excluded from the XML. Null children are
 * skipped on output and remain null when they are absent from the input.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Pozostałe koszty operacyjne
    /// </summary>
    public class RZiSKalk_I
    {
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Always two decimals with a period, so 250m is written as "250.00".
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // NumberStyles.Number also accepts a trailing sign, so "15.00-" is read as -15.00m.
            set { decimal tmpKwotaA; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmpKwotaA)) { KwotaA = tmpKwotaA; } }
        }

        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal tmpKwotaB; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmpKwotaB)) { KwotaB = tmpKwotaB; } }
        }

        [XmlIgnore]
        public decimal KwotaB1 { get; set; }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal tmpKwotaB1; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmpKwotaB1)) { KwotaB1 = tmpKwotaB1; } }
        }
        /// <summary>
        /// When this returns false, which happens for a zero KwotaB1, the serializer omits that
        /// element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0m;
        }


        [XmlElement("I_I")]
        public RZiSKalk_I_I I_I { get; set; }

        [XmlElement("I_II")]
        public RZiSKalk_I_II I_II { get; set; }

        [XmlElement("I_III")]
        public DefTypSprFin.KwotyPozycji I_III { get; set; }

    }
}
