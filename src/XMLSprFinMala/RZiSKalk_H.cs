/*
 * Carries a position's three amounts and nests three further groups, H_I to H_III, plus an H_IV
 * entry, so XmlSerializer builds a tree of elements from one object graph. Each amount is
 * serialized through a string property that uses the invariant culture. A child left null is not
 * written, and a child missing from the input stays null after reading.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Pozostałe przychody operacyjne
    /// </summary>
    public class RZiSKalk_H
    {
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Fixed two-decimal invariant text, so 7m becomes "7.00".
            get { return KwotaA.ToString("0.00", CultureInfo.InvariantCulture); }
            // On a failed parse the assignment is skipped, so malformed input raises no error here
            // and leaves the old amount in place.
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
        /// Returning false when KwotaB1 is zero tells XmlSerializer to leave that element out.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0m;
        }


        [XmlElement("H_I")]
        public RZiSKalk_H_I H_I { get; set; }

        [XmlElement("H_II")]
        public RZiSKalk_H_II H_II { get; set; }

        [XmlElement("H_III")]
        public RZiSKalk_H_III H_III { get; set; }

        [XmlElement("H_IV")]
        public DefTypSprFin.KwotyPozycji H_IV { get; set; }

    }
}
