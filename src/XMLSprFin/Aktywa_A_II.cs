/*
 * Models a tree node of the same shape as the other amount-bearing classes: three decimal amounts
 * exposed to XmlSerializer as formatted strings, plus three children. The first child is the
 * nested Aktywa_A_II_1, which has its own amounts and five KwotyPozycji items, and the other two
 * children are KwotyPozycji. When the XML is read, each string setter parses its text into the
 * decimal field that the matching decimal property exposes to code. When it is written, the
 * getters format those fields back.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Aktywa_A_II
    {
        /// <summary>
        /// Backing store shared by KwotaA and KwotaAString, so a change through either one is seen
        /// by the other.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private Aktywa_A_II_1 aktywa_A_II_1Field;

        private KwotyPozycji aktywa_A_II_2Field;

        private KwotyPozycji aktywa_A_II_3Field;
        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaA
        {
            get
            {
                return kwotaAField;
            }
            set
            {
                kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Rounds to two places on output only; the field keeps full precision, so 7.125
                // set through KwotaA stays 7.125 in memory even though the XML shows two decimals.
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            // When the text does not parse, the assignment is skipped without an error, so a
            // malformed KwotaA element deserializes as 0 on a fresh instance.
            set { if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal out_result)) this.kwotaAField = out_result; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB
        {
            get
            {
                return kwotaBField;
            }
            set
            {
                kwotaBField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set { if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal out_result)) this.kwotaBField = out_result; }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal KwotaB1
        {
            get
            {
                return kwotaB1Field;
            }
            set
            {
                kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Def" +
            "inicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set { if (Decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal out_result)) this.kwotaB1Field = out_result; }
        }

        /// <summary>
        /// Compares the exact decimal, so 0.004 counts as nonzero and is written as "0.00", while
        /// 0.00 is omitted.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;

        }

        /// <summary>
        /// The property type matches the child class, so XmlSerializer builds an Aktywa_A_II_1 with
        /// its own amounts when it reads this element.
        /// </summary>
        public Aktywa_A_II_1 Aktywa_A_II_1
        {
            get
            {
                return aktywa_A_II_1Field;
            }
            set
            {
                aktywa_A_II_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_II_2
        {
            get
            {
                return aktywa_A_II_2Field;
            }
            set
            {
                aktywa_A_II_2Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_II_3
        {
            get
            {
                return aktywa_A_II_3Field;
            }
            set
            {
                aktywa_A_II_3Field = value;
            }
        }
    }
}
