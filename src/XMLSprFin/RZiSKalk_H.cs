/*
 * Represents one block of an XML document as three decimal amounts plus three nested KwotyPozycji
 * records named H_I, H_II and H_III, ready for XmlSerializer. Every read and write of an amount
 * lands on a single decimal field: the decimal property serves code and the string property serves
 * the serializer. Deserializing sets the fields through the string setters, and serializing reads
 * them through the string getters.
 */
using System.Globalization;
using System.Xml;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class RZiSKalk_H
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        /// <summary>
        /// Stays 0 unless set. The ShouldSerialize check below reads it through KwotaB1, so a zero
        /// here keeps the element out of the XML.
        /// </summary>
        private decimal kwotaB1Field;

        private KwotyPozycji rZiSKalk_H_IField;

        private KwotyPozycji rZiSKalk_H_IIField;

        private KwotyPozycji rZiSKalk_H_IIIField;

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
                // Always returns a non-null string, so the KwotaA element is written even for a
                // fresh object, as "0.00".
                return kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result;
                // On a failed parse the setter returns quietly and the field keeps its earlier
                // value, so bad input shows up only as an unchanged amount, which is 0 on a new
                // object.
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
            // For KwotaB1 = 0.5 this is true and "0.50" is written; for 0 or 0.00 it is false and
            // the element is omitted.
            return KwotaB1 != 0;
        }

        /// <summary>
        /// The serializer skips a null child, so leaving any of these unset omits its element.
        /// </summary>
        [XmlElement("H_I")]
        public KwotyPozycji RZiSKalk_H_I
        {
            get { return rZiSKalk_H_IField; }
            set { rZiSKalk_H_IField = value; }
        }

        [XmlElement("H_II")]
        public KwotyPozycji RZiSKalk_H_II
        {
            get { return rZiSKalk_H_IIField; }
            set { rZiSKalk_H_IIField = value; }
        }

        [XmlElement("H_III")]
        public KwotyPozycji RZiSKalk_H_III
        {
            get { return rZiSKalk_H_IIIField; }
            set { rZiSKalk_H_IIIField = value; }
        }
    }
}
