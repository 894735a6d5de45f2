/*
 * Maps one block of an XML document to an object for XmlSerializer: three decimal amounts and
 * three nested KwotyPozycji records. Each amount sits in one decimal field that is reached through
 * two properties. The serializer skips the decimal property and reads and writes the string twin,
 * so callers work with numbers while the XML holds two-decimal text. KwotaB1 is written only when
 * it is not zero, and the child records follow as B_J, B_I and B_II elements.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class RZiSKalk_B
    {

        /// <summary>
        /// Shared by KwotaA and KwotaAString, so setting either one changes both. A new instance
        /// starts at 0, and the value stays 0 if the element is absent on input.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_B_JField;

        private KwotyPozycji rZiSKalk_B_IField;

        private KwotyPozycji rZiSKalk_B_IIField;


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
                // Invariant culture with "0.00" always gives a dot, two decimals and no grouping:
                // 1234.5 becomes "1234.50" and 1234.567 becomes "1234.57".
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                // A value that does not parse, such as null or "1e3", leaves the field as it was
                // and raises no error; " 1,234.50 " is accepted as 1234.50.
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
            // Decimal equality is by value, so 0.00 also counts as zero and the element is
            // dropped.
            return KwotaB1 != 0;
        }

        [XmlElement("B_J")]
        public KwotyPozycji RZiSKalk_B_J
        {
            get { return rZiSKalk_B_JField; }
            set { rZiSKalk_B_JField = value; }
        }

        [XmlElement("B_I")]
        public KwotyPozycji RZiSKalk_B_I
        {
            get { return rZiSKalk_B_IField; }
            set { rZiSKalk_B_IField = value; }
        }

        [XmlElement("B_II")]
        public KwotyPozycji RZiSKalk_B_II
        {
            get { return rZiSKalk_B_IIField; }
            set { rZiSKalk_B_IIField = value; }
        }
    }
}
