/*
 * Maps the J_I block of an XML document for XmlSerializer: three decimal amounts and two nested
 * blocks, RZiSKalk_J_I_A and RZiSKalk_J_I_B, written as J_I_A and J_I_B. It is held by RZiSKalk_J
 * and follows the same scheme as the other blocks. A decimal property hidden from serialization is
 * paired with a string property that turns the same field into "0.00" text and back. KwotaB1
 * appears only when it is not zero.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class RZiSKalk_J_I
    {
        /// <summary>
        /// Backing field for both KwotaA and KwotaAString. The decimal side keeps full precision,
        /// and rounding to two places happens only when the string getter runs.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private RZiSKalk_J_I_A rZiSKalk_J_I_AField;

        private RZiSKalk_J_I_B rZiSKalk_J_I_BField;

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
                // Rounding applies to the text only: with the field at 3.456 this returns "3.46",
                // while KwotaA still returns 3.456.
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                // Parsing accepts "1,000.00" as 1000 because commas count as group separators. It
                // rejects an empty string, which leaves the field unchanged.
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

        /// <summary>
        /// The namespace text is split across two joined literals but forms the same value as on
        /// the other amount elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
            "9/DefinicjeTypySprawozdaniaFinansowe/")]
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
            // Returning false here is what omits KwotaB1. The method name must keep the
            // ShouldSerialize prefix followed by the exact string property name.
            return KwotaB1 != 0;
        }
        [System.Xml.Serialization.XmlElementAttribute("J_I_A")]
        public RZiSKalk_J_I_A RZiSKalk_J_I_A
        {
            get
            {
                return this.rZiSKalk_J_I_AField;
            }
            set
            {
                this.rZiSKalk_J_I_AField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("J_I_B")]
        public RZiSKalk_J_I_B RZiSKalk_J_I_B
        {
            get
            {
                return this.rZiSKalk_J_I_BField;
            }
            set
            {
                this.rZiSKalk_J_I_BField = value;
            }
        }
    }
}
