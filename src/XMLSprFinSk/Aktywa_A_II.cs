/*
 * Carries three amounts, two KwotyPozycji sub-items and three detail lists between code and XML
 * via XmlSerializer, in the same pattern as Aktywa_A_I. Reading an element runs a string setter,
 * which parses the text and keeps the previous value on bad input. Writing runs the matching
 * getter, which formats the shared decimal to two places. Detail lists and sub-items are bare
 * references owned by the caller.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace XMLSprFinSk
{
    /// <summary>
    /// Members are declared as list 1, Aktywa_A_II_1, list 2, Aktywa_A_II_2, list 3. No Order is
    /// set, so the output order rests on the serializer's member order.
    /// </summary>
    public class Aktywa_A_II
    {

        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private KwotyPozycji aktywa_A_II_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji aktywa_A_II_2Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        /// <summary>
        /// XmlIgnore keeps this decimal out of the XML, so only the string property produces the
        /// KwotaA element.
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
            // Values with more than two places are rounded on output: 1.234 is written "1.23", so
            // reading the file back may not give the exact decimal that was set. A value of -3.5
            // is written "-3.50".
            get { return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal s = 0;
                // A comma is read as a group separator, not a decimal mark, and currency symbols
                // or parentheses are not accepted. Any rejected text leaves kwotaAField unchanged.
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
        /// Paired with ShouldSerializeKwotaB1String below, so this element appears only for a
        /// non-zero KwotaB1.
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
        /// Reads the decimal KwotaB1, not the string. A negative value is non-zero and is therefore
        /// written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }
      

        /// <summary>
        /// Entries are written as repeated sibling elements. On reading, the serializer adds to the
        /// list this getter returns, or sets a new list if it is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this.pozycjaUszczegolawiajaca_1field; }
            set { this.pozycjaUszczegolawiajaca_1field = value; }
        }

        /// <summary>
        /// A null value leaves the Aktywa_A_II_1 element out.
        /// </summary>
        public KwotyPozycji Aktywa_A_II_1
        {
            get { return this.aktywa_A_II_1Field; }
            set { this.aktywa_A_II_1Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this.pozycjaUszczegolawiajaca_2field; }
            set { this.pozycjaUszczegolawiajaca_2field = value; }
        }

        public KwotyPozycji Aktywa_A_II_2
        {
            get { return this.aktywa_A_II_2Field; }
            set { this.aktywa_A_II_2Field = value; }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this.pozycjaUszczegolawiajaca_3field; }
            set { this.pozycjaUszczegolawiajaca_3field = value; }
        }
    }
}
