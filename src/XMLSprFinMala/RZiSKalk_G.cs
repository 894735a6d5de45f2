/*
 * Carries a position's KwotaA, KwotaB and KwotaB1 amounts plus a nested G_1 entry for
 * XmlSerializer. The decimals are marked XmlIgnore and reach the XML only through string
 * properties that format and parse them with the invariant culture, so the period is the decimal
 * point in the file.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Koszty ogólnego zarządu
    /// </summary>
    public class RZiSKalk_G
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
            // Rounds to two places where needed, so 10.456m is written as "10.46".
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            // NumberStyles.Number accepts surrounding spaces, a sign and comma group separators,
            // so " -1,250.00 " is read as -1250.00m.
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
        /// Lets a zero KwotaB1 drop out of the output; KwotaA and KwotaB have no such method and
        /// are written even when zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0m;
        }


        [XmlElement("G_1")]
        public DefTypSprFin.KwotyPozycji G_1 { get; set; }

    }
}
