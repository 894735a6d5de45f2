/*
 * Sits at the end of the chain PrzeplywyBezp_B.B_I, PrzeplywyBezp_B_I.B_I_3 and
 * PrzeplywyBezp_B_I_3.B_I_3_B, holding three decimal amounts plus five KwotyPozycji children, all
 * serialized by XmlSerializer. The amounts follow the same pattern as the levels above: one
 * private field per amount, reached by a decimal property hidden from XML and by a string property
 * that formats and parses the XML text. KwotaB1 is omitted while it is zero.
 */
namespace XMLSprFinSk
{
    public class PrzeplywyBezp_B_I_3_B
    {
        /// <summary>
        /// Holds the amount that KwotaA exposes and KwotaAString writes. It is zero until set in
        /// code or read from XML.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji przeplywyBezp_B_I_3_B_1Field;

        private KwotyPozycji przeplywyBezp_B_I_3_B_2Field;

        private KwotyPozycji przeplywyBezp_B_I_3_B_3Field;

        private KwotyPozycji przeplywyBezp_B_I_3_B_4Field;

        private KwotyPozycji przeplywyBezp_B_I_3_B_5Field;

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
        /// Getter output: 3.1 gives "3.10" and -0.5 gives "-0.50". The two-place format is fixed
        /// regardless of how many places the decimal holds.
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
                // Group commas are accepted, so "1,000.25" gives 1000.25. A string outside the
                // decimal range, or one with letters, fails and the field keeps its value.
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
        /// XmlSerializer checks this method under the ShouldSerialize naming rule, so a zero
        /// KwotaB1 produces no element. KwotaA and KwotaB are emitted at any value.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// Each of the five children maps to an element named after its property. Null children are
        /// skipped on write and stay null when missing on read.
        /// </summary>
        public KwotyPozycji B_I_3_B_1
        {
            get
            {
                return this.przeplywyBezp_B_I_3_B_1Field;
            }
            set
            {
                this.przeplywyBezp_B_I_3_B_1Field = value;
            }
        }

        public KwotyPozycji B_I_3_B_2
        {
            get
            {
                return this.przeplywyBezp_B_I_3_B_2Field;
            }
            set
            {
                this.przeplywyBezp_B_I_3_B_2Field = value;
            }
        }

        public KwotyPozycji B_I_3_B_3
        {
            get
            {
                return this.przeplywyBezp_B_I_3_B_3Field;
            }
            set
            {
                this.przeplywyBezp_B_I_3_B_3Field = value;
            }
        }

        public KwotyPozycji B_I_3_B_4
        {
            get
            {
                return this.przeplywyBezp_B_I_3_B_4Field;
            }
            set
            {
                this.przeplywyBezp_B_I_3_B_4Field = value;
            }
        }

        /// <summary>
        /// Last of the five KwotyPozycji children, handled like the other four.
        /// </summary>
        public KwotyPozycji B_I_3_B_5
        {
            get
            {
                return this.przeplywyBezp_B_I_3_B_5Field;
            }
            set
            {
                this.przeplywyBezp_B_I_3_B_5Field = value;
            }
        }
    }
}
