/*
 * Maps part A of RZiSKalk: three decimal amounts plus three KwotyPozycji sub-parts. Each amount is
 * one decimal field that code reaches through a decimal property and the XML serializer reaches
 * through a string property fixed at two decimals with the invariant culture. KwotaB1 is written
 * only when nonzero, and the sub-parts are unchecked get/set pairs whose null values drop their
 * elements.
 */
namespace XMLSprFinSk
{
    public class RZiSKalk_A
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_A_JField;

        private KwotyPozycji rZiSKalk_A_IField;

        private KwotyPozycji rZiSKalk_A_IIField;
        /// <summary>
        /// Hidden from the serializer; setting KwotaA to 10.5 makes KwotaAString return "10.50".
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA
        {
            get { return kwotaAField;}
            set {kwotaAField = value;}
        }
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get {return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);}
            set {decimal result = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)){this.kwotaAField = result;}}
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB
        {
            get { return kwotaBField;}
            set {kwotaBField = value;}
        }
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get {return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);}
            // Parsing accepts a sign, spaces, a decimal point and comma grouping under the
            // invariant culture, so "1,000" stores 1000, and text that does not parse keeps the
            // old amount.
            set {decimal result = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)){this.kwotaBField = result;}}
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1
        {
            get { return kwotaB1Field;}
            set {kwotaB1Field = value;}
        }
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get {return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);}
            set {decimal result = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)){this.kwotaB1Field = result;}}
        }
        /// <summary>
        /// The serializer skips KwotaB1String whenever this returns false, that is, only when
        /// KwotaB1 is exactly 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 !=  0.00M;;
        }

        /// <summary>
        /// The sub-parts carry no attributes, so their elements are named A_J, A_I and A_II after
        /// the properties and follow member order, which puts A_J before A_I.
        /// </summary>
        public KwotyPozycji A_J
        {
            get { return rZiSKalk_A_JField;}
            set {rZiSKalk_A_JField = value;}
        }

        public KwotyPozycji A_I
        {
            get { return rZiSKalk_A_IField;}
            set {rZiSKalk_A_IField = value;}
        }

        public KwotyPozycji A_II
        {
            get { return rZiSKalk_A_IIField;}
            set {rZiSKalk_A_IIField = value;}
        }
    }
}
