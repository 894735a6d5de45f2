/*
 * Describes a statement node carrying three amounts and four children, of which the third is the
 * nested Aktywa_A_IV_3 and the rest are KwotyPozycji. The amounts follow the pattern used
 * throughout these classes. A decimal field holds each value, the decimal property is ignored by
 * XmlSerializer, and a string property formats and parses the value with the invariant culture.
 * KwotaB1 is optional in the output, and it is written only when nonzero.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Aktywa_A_IV
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// The element name of each child comes from its property name, so renaming a property
        /// changes the XML produced and read.
        /// </summary>
        private KwotyPozycji aktywa_A_IV_1Field;

        private KwotyPozycji aktywa_A_IV_2Field;

        private Aktywa_A_IV_3 aktywa_A_IV_3Field;

        private KwotyPozycji aktywa_A_IV_4Field;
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
                // The format string "0.00" never emits an exponent or group separator: 1000000 is
                // written "1000000.00".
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
            // A value with more than two fractional digits, such as "10.999", is stored exactly
            // and is rounded only when it is written back, giving "11.00".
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
            // Decides only whether the KwotaB1 element is written; it does not change the stored
            // amount.
            return KwotaB1 != 0;

        }

        public KwotyPozycji Aktywa_A_IV_1
        {
            get
            {
                return aktywa_A_IV_1Field;
            }
            set
            {
                aktywa_A_IV_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_IV_2
        {
            get
            {
                return aktywa_A_IV_2Field;
            }
            set
            {
                aktywa_A_IV_2Field = value;
            }
        }

        /// <summary>
        /// This child is typed as a class rather than KwotyPozycji, so its XML element nests a
        /// further level of amounts and items.
        /// </summary>
        public Aktywa_A_IV_3 Aktywa_A_IV_3
        {
            get
            {
                return aktywa_A_IV_3Field;
            }
            set
            {
                aktywa_A_IV_3Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_IV_4
        {
            get
            {
                return aktywa_A_IV_4Field;
            }
            set
            {
                aktywa_A_IV_4Field = value;
            }
        }
    }
}
