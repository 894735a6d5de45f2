/*
 * Holds one position's amounts and its nested F_1 entry in a form XmlSerializer can write and
 * read. Each decimal is hidden from the serializer and carried by a string twin that formats and
 * parses it with the invariant culture, so the XML does not depend on the machine's regional
 * settings.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Koszty sprzedaży
    /// </summary>
    public class RZiSKalk_F
    {
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Two fixed decimals and no group separator: 1234.5m is written as "1234.50", and zero
            // as "0.00".
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // Unparseable or null text is ignored, and KwotaA keeps its prior value, which is zero
            // on a new object.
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
        /// XmlSerializer calls this by naming convention; returning false for zero omits the
        /// KwotaB1 element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0m;
        }


        [XmlElement("F_1")]
        public DefTypSprFin.KwotyPozycji F_1 { get; set; }

    }
}
