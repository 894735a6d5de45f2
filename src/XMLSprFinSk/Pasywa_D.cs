/*
 * Serializes a node with three amounts and four nested sub-items of types Pasywa_D_I to
 * Pasywa_D_IV, each preceded and followed by detail lists, five in all. XmlSerializer walks into
 * each non-null sub-item using that type's own members, so this class only holds references to
 * them. Amounts pass through string properties: the getter formats the shared decimal as invariant
 * two-decimal text, and the setter parses it back, keeping the old value when parsing fails.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    /// <summary>
    /// There is no constructor: all lists and sub-items start null and all amounts start at 0. A
    /// fresh instance therefore writes only KwotaA and KwotaB, both as "0.00".
    /// </summary>
    public class Pasywa_D
    {

        /// <summary>
        /// Read by KwotaA, and written by both KwotaA and the KwotaAString setter.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private Pasywa_D_I pasywa_D_IField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private Pasywa_D_II pasywa_D_IIField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private Pasywa_D_III pasywa_D_IIIField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

        private Pasywa_D_IV pasywa_D_IVField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;



        /// <summary>
        /// The decimal side of the pair. XmlIgnore stops it from producing an element of its own.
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
            // Negative values keep their sign: -0.4 is written "-0.40".
            get { return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal s = 0;
                // Parsing is culture-independent, so the same file reads the same on any machine.
                // "1,000" gives 1000, and "1.5E2" is rejected because exponents are not allowed.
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

        /// <summary>
        /// This element appears in the output only when KwotaB1 is non-zero, through the method
        /// below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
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
        /// Compares the decimal, so setting KwotaB1String to "0.00" also suppresses the element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }
      


        /// <summary>
        /// Entries are emitted as sibling PozycjaUszczegolawiajaca_1 elements just before
        /// Pasywa_D_I. When reading, entries found in the XML are added to this list, which is
        /// created if null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1field; }
            set { this.pozycjaUszczegolawiajaca_1field = value; }
        }

        /// <summary>
        /// Typed as Pasywa_D_I, so the subtree under this element follows that type's members, and
        /// a null value omits it.
        /// </summary>
        public Pasywa_D_I Pasywa_D_I
        {
            get { return this.pasywa_D_IField; }
            set { this.pasywa_D_IField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2field; }
            set { this.pozycjaUszczegolawiajaca_2field = value; }
        }

        public Pasywa_D_II Pasywa_D_II
        {
            get { return this.pasywa_D_IIField; }
            set { this.pasywa_D_IIField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this.pozycjaUszczegolawiajaca_3field; }
            set { this.pozycjaUszczegolawiajaca_3field = value; }
        }

        public Pasywa_D_III Pasywa_D_III
        {
            get { return this.pasywa_D_IIIField; }
            set { this.pasywa_D_IIIField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get { return this.pozycjaUszczegolawiajaca_4field; }
            set { this.pozycjaUszczegolawiajaca_4field = value; }
        }

        /// <summary>
        /// The last nested sub-item; only list 5 follows it.
        /// </summary>
        public Pasywa_D_IV Pasywa_D_IV
        {
            get { return this.pasywa_D_IVField; }
            set { this.pasywa_D_IVField = value; }
        }

        /// <summary>
        /// The closing detail list of this node.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get { return this.pozycjaUszczegolawiajaca_5field; }
            set { this.pozycjaUszczegolawiajaca_5field = value; }
        }

    }
}
