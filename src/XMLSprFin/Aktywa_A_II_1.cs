/*
 * Expands the first child of Aktywa_A_II into five KwotyPozycji items labelled A to E, alongside
 * the usual three amounts. Each amount is a decimal field reached through two properties. The
 * decimal property is for code and is ignored by XmlSerializer. The string property is serialized,
 * formatting with "0.00" and parsing with the invariant culture. Reading XML therefore goes
 * element text, then the string setter, then the field, and writing runs the reverse path through
 * the getters.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Aktywa_A_II_1
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// Unlike the other two amounts, this one is written only when nonzero, as
        /// ShouldSerializeKwotaB1String decides.
        /// </summary>
        private decimal kwotaB1Field;

        private KwotyPozycji aktywa_A_II_1_AField;

        private KwotyPozycji aktywa_A_II_1_BField;

        private KwotyPozycji aktywa_A_II_1_CField;

        private KwotyPozycji aktywa_A_II_1_DField;

        private KwotyPozycji aktywa_A_II_1_EField;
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
                // Negative values keep their sign: -250 is written as "-250.00".
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            // A parse failure keeps the current field value, so reusing an instance for a second
            // read can carry over an amount when the new text is invalid.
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
        /// Name must stay ShouldSerialize followed by the exact string property name, or
        /// XmlSerializer stops consulting it and writes KwotaB1 even when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;

        }

        /// <summary>
        /// A to E are independent references; nothing here fills them, so any left null are skipped
        /// on output.
        /// </summary>
        public KwotyPozycji Aktywa_A_II_1_A
        {
            get
            {
                return aktywa_A_II_1_AField;
            }
            set
            {
                aktywa_A_II_1_AField = value;
            }
        }

        public KwotyPozycji Aktywa_A_II_1_B
        {
            get
            {
                return aktywa_A_II_1_BField;
            }
            set
            {
                aktywa_A_II_1_BField = value;
            }
        }

        public KwotyPozycji Aktywa_A_II_1_C
        {
            get
            {
                return aktywa_A_II_1_CField;
            }
            set
            {
                aktywa_A_II_1_CField = value;
            }
        }

        public KwotyPozycji Aktywa_A_II_1_D
        {
            get
            {
                return aktywa_A_II_1_DField;
            }
            set
            {
                aktywa_A_II_1_DField = value;
            }
        }

        /// <summary>
        /// Last of the five items; its element follows D in the written XML, matching the member
        /// order of this class.
        /// </summary>
        public KwotyPozycji Aktywa_A_II_1_E
        {
            get
            {
                return aktywa_A_II_1_EField;
            }
            set
            {
                aktywa_A_II_1_EField = value;
            }
        }
    }
}
