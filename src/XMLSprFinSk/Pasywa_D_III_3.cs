/*
 * Maps one node of a nested XML report onto an object: three decimal amounts, nine sub-positions
 * (eight KwotyPozycji and one composite Pasywa_D_III_3_D) and ten detail lists placed before,
 * between and after them. Each amount is stored once in a decimal field and reached two ways. Code
 * uses a decimal property that the serializer ignores. The serializer reads and writes a string
 * property that formats to two decimals with the invariant culture. KwotaB1 is written only when
 * nonzero, through the ShouldSerialize hook. Every other member is an unchecked get/set pair, so
 * null is accepted and simply leaves that element out of the output.
 */
using System.Collections.Generic;

namespace XMLSprFinSk
{
    public class Pasywa_D_III_3
    {
        /// <summary>
        /// Backing store shared by KwotaA and KwotaAString. It starts at 0, so when no KwotaA
        /// element is read it stays 0 and is written back as "0.00".
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// The detail lists start null and nothing here creates them, so a caller must assign a
        /// list before calling Add through the property. On read, the serializer builds the list
        /// when matching elements appear.
        /// </summary>
        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;

        private KwotyPozycji pasywa_D_III_3_AField;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;

        private KwotyPozycji pasywa_D_III_3_BField;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;

        private KwotyPozycji pasywa_D_III_3_CField;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;

        /// <summary>
        /// Unlike the other sub-positions, D is the composite Pasywa_D_III_3_D type, which has its
        /// own amounts and detail lists, rather than a KwotyPozycji.
        /// </summary>
        private Pasywa_D_III_3_D pasywa_D_III_3_DField;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;

        private KwotyPozycji pasywa_D_III_3_EField;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6Field;

        private KwotyPozycji pasywa_D_III_3_FField;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_7Field;

        private KwotyPozycji pasywa_D_III_3_GField;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_8Field;

        private KwotyPozycji pasywa_D_III_3_HField;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_9Field;

        private KwotyPozycji pasywa_D_III_3_IField;

        private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_10Field;
        /// <summary>
        /// Hidden from XML so the amount is not written twice; KwotaAString below is the serialized
        /// form of the same field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA
        {
            get { return kwotaAField;}
            set {kwotaAField = value;}
        }
        /// <summary>
        /// The amount elements carry an explicit definitions namespace, while the list and
        /// sub-position elements in this class set none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // The custom format rounds to two places and adds no group separator: 1234.567 becomes
            // "1234.57", 1500 becomes "1500.00" and -2.5 becomes "-2.50".
            get {return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);}
            // Parsing uses the invariant culture, like the getter, and on a failed or empty
            // parse the field keeps its previous value instead of being zeroed.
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
            // NumberStyles.Number accepts surrounding spaces, a leading or trailing sign, a
            // decimal point and comma group separators, so "1,234.50" stores 1234.50. Exponent
            // forms such as "1E3" are rejected and leave the field as it was.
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
        /// XmlSerializer calls ShouldSerialize plus a property name to decide whether to write that
        /// property, so KwotaB1 is left out when it is exactly zero. KwotaA and KwotaB have no such
        /// hook and are always written, even as "0.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // The test is on the unrounded value: 0.004 is not zero, so the element is written,
            // yet it formats as "0.00".
            return this.KwotaB1 !=  0.00M;;
        }
        /// <summary>
        /// XmlElement on a list writes each item as its own sibling PozycjaUszczegolawiajaca_1
        /// element with no wrapper, and a null or empty list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return pozycjaUszczegolawiajaca_1Field;}
            set {pozycjaUszczegolawiajaca_1Field = value;}
        }
        /// <summary>
        /// With no attribute, the element takes the property name Pasywa_D_III_3_A. No Order is
        /// set, so element order comes from the member order the serializer finds, which in
        /// practice is declaration order; reordering properties here can reorder the XML.
        /// </summary>
        public KwotyPozycji Pasywa_D_III_3_A
        {
            get { return pasywa_D_III_3_AField;}
            set {pasywa_D_III_3_AField = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return pozycjaUszczegolawiajaca_2Field;}
            set {pozycjaUszczegolawiajaca_2Field = value;}
        }
        public KwotyPozycji Pasywa_D_III_3_B
        {
            get { return pasywa_D_III_3_BField;}
            set {pasywa_D_III_3_BField = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return pozycjaUszczegolawiajaca_3Field;}
            set {pozycjaUszczegolawiajaca_3Field = value;}
        }
        public KwotyPozycji Pasywa_D_III_3_C
        {
            get { return pasywa_D_III_3_CField;}
            set {pasywa_D_III_3_CField = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get { return pozycjaUszczegolawiajaca_4Field;}
            set {pozycjaUszczegolawiajaca_4Field = value;}
        }
        public Pasywa_D_III_3_D Pasywa_D_III_3_D
        {
            get { return pasywa_D_III_3_DField;}
            set {pasywa_D_III_3_DField = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get { return pozycjaUszczegolawiajaca_5Field;}
            set {pozycjaUszczegolawiajaca_5Field = value;}
        }
        public KwotyPozycji Pasywa_D_III_3_E
        {
            get { return pasywa_D_III_3_EField;}
            set {pasywa_D_III_3_EField = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
        {
            get { return pozycjaUszczegolawiajaca_6Field;}
            set {pozycjaUszczegolawiajaca_6Field = value;}
        }
        public KwotyPozycji Pasywa_D_III_3_F
        {
            get { return pasywa_D_III_3_FField;}
            set {pasywa_D_III_3_FField = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_7")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7
        {
            get { return pozycjaUszczegolawiajaca_7Field;}
            set {pozycjaUszczegolawiajaca_7Field = value;}
        }
        public KwotyPozycji Pasywa_D_III_3_G
        {
            get { return pasywa_D_III_3_GField;}
            set {pasywa_D_III_3_GField = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_8")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8
        {
            get { return pozycjaUszczegolawiajaca_8Field;}
            set {pozycjaUszczegolawiajaca_8Field = value;}
        }
        public KwotyPozycji Pasywa_D_III_3_H
        {
            get { return pasywa_D_III_3_HField;}
            set {pasywa_D_III_3_HField = value;}
        }
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_9")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_9
        {
            get { return pozycjaUszczegolawiajaca_9Field;}
            set {pozycjaUszczegolawiajaca_9Field = value;}
        }
        public KwotyPozycji Pasywa_D_III_3_I
        {
            get { return pasywa_D_III_3_IField;}
            set {pasywa_D_III_3_IField = value;}
        }
        /// <summary>
        /// The last detail list closes the sequence after sub-position I, so ten lists alternate
        /// with nine positions and a list sits at both ends.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_10")]
        public List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_10
        {
            get { return pozycjaUszczegolawiajaca_10Field;}
            set {pozycjaUszczegolawiajaca_10Field = value;}
        }
    }
}
