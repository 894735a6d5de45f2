/*
 * Holds the J_II block of an XML document: three decimal amounts and a single KwotyPozycji child
 * written as J_II_J. For XmlSerializer the decimal properties are hidden, and string properties
 * over the same fields carry the values. On output they format with two decimals in invariant
 * culture; on input they parse leniently and ignore text that cannot be parsed.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class RZiSKalk_J_II
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// Read by ShouldSerializeKwotaB1String through KwotaB1, so any nonzero value, even 0.01,
        /// makes the element appear.
        /// </summary>
        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_J_II_JField;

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
                // Gives the same text on every machine: 0 becomes "0.00", so KwotaA is always
                // present.
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                // TryParse writes result even on failure, but the field is assigned only inside
                // the success branch, so a failure keeps the old value.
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
        /// Unlike its string twin, this property is not serialized, so changing its name does not
        /// alter the XML.
        /// </summary>
        [XmlIgnoreAttribute()]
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
            // For example, KwotaB1String read from "-3.2" sets -3.2, so this returns true and the
            // element is written back as "-3.20".
            return KwotaB1 != 0;
        }

        /// <summary>
        /// Left null, the J_II_J element is omitted on output; it is created only when the input
        /// contains it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("J_II_J")]
        public KwotyPozycji RZiSKalk_J_II_J
        {
            get
            {
                return this.rZiSKalk_J_II_JField;
            }
            set
            {
                this.rZiSKalk_J_II_JField = value;
            }
        }
    }
}
