/*
 * Exchanges three amounts, two KwotyPozycji sub-items and three detail lists with XmlSerializer.
 * Amounts are held as decimals and reach the XML only as invariant strings with two decimals,
 * which are parsed back leniently on read. KwotaB1 is written only when it is non-zero, so an
 * absent KwotaB1 element and a zero one read back alike.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace XMLSprFinSk
{
    /// <summary>
    /// Declared order is list 1, Pasywa_C_I, list 2, Pasywa_C_II, list 3, and no Order attribute
    /// pins it.
    /// </summary>
    public class Pasywa_C
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji pasywa_C_IField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji pasywa_C_IIField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;


        /// <summary>
        /// Setting KwotaA directly skips parsing, so any decimal is kept exactly until it is
        /// formatted for output.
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
            // Formatting rounds away places beyond two: 99.999 is written "100.00".
            get { return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal s = 0;
                // With InvariantCulture the only decimal mark is a dot. "12,50" is not read as
                // 12.50, because the comma counts as a group separator.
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
        /// The serializer checks this only when writing. On reading, a missing KwotaB1 element just
        /// leaves kwotaB1Field at 0.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }


        /// <summary>
        /// Repeated PozycjaUszczegolawiajaca_1 elements map to list entries in document order. The
        /// list reference is handed out directly, so changes made through it show up in the next
        /// serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1field; }
            set { this.pozycjaUszczegolawiajaca_1field = value; }
        }

        /// <summary>
        /// A null value omits the Pasywa_C_I element.
        /// </summary>
        public KwotyPozycji Pasywa_C_I
        {
            get { return this.pasywa_C_IField; }
            set { this.pasywa_C_IField = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2field; }
            set { this.pozycjaUszczegolawiajaca_2field = value; }
        }

        public KwotyPozycji Pasywa_C_II
        {
            get { return this.pasywa_C_IIField; }
            set { this.pasywa_C_IIField = value; }
        }

        /// <summary>
        /// The trailing detail list, after Pasywa_C_II.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this.pozycjaUszczegolawiajaca_3field; }
            set { this.pozycjaUszczegolawiajaca_3field = value; }
        }
    }
}
