/*
 * Groups three nested children, typed Aktywa_A_IV_3_A, Aktywa_A_IV_3_B and Aktywa_A_IV_3_C, under
 * one node that also carries three amounts. The amounts reach XML through string properties with
 * the namespace in their attributes, and the decimal properties stay invisible to XmlSerializer.
 * It is reached through Aktywa_A_IV.Aktywa_A_IV_3, and together these classes form a tree in which
 * each node carries its own amounts.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Aktywa_A_IV_3
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Each child field is null until assigned, and null children produce no element when
        /// serialized.
        /// </summary>
        private Aktywa_A_IV_3_A aktywa_A_IV_3_AField;

        private Aktywa_A_IV_3_B aktywa_A_IV_3_BField;

        private Aktywa_A_IV_3_C aktywa_A_IV_3_CField;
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
                // Rounding happens in ToString, so two children whose stored amounts differ by
                // less than 0.005 can print the same text.
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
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
            // Whitespace around the number is accepted, so " 42.10 " read from XML becomes 42.10.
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

        public bool ShouldSerializeKwotaB1String()
        {
            // A negative KwotaB1 is nonzero and therefore written, for example as "-0.50".
            return KwotaB1 != 0;

        }

        /// <summary>
        /// Deserialization builds this child through the setter from the matching XML element,
        /// replacing any earlier instance.
        /// </summary>
        public Aktywa_A_IV_3_A Aktywa_A_IV_3_A
        {
            get
            {
                return aktywa_A_IV_3_AField;
            }
            set
            {
                aktywa_A_IV_3_AField = value;
            }
        }

        public Aktywa_A_IV_3_B Aktywa_A_IV_3_B
        {
            get
            {
                return aktywa_A_IV_3_BField;
            }
            set
            {
                aktywa_A_IV_3_BField = value;
            }
        }

        public Aktywa_A_IV_3_C Aktywa_A_IV_3_C
        {
            get
            {
                return aktywa_A_IV_3_CField;
            }
            set
            {
                aktywa_A_IV_3_CField = value;
            }
        }
    }
}
