/*
 * Models a larger block of an XML document. It holds three decimal amounts of its own, three
 * nested blocks of types RZiSKalk_J_I, RZiSKalk_J_II and RZiSKalk_J_III, and two KwotyPozycji
 * records, J_IV and J_V. XmlSerializer walks down this tree, writing the amounts as two-decimal
 * strings and descending into each non-null child, and it reverses the walk on read. The nested
 * blocks shown repeat the same amount pattern, so one formatting and parsing rule covers them all.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class RZiSKalk_J
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Stays null until assigned. While it is null the J_I element is absent from the output,
        /// and on input it is filled only when that element is present.
        /// </summary>
        private RZiSKalk_J_I rZiSKalk_J_IField;

        private RZiSKalk_J_II rZiSKalk_J_IIField;

        private RZiSKalk_J_III rZiSKalk_J_IIIField;

        private KwotyPozycji rZiSKalk_J_IVField;

        private KwotyPozycji rZiSKalk_J_VField;


        /// <summary>
        /// Marked ignored so that the serializer maps only KwotaAString to the KwotaA element.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA
        {
            get { return kwotaAField; }
            set { kwotaAField = value; }
        }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Output is fixed-point with two decimals regardless of the thread culture: 10
                // becomes "10.00" and 99.999 becomes "100.00".
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    kwotaAField = result;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB
        {
            get { return kwotaBField; }
            set { kwotaBField = value; }
        }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                // Pinning InvariantCulture means the dot is always the decimal point, whatever the
                // machine's culture. A failed parse leaves the field untouched.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    kwotaBField = result;
                }
            }
        }

        [XmlIgnore]
        public decimal KwotaB1
        {
            get { return kwotaB1Field; }
            set { kwotaB1Field = value; }
        }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    kwotaB1Field = result;
                }
            }
        }

        // Add this method to conditionally serialize KwotaB1
        public bool ShouldSerializeKwotaB1String()
        {
            // Only KwotaB1 has such a check; a zero hides it, while KwotaA and KwotaB stay in the
            // output.
            return KwotaB1 != 0;
        }

        [XmlElement("J_I")]
        public RZiSKalk_J_I RZiSKalk_J_I
        {
            get { return rZiSKalk_J_IField; }
            set { rZiSKalk_J_IField = value; }
        }

        [XmlElement("J_II")]
        public RZiSKalk_J_II RZiSKalk_J_II
        {
            get { return rZiSKalk_J_IIField; }
            set { rZiSKalk_J_IIField = value; }
        }

        [XmlElement("J_III")]
        public RZiSKalk_J_III RZiSKalk_J_III
        {
            get { return rZiSKalk_J_IIIField; }
            set { rZiSKalk_J_IIIField = value; }
        }

        [XmlElement("J_IV")]
        public KwotyPozycji RZiSKalk_J_IV
        {
            get { return rZiSKalk_J_IVField; }
            set { rZiSKalk_J_IVField = value; }
        }

        [XmlElement("J_V")]
        public KwotyPozycji RZiSKalk_J_V
        {
            get { return rZiSKalk_J_VField; }
            set { rZiSKalk_J_VField = value; }
        }
    }
}
