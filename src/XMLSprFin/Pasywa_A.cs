/*
 * Builds a statement node with three amounts and seven children, mixing KwotyPozycji items with
 * the nested classes Pasywa_A_II, Pasywa_A_III and Pasywa_A_IV. XmlSerializer moves each amount
 * through a string property that formats to two decimals on write and parses invariant-culture
 * text on read, storing the result in a decimal field. The decimal properties share those fields
 * and are the ones ignored by the serializer. KwotaB1 appears in the XML only when it differs from
 * zero, and null children are omitted.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Pasywa_A
    {
        /// <summary>
        /// Written as the KwotaA element in every output, including "0.00" when nothing was set.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji pasywa_A_IField;

        private Pasywa_A_II pasywa_A_IIField;

        private Pasywa_A_III pasywa_A_IIIField;

        private Pasywa_A_IV pasywa_A_IVField;

        private KwotyPozycji pasywa_A_VField;

        private KwotyPozycji pasywa_A_VIField;

        private KwotyPozycji pasywa_A_VIIField;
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
                // Formatting is a pure read of the field, so reading the string has no effect on
                // the stored amount.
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
            // The string setter and the KwotaB setter write the same field, so whichever runs last
            // wins.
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
            // Out-of-range text, beyond what decimal can hold, makes TryParse return false, and
            // KwotaB1 keeps its value.
            set { if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal out_result)) this.kwotaB1Field = out_result; }
        }
        public bool ShouldSerializeKwotaB1String()
        {
            // An amount set as 0.00 equals 0 in decimal comparison, so it is omitted just like a
            // plain 0.
            return KwotaB1 != 0;

        }
        /// <summary>
        /// The first child is a flat KwotyPozycji, while II to IV are typed classes with their own
        /// nesting.
        /// </summary>
        public KwotyPozycji Pasywa_A_I
        {
            get
            {
                return pasywa_A_IField;
            }
            set
            {
                pasywa_A_IField = value;
            }
        }

        /// <summary>
        /// Setting this to null removes the whole Pasywa_A_II subtree from the next serialization.
        /// </summary>
        public Pasywa_A_II Pasywa_A_II
        {
            get
            {
                return pasywa_A_IIField;
            }
            set
            {
                pasywa_A_IIField = value;
            }
        }

        public Pasywa_A_III Pasywa_A_III
        {
            get
            {
                return pasywa_A_IIIField;
            }
            set
            {
                pasywa_A_IIIField = value;
            }
        }

        public Pasywa_A_IV Pasywa_A_IV
        {
            get
            {
                return pasywa_A_IVField;
            }
            set
            {
                pasywa_A_IVField = value;
            }
        }

        public KwotyPozycji Pasywa_A_V
        {
            get
            {
                return pasywa_A_VField;
            }
            set
            {
                pasywa_A_VField = value;
            }
        }

        public KwotyPozycji Pasywa_A_VI
        {
            get
            {
                return pasywa_A_VIField;
            }
            set
            {
                pasywa_A_VIField = value;
            }
        }

        /// <summary>
        /// Last of the seven children; like V and VI it is a flat KwotyPozycji.
        /// </summary>
        public KwotyPozycji Pasywa_A_VII
        {
            get
            {
                return pasywa_A_VIIField;
            }
            set
            {
                pasywa_A_VIIField = value;
            }
        }
    }
}
