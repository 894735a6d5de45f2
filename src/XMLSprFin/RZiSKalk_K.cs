/*
 * Carries the K block of an XML document: three decimal amounts, two nested blocks of types
 * RZiSKalk_K_I and RZiSKalk_K_II, and two KwotyPozycji records, K_III and K_IV. Code sets the
 * amounts as decimals. XmlSerializer moves them through string properties that format with two
 * decimals in invariant culture and parse back without throwing on bad text. KwotaB1 is written
 * only when it is not zero, and each child element only when its property is not null.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class RZiSKalk_K
    {

        /// <summary>
        /// There is one field per amount, reached by both the decimal and the string property. A
        /// new object starts every amount at 0 and every child at null.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private RZiSKalk_K_I rZiSKalk_K_IField;

        private RZiSKalk_K_II rZiSKalk_K_IIField;

        private KwotyPozycji rZiSKalk_K_IIIField;

        private KwotyPozycji rZiSKalk_K_IVField;


        /// <summary>
        /// Ignored by the serializer so that only KwotaAString maps to the KwotaA element.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA
        {
            get { return kwotaAField; }
            set { kwotaAField = value; }
        }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // For 0.1 this gives "0.10"; for 1234567.891 it gives "1234567.89", with no
                // grouping.
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                // A malformed value is dropped quietly instead of raising an error during
                // deserialization, so a bad KwotaA in the input leaves the previous value,
                // normally 0.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    kwotaAField = result;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB
        {
            get { return kwotaBField; }
            set { kwotaBField = value; }
        }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    kwotaBField = result;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get { return kwotaB1Field; }
            set { kwotaB1Field = value; }
        }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    kwotaB1Field = result;
                }
            }
        }

        // Add this method to conditionally serialize KwotaB1
        public bool ShouldSerializeKwotaB1String()
        {
            // Without this method KwotaB1 would always be written, as "0.00" when unset; with it,
            // the element is kept out only for zero values.
            return KwotaB1 != 0;
        }

        [XmlElement("K_I")]
        public RZiSKalk_K_I RZiSKalk_K_I
        {
            get { return rZiSKalk_K_IField; }
            set { rZiSKalk_K_IField = value; }
        }

        [XmlElement("K_II")]
        public RZiSKalk_K_II RZiSKalk_K_II
        {
            get { return rZiSKalk_K_IIField; }
            set { rZiSKalk_K_IIField = value; }
        }

        [XmlElement("K_III")]
        public KwotyPozycji RZiSKalk_K_III
        {
            get { return rZiSKalk_K_IIIField; }
            set { rZiSKalk_K_IIIField = value; }
        }

        [XmlElement("K_IV")]
        public KwotyPozycji RZiSKalk_K_IV
        {
            get { return rZiSKalk_K_IVField; }
            set { rZiSKalk_K_IVField = value; }
        }
    }
}
