using System.Collections.Generic;
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    /// <summary>
    /// Members alternate list, sub-item, list, from PozycjaUszczegolawiajaca_1 to
    /// PozycjaUszczegolawiajaca_9. With no Order attributes, shifting a declaration can shift where
    /// its element lands.
    /// </summary>
    public class Pasywa_A
    {

    /// <summary>
    /// Defaults to 0. KwotaA and KwotaB are written even then, as "0.00".
    /// </summary>
    private decimal kwotaAField;

    private decimal kwotaBField;

    /// <summary>
    /// Unlike the other two amounts, a zero here produces no element, through
    /// ShouldSerializeKwotaB1String.
    /// </summary>
    private decimal kwotaB1Field;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

    private KwotyPozycji pasywa_A_IField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

    /// <summary>
    /// Has its own type, so the XML under this element follows Pasywa_A_II's members rather than
    /// KwotyPozycji's.
    /// </summary>
    private Pasywa_A_II pasywa_A_IIField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

    private Pasywa_A_III pasywa_A_IIIField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

    private Pasywa_A_IV pasywa_A_IVField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;

    private KwotyPozycji pasywa_A_VField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6field;

    private KwotyPozycji pasywa_A_VIField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_7field;

    private KwotyPozycji pasywa_A_VIIField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_8field;

    private KwotyPozycji pasywa_A_VIIIField;

    private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_9field;

       


        /// <summary>
        /// The decimal view of the amount. An assignment here is seen immediately by KwotaAString,
        /// since both use kwotaAField.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get { return this.kwotaAField; }
            set { this.kwotaAField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // InvariantCulture keeps a dot decimal on any machine: 1500 is written "1500.00",
            // never with a group separator or a comma decimal.
            get { return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal s = 0;
                // Surrounding whitespace and a leading or trailing sign are accepted, so " -12.30
                // " and "12.30-" both give -12.30. Text such as "abc", an empty element or a
                // number beyond the decimal range is ignored, and the old value stays.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out s))
                {
                    this.kwotaAField = s;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]

        public decimal KwotaB
        {
            get
            {
                return this.kwotaBField;
            }
            set
            {
                this.kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal s = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out s))
                {
                    this.kwotaBField = s;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get { return this.kwotaB1Field; }
            set { this.kwotaB1Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            // Uses the same two-decimal invariant format as KwotaAString, so 0.5 becomes "0.50".
            get { return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal s = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out s))
                {
                    this.kwotaB1Field = s;
                }
            }
        }

        /// <summary>
        /// XmlSerializer consults this before writing KwotaB1String. The name must stay
        /// ShouldSerialize plus that property name for the check to take effect.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }
     

        /// <summary>
        /// Each list entry becomes its own PozycjaUszczegolawiajaca_1 element directly under this
        /// node, and null and empty lists give identical output. Reading back yields a list only if
        /// at least one such element was present; otherwise the field stays null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1field; }
            set { this.pozycjaUszczegolawiajaca_1field = value; }
        }

        /// <summary>
        /// The element is named Pasywa_A_I after the property, and a null value omits it.
        /// </summary>
        public KwotyPozycji Pasywa_A_I
        {
            get { return this.pasywa_A_IField; }
            set { this.pasywa_A_IField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2field; }
            set { this.pozycjaUszczegolawiajaca_2field = value; }
        }

        /// <summary>
        /// A null value omits the whole Pasywa_A_II subtree.
        /// </summary>
        public Pasywa_A_II Pasywa_A_II
        {
            get { return this.pasywa_A_IIField; }
            set { this.pasywa_A_IIField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this.pozycjaUszczegolawiajaca_3field; }
            set { this.pozycjaUszczegolawiajaca_3field = value; }
        }

        public Pasywa_A_III Pasywa_A_III
        {
            get { return this.pasywa_A_IIIField; }
            set { this.pasywa_A_IIIField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get { return this.pozycjaUszczegolawiajaca_4field; }
            set { this.pozycjaUszczegolawiajaca_4field = value; }
        }

        /// <summary>
        /// Pasywa_A_IV is serialized with its own members, and a null value leaves it out.
        /// </summary>
        public Pasywa_A_IV Pasywa_A_IV
        {
            get { return this.pasywa_A_IVField; }
            set { this.pasywa_A_IVField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get { return this.pozycjaUszczegolawiajaca_5field; }
            set { this.pozycjaUszczegolawiajaca_5field = value; }
        }

        /// <summary>
        /// Sub-items V to VIII go back to the KwotyPozycji type.
        /// </summary>
        public KwotyPozycji Pasywa_A_V
        {
            get { return this.pasywa_A_VField; }
            set { this.pasywa_A_VField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
        {
            get { return this.pozycjaUszczegolawiajaca_6field; }
            set { this.pozycjaUszczegolawiajaca_6field = value; }
        }

        public KwotyPozycji Pasywa_A_VI
        {
            get { return this.pasywa_A_VIField; }
            set { this.pasywa_A_VIField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7
        {
            get { return this.pozycjaUszczegolawiajaca_7field; }
            set { this.pozycjaUszczegolawiajaca_7field = value; }
        }

        public KwotyPozycji Pasywa_A_VII
        {
            get { return this.pasywa_A_VIIField; }
            set { this.pasywa_A_VIIField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_8")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8
        {
            get { return this.pozycjaUszczegolawiajaca_8field; }
            set { this.pozycjaUszczegolawiajaca_8field = value; }
        }

        public KwotyPozycji Pasywa_A_VIII
        {
            get { return this.pasywa_A_VIIIField; }
            set { this.pasywa_A_VIIIField = value; }
        }

        /// <summary>
        /// The final detail list, after Pasywa_A_VIII, with no sub-item following it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_9")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_9
        {
            get { return this.pozycjaUszczegolawiajaca_9field; }
            set { this.pozycjaUszczegolawiajaca_9field = value; }
        }
    }
}
