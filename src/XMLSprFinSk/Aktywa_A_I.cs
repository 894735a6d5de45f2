/*
 * Models one node of a financial-statement tree for XmlSerializer: three decimal amounts and four
 * sub-item values, interleaved with lists of detail entries. Each amount is one private decimal
 * reached through two properties. The decimal property is ignored by the serializer, and its
 * string twin is serialized, so code works in decimals while the XML carries invariant two-decimal
 * text. Lists and sub-items are plain get/set properties with no checks, and a null one is simply
 * not written. KwotaB1 is dropped from the output when it is zero; KwotaA and KwotaB never are.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    /// <summary>
    /// No member sets an Order, so the serializer's member order decides the element sequence, and
    /// moving declarations can reorder the XML.
    /// </summary>
    public class Aktywa_A_I
    {

        /// <summary>
        /// Shared by KwotaA and KwotaAString. It starts at 0, so a missing KwotaA element
        /// deserializes as 0.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        /// <summary>
        /// Detail list 1 comes before Aktywa_A_I_1, and list N follows sub-item N-1, so list 5 sits
        /// after the last sub-item.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji aktywa_A_I_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji aktywa_A_I_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private KwotyPozycji aktywa_A_I_3Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

        private KwotyPozycji aktywa_A_I_4Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;


        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get { return this.kwotaAField; }
            set { this.kwotaAField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Writes fixed two decimals with a dot and no grouping: 1234.567 gives "1234.57",
            // 1234567.8 gives "1234567.80" and 0 gives "0.00".
            get { return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal s = 0;
                // NumberStyles.Number accepts surrounding spaces, a sign, a dot decimal point and
                // comma group separators, but no exponent: "1,234.50" gives 1234.50 and "1e3"
                // fails. On failure, including a null value, the field keeps its old value rather
                // than throwing or being zeroed.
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
        /// XmlSerializer finds this method by name, ShouldSerialize plus the property name, and
        /// skips the KwotaB1 element when it returns false. Renaming either side silently breaks
        /// the pairing.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            // Only an exact zero is skipped: 0.001 is still written, as "0.00".
            return this.KwotaB1 != 0;
        }
      

        /// <summary>
        /// XmlElement on a list flattens it: each entry becomes its own PozycjaUszczegolawiajaca_1
        /// element with no wrapper, and a null or empty list writes nothing. These elements name no
        /// namespace, unlike the amounts above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1field; }
            set { this.pozycjaUszczegolawiajaca_1field = value; }
        }

        /// <summary>
        /// With no attribute, the element is named after the property, and a null value is omitted.
        /// </summary>
        public KwotyPozycji Aktywa_A_I_1
        {
            get { return this.aktywa_A_I_1Field; }
            set { this.aktywa_A_I_1Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2field; }
            set { this.pozycjaUszczegolawiajaca_2field = value; }
        }

        public KwotyPozycji Aktywa_A_I_2
        {
            get { return this.aktywa_A_I_2Field; }
            set { this.aktywa_A_I_2Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this.pozycjaUszczegolawiajaca_3field; }
            set { this.pozycjaUszczegolawiajaca_3field = value; }
        }

        public KwotyPozycji Aktywa_A_I_3
        {
            get { return this.aktywa_A_I_3Field; }
            set { this.aktywa_A_I_3Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get { return this.pozycjaUszczegolawiajaca_4field; }
            set { this.pozycjaUszczegolawiajaca_4field = value; }
        }

        public KwotyPozycji Aktywa_A_I_4
        {
            get { return this.aktywa_A_I_4Field; }
            set { this.aktywa_A_I_4Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get { return this.pozycjaUszczegolawiajaca_5field; }
            set { this.pozycjaUszczegolawiajaca_5field = value; }
        }
    }
}
