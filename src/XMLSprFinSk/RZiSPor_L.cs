/*
 * Mirrors RZiSPor_K member for member, with children L_I and L_II in place of K_I and K_II: three
 * decimal amounts and two KwotyPozycji children that XmlSerializer maps to XML. Each amount is one
 * field, seen by code as a decimal and by the serializer as a two-decimal invariant string. The
 * KwotaB1 element is present only when that amount is nonzero.
 */
namespace XMLSprFinSk
{
    public class RZiSPor_L
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSPor_L_IField;

        private KwotyPozycji rZiSPor_L_IIField;

        /// <summary>
        /// Set by code. The serializer ignores it and writes the same field through KwotaAString.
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
        /// The output has two digits after the dot: 8 gives "8.00", 8.1 gives "8.10" and 8.1249
        /// gives "8.12".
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
                // A parse failure, for example on an empty element or on "12 500" with an inner
                // space, keeps the previous value instead of throwing.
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

        /// <summary>
        /// Optional amount: through ShouldSerializeKwotaB1String below, a zero here removes its
        /// element from the output.
        /// </summary>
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
        /// Under XmlSerializer's ShouldSerialize convention a false result drops the KwotaB1
        /// element, which happens exactly when KwotaB1 is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Child element L_I. When null it is not written, and when missing from the XML it remains
        /// null.
        /// </summary>
        public KwotyPozycji L_I
        {
            get
            {
                return this.rZiSPor_L_IField;
            }
            set
            {
                this.rZiSPor_L_IField = value;
            }
        }

        /// <summary>
        /// Second child, L_II, handled like L_I.
        /// </summary>
        public KwotyPozycji L_II
        {
            get
            {
                return this.rZiSPor_L_IIField;
            }
            set
            {
                this.rZiSPor_L_IIField = value;
            }
        }
    }
}
