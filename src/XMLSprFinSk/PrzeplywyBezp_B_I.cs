/*
 * Models one node of an XML tree that XmlSerializer reads and writes: three decimal amounts plus
 * four child nodes, three of type KwotyPozycji and one PrzeplywyBezp_B_I_3, which nests further
 * nodes of the same pattern. Each amount lives in one private field reached two ways: a decimal
 * property for program code, which the serializer skips, and a string property the serializer uses
 * to format the field on write and parse text into it on read. The KwotaB1 element is left out of
 * the output whenever that amount is zero.
 */
namespace XMLSprFinSk
{
    public class PrzeplywyBezp_B_I
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji przeplywyBezp_B_I_1Field;

        private KwotyPozycji przeplywyBezp_B_I_2Field;

        private PrzeplywyBezp_B_I_3 przeplywyBezp_B_I_3Field;

        private KwotyPozycji przeplywyBezp_B_I_4Field;

        /// <summary>
        /// XmlIgnore keeps this decimal view out of the XML, so the amount appears only through
        /// KwotaAString and its fixed two-decimal format.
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
        /// The serializer maps this string to the KwotaA element. The getter gives two decimals, a
        /// dot and no group separators whatever the thread culture: 1234.5 becomes "1234.50", -7
        /// becomes "-7.00" and 12.3456 becomes "12.35", so extra decimal places are lost on a write
        /// and read round trip.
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
                // A comma counts only as a group separator, so "12,50" parses as 1250 rather than
                // 12.5. Text that fails to parse, such as "abc", leaves the field as it was.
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
        /// XmlSerializer looks for a method named ShouldSerialize plus the property name and skips
        /// the element when it returns false, so KwotaB1 is written only when nonzero. KwotaA and
        /// KwotaB have no such method and are written even as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != decimal.Zero;
        }

        /// <summary>
        /// With no attribute, the element takes the property name. A null child produces no
        /// element, and an absent element on read leaves the property null.
        /// </summary>
        public KwotyPozycji B_I_1
        {
            get
            {
                return this.przeplywyBezp_B_I_1Field;
            }
            set
            {
                this.przeplywyBezp_B_I_1Field = value;
            }
        }

        public KwotyPozycji B_I_2
        {
            get
            {
                return this.przeplywyBezp_B_I_2Field;
            }
            set
            {
                this.przeplywyBezp_B_I_2Field = value;
            }
        }

        /// <summary>
        /// Holds a nested node of type PrzeplywyBezp_B_I_3 rather than a KwotyPozycji, so this
        /// branch carries its own amounts and children one level deeper.
        /// </summary>
        public PrzeplywyBezp_B_I_3 B_I_3
        {
            get
            {
                return this.przeplywyBezp_B_I_3Field;
            }
            set
            {
                this.przeplywyBezp_B_I_3Field = value;
            }
        }

        public KwotyPozycji B_I_4
        {
            get
            {
                return this.przeplywyBezp_B_I_4Field;
            }
            set
            {
                this.przeplywyBezp_B_I_4Field = value;
            }
        }
    }
}
