/*
 * Defines a statement node with three amounts and four nested children, Pasywa_B_I through
 * Pasywa_B_IV, serialized by XmlSerializer. The string setters are written as blocks with a local
 * variable, but they behave like the one-line form. They parse with NumberStyles.Number and the
 * invariant culture, and they assign only on success. Getters format to two decimals, and a
 * ShouldSerialize method hides KwotaB1 when it is zero.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Pasywa_B
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private Pasywa_B_I pasywa_B_IField;

        private Pasywa_B_II pasywa_B_IIField;

        private Pasywa_B_III pasywa_B_IIIField;

        private Pasywa_B_IV pasywa_B_IVField;
        /// <summary>
        /// XmlIgnoreAttribute and XmlIgnore name the same attribute, so this behaves like the other
        /// decimal amounts.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                // This local holds the parsed value, and its contents are ignored when parsing
                // fails.
                decimal test;
                // On success the parsed value replaces the field; otherwise the field is left as
                // it was, with no exception.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out test))
                {
                    this.kwotaAField = test;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal test;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out test))
                {
                    this.kwotaBField = test;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                // Thousands are not grouped on output, so 2500000.5 is written "2500000.50" even
                // though the setter would also accept "2,500,000.50".
                return this.kwotaB1Field.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal test;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out test))
                {
                    this.kwotaB1Field = test;
                }
            }
        }
        public bool ShouldSerializeKwotaB1String()
        {
            // Both output and input agree on zero: a missing KwotaB1 element leaves 0, and 0 is
            // not written.
            return KwotaB1 != 0;

        }
        /// <summary>
        /// All four children here are typed classes; none is a flat KwotyPozycji.
        /// </summary>
        public Pasywa_B_I Pasywa_B_I
        {
            get
            {
                return pasywa_B_IField;
            }
            set
            {
                pasywa_B_IField = value;
            }
        }

        public Pasywa_B_II Pasywa_B_II
        {
            get
            {
                return pasywa_B_IIField;
            }
            set
            {
                pasywa_B_IIField = value;
            }
        }

        public Pasywa_B_III Pasywa_B_III
        {
            get
            {
                return pasywa_B_IIIField;
            }
            set
            {
                pasywa_B_IIIField = value;
            }
        }

        /// <summary>
        /// Assigning a new Pasywa_B_IV replaces the earlier instance, and later changes to the
        /// replaced object no longer reach the XML.
        /// </summary>
        public Pasywa_B_IV Pasywa_B_IV
        {
            get
            {
                return pasywa_B_IVField;
            }
            set
            {
                pasywa_B_IVField = value;
            }
        }
    }
}
