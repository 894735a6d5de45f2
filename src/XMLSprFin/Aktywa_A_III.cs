/*
 * Represents one statement node for XmlSerializer: three amounts, each stored as a decimal and
 * serialized through a culture-invariant string twin, followed by three KwotyPozycji children.
 * Code works with the decimal properties, and the serializer works only with the string ones. Both
 * pairs share the same private field. Apart from KwotaB1, which is omitted when it equals zero,
 * every amount element is emitted.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Aktywa_A_III
    {
        /// <summary>
        /// A zero here still produces a KwotaA element, because no ShouldSerialize method exists
        /// for KwotaA or KwotaB.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji aktywa_A_III_1Field;

        private KwotyPozycji aktywa_A_III_2Field;

        private KwotyPozycji aktywa_A_III_3Field;
        /// <summary>
        /// Without XmlIgnore the serializer would emit this decimal as a second KwotaA element next
        /// to the string one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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
            // Parsing ignores the thread culture, so "3,5" is never read as three and a half; the
            // comma is taken only as a group separator.
            set { if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal out_result)) this.kwotaAField = out_result; }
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
            set { if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal out_result)) this.kwotaBField = out_result; }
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
                return this.kwotaB1Field.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set { if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal out_result)) this.kwotaB1Field = out_result; }
        }

        /// <summary>
        /// A null or failed KwotaB1 text on input leaves 0, and a 0 on output suppresses the
        /// element, so an absent or zero element round-trips as absent.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;

        }

        /// <summary>
        /// Child items have no namespace attribute of their own, so their element namespace is left
        /// to the serializer's defaults for this type.
        /// </summary>
        public KwotyPozycji Aktywa_A_III_1
        {
            get
            {
                return aktywa_A_III_1Field;
            }
            set
            {
                aktywa_A_III_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_III_2
        {
            get
            {
                return aktywa_A_III_2Field;
            }
            set
            {
                aktywa_A_III_2Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_III_3
        {
            get
            {
                return aktywa_A_III_3Field;
            }
            set
            {
                aktywa_A_III_3Field = value;
            }
        }
    }
}
