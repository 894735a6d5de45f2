/*
 * Serializes the I_II subgroup of RZiSKalk_I, with its three amounts and its I_II_1 entry. The
 * decimal properties carry XmlIgnore, and string twins format them to two decimals and parse them
 * with the invariant culture, so the output is the same under any regional settings.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    public class RZiSKalk_I_II
    {
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Invariant formatting keeps the period even where the local culture uses a comma:
            // 8.2m is written as "8.20".
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // Leading and trailing whitespace is accepted, so " 42 " becomes 42m; a failed parse
            // leaves KwotaA untouched.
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
        /// XmlSerializer checks this by name before writing KwotaB1String and skips the element
        /// when it returns false.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0m;
        }


        [XmlElement("I_II_1")]
        public DefTypSprFin.KwotyPozycji I_II_1 { get; set; }
    }
}
