/*
 * Maps a smaller node of the same XML report, used as the D member of Pasywa_D_III_3. It holds
 * three decimal amounts and two KwotyPozycji sub-positions, with three detail lists placed before,
 * between and after them. Each amount lives in one decimal field, exposed as a decimal property
 * the serializer ignores and as a string property it uses, formatted to two decimals with the
 * invariant culture. KwotaB1 is written only when nonzero.
 */
using System.Collections.Generic;

namespace XMLSprFinSk
{
    public class Pasywa_D_III_3_D
    {
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji pasywa_D_III_3_D_1Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private KwotyPozycji pasywa_D_III_3_D_2Field;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        /// <summary>
        /// Code reads and writes this decimal while the serializer ignores it and uses
        /// KwotaAString, so both views share kwotaAField.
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
            // Output always has exactly two decimals: 0.1 becomes "0.10" and 7.129 becomes "7.13".
            get {return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);}
            // On read, text such as " -12.5 " parses, spaces and sign included, to -12.5. Text
            // that does not parse leaves the field unchanged, which is still 0 if it was never
            // set.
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
        /// Serializer hook that returns false only for an exact zero, so KwotaB1 is omitted then;
        /// 0.001 still writes "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 !=  0.00M;;
        }
        /// <summary>
        /// Each list item becomes a repeated PozycjaUszczegolawiajaca_1 element with no wrapper. A
        /// null list emits nothing, and on read the serializer builds the list when such elements
        /// appear.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return pozycjaUszczegolawiajaca_1Field;}
            set {pozycjaUszczegolawiajaca_1Field = value;}
        }
        /// <summary>
        /// A null sub-position is left out of the XML, since no IsNullable is set.
        /// </summary>
        public KwotyPozycji Pasywa_D_III_3_D_1
        {
            get { return pasywa_D_III_3_D_1Field;}
            set {pasywa_D_III_3_D_1Field = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return pozycjaUszczegolawiajaca_2Field;}
            set {pozycjaUszczegolawiajaca_2Field = value;}
        }
        public KwotyPozycji Pasywa_D_III_3_D_2
        {
            get { return pasywa_D_III_3_D_2Field;}
            set {pasywa_D_III_3_D_2Field = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return pozycjaUszczegolawiajaca_3Field;}
            set {pozycjaUszczegolawiajaca_3Field = value;}
        }
    }
}
