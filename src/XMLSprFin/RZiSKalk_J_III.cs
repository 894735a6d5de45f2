/*
 * Describes the J_III block of an XML document for XmlSerializer: three amounts and one
 * KwotyPozycji child named J_III_J. Every amount travels as text through a string property. Code
 * reads and sets the same decimal field through a property the serializer ignores, and the two
 * views cannot drift apart because there is no second copy.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class RZiSKalk_J_III
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// The only amount that can vanish from the XML: it is omitted whenever it equals zero.
        /// </summary>
        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_J_III_JField;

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
                // The format does not depend on culture: 1500 becomes "1500.00", with no group
                // separator even though the parser accepts one.
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                // Accepted forms include "  42 ", "+42.1" and "42-". "42,5" does not mean 42.5,
                // because in invariant culture the comma only groups digits.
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

        /// <summary>
        /// Both this property and the string property use kwotaB1Field, so setting KwotaB1 to 0
        /// removes the element on the next serialization.
        /// </summary>
        [XmlIgnore]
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
            // XmlSerializer evaluates this only when writing. When reading, it plays no part, and
            // a missing KwotaB1 element just leaves the field at 0.
            return KwotaB1 != 0;
        }

        /// <summary>
        /// A null value here means no J_III_J element in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_III_J")]
        public KwotyPozycji RZiSKalk_J_III_J
        {
            get
            {
                return this.rZiSKalk_J_III_JField;
            }
            set
            {
                this.rZiSKalk_J_III_JField = value;
            }
        }
    }
}
