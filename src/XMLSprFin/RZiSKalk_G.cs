/*
 * Carries one block of an XML document with three decimal amounts and four nested KwotyPozycji
 * records, G_I through G_IV, laid out for XmlSerializer. The amounts are kept as decimals behind
 * properties the serializer ignores. String properties over the same fields produce and consume
 * the XML text, which gives fixed two-decimal output and tolerant input. Only KwotaB1 can be left
 * out; KwotaA and KwotaB are always written, as "0.00" when unset.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class RZiSKalk_G
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_G_IField;

        private KwotyPozycji rZiSKalk_G_IIField;

        private KwotyPozycji rZiSKalk_G_IIIField;

        private KwotyPozycji rZiSKalk_G_IVField;


        /// <summary>
        /// The serializer skips this property, so KwotaAString is the only route by which this
        /// amount enters or leaves the XML.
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
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                // NumberStyles.Number admits leading and trailing spaces, a leading or trailing
                // sign and commas as group separators, but no exponent or currency symbol: "5-"
                // reads as -5 and "1,000.25" as 1000.25.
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
                // Negative amounts keep their sign, so -12.3 becomes "-12.30".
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
            // XmlSerializer finds this method by its name, which must match KwotaB1String exactly.
            // Returning false omits the KwotaB1 element, so a value of 0 never appears in the
            // output.
            return KwotaB1 != 0;
        }

        /// <summary>
        /// No Namespace is set here, so these children take the enclosing type's namespace rather
        /// than the explicit one on the amounts. A null child is not written.
        /// </summary>
        [XmlElement("G_I")]
        public KwotyPozycji RZiSKalk_G_I
        {
            get { return rZiSKalk_G_IField; }
            set { rZiSKalk_G_IField = value; }
        }

        [XmlElement("G_II")]
        public KwotyPozycji RZiSKalk_G_II
        {
            get { return rZiSKalk_G_IIField; }
            set { rZiSKalk_G_IIField = value; }
        }

        [XmlElement("G_III")]
        public KwotyPozycji RZiSKalk_G_III
        {
            get { return rZiSKalk_G_IIIField; }
            set { rZiSKalk_G_IIIField = value; }
        }

        [XmlElement("G_IV")]
        public KwotyPozycji RZiSKalk_G_IV
        {
            get { return rZiSKalk_G_IVField; }
            set { rZiSKalk_G_IVField = value; }
        }
    }
}
