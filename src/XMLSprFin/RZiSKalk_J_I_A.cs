/*
 * Maps the J_I_A block of an XML document, held by RZiSKalk_J_I, as three decimal amounts and one
 * KwotyPozycji child named J_I_A_1. XmlSerializer sees only the string views of the amounts. These
 * render the decimal fields as two-decimal invariant text and parse incoming text back into them.
 * The serializer skips KwotaB1 when that amount is zero.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class RZiSKalk_J_I_A
    {

        private decimal kwotaAField;

        /// <summary>
        /// Holds KwotaB at full decimal precision, and only the string view rounds it. A value set
        /// in code can therefore read back differently after an XML round trip: 2.3456 is written
        /// as "2.35" and returns as 2.35.
        /// </summary>
        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_J_I_A_1Field;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Formatting a decimal this way does not fail, so the serializer always gets a
                // value for this element.
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                // Whitespace around the number and a sign on either side are allowed. Letters,
                // currency signs and exponents fail and leave the field as it is.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    kwotaAField = result;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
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
            // The comparison is against the decimal value, so input text such as "0", "0.00" or
            // "-0.00" counts as zero and is not written back.
            return KwotaB1 != 0;
        }

        /// <summary>
        /// This is the only child of the block; leaving it null omits J_I_A_1 when writing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_I_A_1")]
        public KwotyPozycji RZiSKalk_J_I_A_1
        {
            get
            {
                return this.rZiSKalk_J_I_A_1Field;
            }
            set
            {
                this.rZiSKalk_J_I_A_1Field = value;
            }
        }
    }
}
