/*
 * Maps another node of the XML report: three decimal amounts, a plain KwotyPozycji sub-position
 * and a composite Pasywa_D_IV_2 sub-position, with three detail lists placed around them. Each
 * amount is one decimal field with two faces: a decimal property the serializer skips and a string
 * property it reads and writes with two fixed decimals. KwotaB1 appears in the output only when
 * nonzero. All other members are unchecked get/set pairs that accept null, and a null member drops
 * its element.
 */
using System.Collections.Generic;

namespace XMLSprFinSk
{
    public class Pasywa_D_IV
    {
        /// <summary>
        /// Shared by KwotaA and KwotaAString. A new instance holds 0, which is written as "0.00"
        /// because KwotaA has no ShouldSerialize hook.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji pasywa_D_IV_1Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private Pasywa_D_IV_2 pasywa_D_IV_2Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA
        {
            get { return kwotaAField;}
            set {kwotaAField = value;}
        }
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Formats with "0.00", so 42 becomes "42.00" and 1000000 becomes "1000000.00", never
            // with group separators.
            get {return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);}
            // The value is parsed with the invariant culture, so a string written with "0.00"
            // parses the same under any locale.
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
            // NumberStyles.Number also accepts comma group separators, so "12,000.5" stores
            // 12000.5. A comma used as a decimal mark, as in "12,5", is read as a group separator
            // and gives 125.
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
        /// The serializer calls this before writing KwotaB1String and skips the element when it
        /// returns false, which happens only at exactly zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 !=  0.00M;;
        }
        /// <summary>
        /// Items are written as repeated PozycjaUszczegolawiajaca_1 siblings with no wrapper. A
        /// null or empty list adds nothing, and on read the serializer creates the list when such
        /// elements are present.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return pozycjaUszczegolawiajaca_1Field;}
            set {pozycjaUszczegolawiajaca_1Field = value;}
        }
        public KwotyPozycji Pasywa_D_IV_1
        {
            get { return pasywa_D_IV_1Field;}
            set {pasywa_D_IV_1Field = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return pozycjaUszczegolawiajaca_2Field;}
            set {pozycjaUszczegolawiajaca_2Field = value;}
        }
        /// <summary>
        /// Sub-position 2 is the composite Pasywa_D_IV_2, with its own amounts and lists, while
        /// sub-position 1 is a plain KwotyPozycji.
        /// </summary>
        public Pasywa_D_IV_2 Pasywa_D_IV_2
        {
            get { return pasywa_D_IV_2Field;}
            set {pasywa_D_IV_2Field = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return pozycjaUszczegolawiajaca_3Field;}
            set {pozycjaUszczegolawiajaca_3Field = value;}
        }
    }
}
