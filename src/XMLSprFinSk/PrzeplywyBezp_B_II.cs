/*
 * Describes a node in an XML tree handled by XmlSerializer that stores three decimal amounts and
 * five child nodes: four KwotyPozycji and one PrzeplywyBezp_B_II_3. Each amount is exposed twice
 * over a single field, as a decimal property for code that the serializer ignores and as a string
 * property that carries the XML text. The string setters change the field only when the text
 * parses, and KwotaB1 appears in the output only when it differs from zero.
 */
namespace XMLSprFinSk
{
    public class PrzeplywyBezp_B_II
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji przeplywyBezp_B_II_1Field;

        private KwotyPozycji przeplywyBezp_B_II_2Field;

        private PrzeplywyBezp_B_II_3 przeplywyBezp_B_II_3Field;

        private KwotyPozycji przeplywyBezp_B_II_4Field;

        private KwotyPozycji przeplywyBezp_B_II_5Field;

        /// <summary>
        /// Program-facing view of the amount. Assigning here changes what KwotaAString writes,
        /// since both use kwotaAField.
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
        /// Formatting with the invariant culture keeps a dot as the decimal mark even where the
        /// current culture uses a comma; 0 is written as "0.00" and 250 as "250.00".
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
                // The Number style allows a trailing sign and surrounding spaces, so " 5- " parses
                // as -5. It rejects exponents and parentheses, so "1e3" and "(5)" leave the field
                // unchanged.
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
        /// Returning false makes XmlSerializer omit the KwotaB1 element entirely, so a zero KwotaB1
        /// leaves no trace in the output and reads back as zero from the field's default.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Child element named after the property; it is left out of the output when null.
        /// </summary>
        public KwotyPozycji B_II_1
        {
            get
            {
                return this.przeplywyBezp_B_II_1Field;
            }
            set
            {
                this.przeplywyBezp_B_II_1Field = value;
            }
        }

        public KwotyPozycji B_II_2
        {
            get
            {
                return this.przeplywyBezp_B_II_2Field;
            }
            set
            {
                this.przeplywyBezp_B_II_2Field = value;
            }
        }

        /// <summary>
        /// Child of type PrzeplywyBezp_B_II_3, the only child here whose type is not KwotyPozycji.
        /// </summary>
        public PrzeplywyBezp_B_II_3 B_II_3
        {
            get
            {
                return this.przeplywyBezp_B_II_3Field;
            }
            set
            {
                this.przeplywyBezp_B_II_3Field = value;
            }
        }

        public KwotyPozycji B_II_4
        {
            get
            {
                return this.przeplywyBezp_B_II_4Field;
            }
            set
            {
                this.przeplywyBezp_B_II_4Field = value;
            }
        }

        public KwotyPozycji B_II_5
        {
            get
            {
                return this.przeplywyBezp_B_II_5Field;
            }
            set
            {
                this.przeplywyBezp_B_II_5Field = value;
            }
        }
    }
}
