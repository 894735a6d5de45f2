/*
 * Defines a node that XmlSerializer maps to XML with three decimal amounts and two KwotyPozycji
 * children, K_I and K_II. Each amount keeps one field behind a decimal property for code, which is
 * excluded from the XML. A string property writes the same field with two decimals and parses it
 * back, and KwotaB1 is skipped while it is zero.
 */
namespace XMLSprFinSk
{
    public class RZiSPor_K
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSPor_K_IField;

        private KwotyPozycji rZiSPor_K_IIField;

        /// <summary>
        /// XmlIgnore hides this from the serializer, so only the formatted string form reaches the
        /// document.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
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

        /// <summary>
        /// Converted with a fixed "0.00" pattern and the invariant culture: 42 becomes "42.00" and
        /// 1.239 becomes "1.24".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota;
                kwota = decimal.Zero;
                // Leading and trailing whitespace is tolerated, so " 42.00 " reads as 42. A value
                // with a currency sign or an exponent fails the parse and is ignored.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaAField = kwota;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota;
                kwota = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaBField = kwota;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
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

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal kwota;
                kwota = decimal.Zero;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out kwota))
                {
                    this.kwotaB1Field = kwota;
                }
            }
        }

        /// <summary>
        /// Because this returns false for zero, XmlSerializer writes no KwotaB1 element in that
        /// case, and reading such a document leaves the field at its default zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Child element K_I; it is omitted from the output when null.
        /// </summary>
        public KwotyPozycji K_I
        {
            get
            {
                return this.rZiSPor_K_IField;
            }
            set
            {
                this.rZiSPor_K_IField = value;
            }
        }

        /// <summary>
        /// Child element K_II, handled the same way as K_I.
        /// </summary>
        public KwotyPozycji K_II
        {
            get
            {
                return this.rZiSPor_K_IIField;
            }
            set
            {
                this.rZiSPor_K_IIField = value;
            }
        }
    }
}
