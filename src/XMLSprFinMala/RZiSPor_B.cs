/*
 * Carries a position's three amounts, four entries from B_I to B_IV and two nested groups, B_V and
 * B_VI, for XmlSerializer. The amounts are decimals hidden from the XML and exposed through string
 * twins that use the invariant culture. Children left null are omitted on output and stay null
 * when missing from the input, so code reading them must allow for null.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    public class RZiSPor_B
    {
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            set { decimal tmpKwotaA; if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out tmpKwotaA)) { KwotaA = tmpKwotaA; } }
        }

        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            // For example, 12.344m is written as "12.34".
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            // Null or non-numeric text makes TryParse fail, so KwotaB keeps its previous value and
            // the setter does not throw.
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
        /// A zero KwotaB1 suppresses the element, and a document without it leaves KwotaB1 at zero
        /// after reading.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0m;
        }


        [XmlElement("B_I")]
        public DefTypSprFin.KwotyPozycji B_I { get; set; }

        [XmlElement("B_II")]
        public DefTypSprFin.KwotyPozycji B_II { get; set; }

        [XmlElement("B_III")]
        public DefTypSprFin.KwotyPozycji B_III { get; set; }

        [XmlElement("B_IV")]
        public DefTypSprFin.KwotyPozycji B_IV { get; set; }

        [XmlElement("B_V")]
        public RZiSPor_B_V B_V { get; set; }

        [XmlElement("B_VI")]
        public RZiSPor_B_VI B_VI { get; set; }

    }
}
