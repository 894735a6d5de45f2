/*
 * Maps the second sub-position of Pasywa_D_IV in the same layout as the other nodes: three decimal
 * amounts and two KwotyPozycji sub-positions, with three detail lists interleaved among them. The
 * serializer sees the amounts only through their string properties, which print two decimals with
 * the invariant culture and parse back with NumberStyles.Number. It sees KwotaB1 only when it is
 * nonzero.
 */
using System.Collections.Generic;

namespace XMLSprFinSk
{
    public class Pasywa_D_IV_2
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji pasywa_D_IV_2_1Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private KwotyPozycji pasywa_D_IV_2_2Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        /// <summary>
        /// XmlIgnore keeps this decimal out of the XML. The KwotaA element comes from KwotaAString,
        /// which reads the same field.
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
            // Rounding happens only in the output string: 99.999 stays 99.999 in the field but is
            // written as "100.00".
            get {return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);}
            // Parsing uses the invariant culture, so "3.50" stores 3.50 on any machine, while a
            // locale-style "3,50" is read with the comma as a group separator and stores 350.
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
        /// Returns false only for exactly zero, which makes the serializer skip KwotaB1. A negative
        /// amount such as -1 is still written as "-1.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 !=  0.00M;;
        }
        /// <summary>
        /// Items serialize as repeated PozycjaUszczegolawiajaca_1 siblings without a wrapper
        /// element; a null or empty list adds nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return pozycjaUszczegolawiajaca_1Field;}
            set {pozycjaUszczegolawiajaca_1Field = value;}
        }
        /// <summary>
        /// The element name is the property name, and a null value leaves the element out.
        /// </summary>
        public KwotyPozycji Pasywa_D_IV_2_1
        {
            get { return pasywa_D_IV_2_1Field;}
            set {pasywa_D_IV_2_1Field = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return pozycjaUszczegolawiajaca_2Field;}
            set {pozycjaUszczegolawiajaca_2Field = value;}
        }
        public KwotyPozycji Pasywa_D_IV_2_2
        {
            get { return pasywa_D_IV_2_2Field;}
            set {pasywa_D_IV_2_2Field = value;}
        }
        /// <summary>
        /// The third list follows the last sub-position, so the sequence is list, position, list,
        /// position, list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return pozycjaUszczegolawiajaca_3Field;}
            set {pozycjaUszczegolawiajaca_3Field = value;}
        }
    }
}
