/*
 * Forms a statement node with three amounts and four children, which are Aktywa_B_I, Aktywa_B_II,
 * Aktywa_B_III and a KwotyPozycji item. Each amount is kept in one decimal field shared by a
 * public decimal property and an XML string property. XmlSerializer skips the decimal property,
 * while the string property writes two fixed decimals and reads invariant-culture numbers. A zero
 * KwotaB1 is not serialized at all, but KwotaA and KwotaB always are.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Aktywa_B
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private Aktywa_B_I aktywa_B_IField;

        private Aktywa_B_II aktywa_B_IIField;

        private Aktywa_B_III aktywa_B_IIIField;

        private KwotyPozycji aktywa_B_IVField;

        /// <summary>
        /// Code that totals or compares amounts should use this property, since the string form is
        /// rounded to two places.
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
        
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Output does not depend on CultureInfo.CurrentCulture, so a machine set to a
                // comma decimal separator still writes "15.75".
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
            // Text using a comma as the decimal mark, such as "15,75", is not read as 15.75
            // because the comma is treated as grouping.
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
        /// Returns true for any nonzero amount, positive or negative, and only then is the KwotaB1
        /// element written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;

        }
        
        public Aktywa_B_I Aktywa_B_I
        {
            get
            {
                return aktywa_B_IField;
            }
            set
            {
                aktywa_B_IField = value;
            }
        }

        public Aktywa_B_II Aktywa_B_II
        {
            get
            {
                return aktywa_B_IIField;
            }
            set
            {
                aktywa_B_IIField = value;
            }
        }

        public Aktywa_B_III Aktywa_B_III
        {
            get
            {
                return aktywa_B_IIIField;
            }
            set
            {
                aktywa_B_IIIField = value;
            }
        }

        /// <summary>
        /// The fourth child is a plain KwotyPozycji, unlike the first three, which have their own
        /// classes.
        /// </summary>
        public KwotyPozycji Aktywa_B_IV
        {
            get
            {
                return aktywa_B_IVField;
            }
            set
            {
                aktywa_B_IVField = value;
            }
        }
    }
}
