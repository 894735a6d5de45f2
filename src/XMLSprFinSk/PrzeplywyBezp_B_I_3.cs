/*
 * Represents a node, reached through PrzeplywyBezp_B_I.B_I_3, that XmlSerializer maps to XML with
 * three decimal amounts and two children: a KwotyPozycji and a PrzeplywyBezp_B_I_3_B. Each amount
 * has a decimal property for code and a string twin for the serializer over the same field, and
 * KwotaB1 is written only when it is nonzero.
 */
namespace XMLSprFinSk
{
    public class PrzeplywyBezp_B_I_3
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji przeplywyBezp_B_I_3_AField;

        private PrzeplywyBezp_B_I_3_B przeplywyBezp_B_I_3_BField;

        /// <summary>
        /// Decimal access for code. The serializer never touches it directly and goes through
        /// KwotaAString instead.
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
        /// Output has exactly two decimals and no group separators: 1000000 is written as
        /// "1000000.00", and 99.999 rounds up to "100.00".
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
                // Parsing uses the invariant culture, so the same XML text gives the same amount
                // on any machine. On a failed parse the field is not touched.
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
        /// XmlSerializer consults this method before writing KwotaB1String and drops the element
        /// when KwotaB1 is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Leaf child of this node; a null value means no element is written.
        /// </summary>
        public KwotyPozycji B_I_3_A
        {
            get
            {
                return this.przeplywyBezp_B_I_3_AField;
            }
            set
            {
                this.przeplywyBezp_B_I_3_AField = value;
            }
        }

        /// <summary>
        /// Next level down, holding its own three amounts and five KwotyPozycji children.
        /// </summary>
        public PrzeplywyBezp_B_I_3_B B_I_3_B
        {
            get
            {
                return this.przeplywyBezp_B_I_3_BField;
            }
            set
            {
                this.przeplywyBezp_B_I_3_BField = value;
            }
        }
    }
}
