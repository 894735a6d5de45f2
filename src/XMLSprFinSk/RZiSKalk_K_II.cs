/*
 * Carries three amounts and one KwotyPozycji child through XmlSerializer, laid out like
 * RZiSKalk_K_I but with the child named K_II_J. The decimal properties are what code reads and
 * writes. The string properties carry the same fields into and out of the XML as invariant-culture
 * text.
 */
namespace XMLSprFinSk
{
    public class RZiSKalk_K_II
    {

        /// <summary>
        /// These fields start at 0, so an amount that is never assigned is written as "0.00" for
        /// KwotaA and KwotaB, and is left out for KwotaB1.
        /// </summary>
        private decimal kwotaAField;
        private decimal kwotaBField;
        private decimal kwotaB1Field;
        private KwotyPozycji rZiSKalk_K_II_JField;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA { get { return kwotaAField; } set { kwotaAField = value; } }

        /// <summary>
        /// For this amount only the string property is serialized, under the element name KwotaA.
        /// The decimal KwotaA is ignored, so the value appears once.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get {
                // Negative amounts keep their sign, so -42m is written as "-42.00".
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                // NumberStyles.Number accepts surrounding spaces and a leading or trailing sign,
                // so " 7.5 " reads as 7.5 and "7.5-" reads as -7.5. An exponent such as "1E3"
                // fails, and the field is left unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out thisKwotaA))
                {
                    kwotaAField = thisKwotaA;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB { get { return kwotaBField; } set { kwotaBField = value; } }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get {
                return kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out thisKwotaA))
                {
                    kwotaBField = thisKwotaA;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1 { get { return kwotaB1Field; } set { kwotaB1Field = value; } }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get {
                return kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); ;}
            set {
                decimal thisKwotaA;
                thisKwotaA = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out thisKwotaA))
                {
                    kwotaB1Field = thisKwotaA;
                }
            }
        }

        /// <summary>
        /// Returning false only for exactly zero keeps a zero KwotaB1 out of the XML. When such XML
        /// is read back, KwotaB1 stays at its default of 0, so the value still round-trips.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // jeżeli KwotaB1 równa 0 to element nie jest dołączany do pliku XML
            return (KwotaB1 != 0.0m);
        }

        /// <summary>
        /// The child is written as element K_II_J, after the amounts, because it is declared after
        /// them.
        /// </summary>
        public KwotyPozycji K_II_J
        {
            get {
                return this.rZiSKalk_K_II_JField;
            }
            set {
                this.rZiSKalk_K_II_JField = value;
            }
        }
    }
}
