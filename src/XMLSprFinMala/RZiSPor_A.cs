/*
 * Holds a position's KwotaA, KwotaB and KwotaB1 amounts together with three entries, A_I to A_III,
 * for XmlSerializer. Each amount is a decimal hidden from the XML and mirrored by a string
 * property that formats and parses it with the invariant culture. KwotaA and KwotaB appear
 * whenever this class is written, KwotaB1 only when it is non-zero.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    public class RZiSPor_A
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
            // Two fixed decimals and no group separators, so 1000000m is written as "1000000.00".
            get { return KwotaB.ToString("0.00", CultureInfo.InvariantCulture); }
            // Because invariant parsing allows comma grouping, "1,000,000.00" reads back as
            // 1000000.00m; a failed parse keeps the old value.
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
        /// Found by XmlSerializer through its naming convention; returning false for zero omits
        /// KwotaB1.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0m;
        }

        [XmlElement("A_I")]
        public DefTypSprFin.KwotyPozycji A_I { get; set; }

        [XmlElement("A_II")]
        public DefTypSprFin.KwotyPozycji A_II { get; set; }

        [XmlElement("A_III")]
        public DefTypSprFin.KwotyPozycji A_III { get; set; }
    }
}
