/*
 * Serializes the deepest shown level of a nested position with XmlSerializer. It holds three
 * amounts and then alternates four detail lists with three KwotyPozycji elements:
 * PozycjaUszczegolawiajaca_1, IA_4_1_A_1, PozycjaUszczegolawiajaca_2, IA_4_1_A_2,
 * PozycjaUszczegolawiajaca_3, IA_4_1_A_3, PozycjaUszczegolawiajaca_4. Element order follows
 * declaration order, so a detail list stays between the same two positions only while the
 * properties keep their places. Amounts are decimals exposed to XML through string twins with
 * fixed two-decimal invariant text. KwotaB1 is skipped when zero.
 */
namespace XMLSprFinSk
{
    public class ZestZmianWKapitale_IA_4_1_A
    {
        /// <summary>
        /// Shared store for KwotaA and KwotaAString; whichever is set last wins.
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        /// <summary>
        /// The first of three KwotyPozycji children. Like the lists, all three are null on a new
        /// object and then produce no element.
        /// </summary>
        private KwotyPozycji ZestZmianWKapitale_IA_4_1_A_1Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

        private KwotyPozycji ZestZmianWKapitale_IA_4_1_A_2Field;

        /// <summary>
        /// The third and fourth lists, like the first two, start null because nothing initializes
        /// them.
        /// </summary>
        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

        private KwotyPozycji ZestZmianWKapitale_IA_4_1_A_3Field;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

        /// <summary>
        /// The serializer skips this decimal and writes the KwotaA element from KwotaAString
        /// instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaA
        {
            get
            {
                return this.kwotaAField;
            }
            set
            {
                this.kwotaAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Produces text such as "99.90" for 99.9 or "-0.50" for -0.5: always two decimals,
                // a dot, and no group separator.
                return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                // Accepts invariant text with optional spaces, sign, decimal point and comma group
                // separators. When parsing fails, the setter returns silently and keeps the prior
                // amount.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out p))
                {
                    this.kwotaAField = p;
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

        [System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out p))
                {
                    this.kwotaBField = p;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal KwotaB1
        {
            get
            {
                return this.kwotaB1Field;
            }
            set
            {
                this.kwotaB1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal p = 0;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out p))
                {
                    this.kwotaB1Field = p;
                }
            }
        }
        /// <summary>
        /// XmlSerializer uses this to decide whether KwotaB1String is written; only a nonzero
        /// KwotaB1 appears in the XML.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return this.KwotaB1 != 0;
        }

        /// <summary>
        /// The first detail group; its items become sibling PozycjaUszczegolawiajaca_1 elements
        /// placed before IA_4_1_A_1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        /// <summary>
        /// Written as IA_4_1_A_1, between the first and second detail lists.
        /// </summary>
        public KwotyPozycji IA_4_1_A_1
        {
            get
            {
                return this.ZestZmianWKapitale_IA_4_1_A_1Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_4_1_A_1Field = value;
            }
        }

        /// <summary>
        /// The items sit between IA_4_1_A_1 and IA_4_1_A_2 in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        /// <summary>
        /// Written as IA_4_1_A_2, between the second and third detail lists; omitted when null.
        /// </summary>
        public KwotyPozycji IA_4_1_A_2
        {
            get
            {
                return this.ZestZmianWKapitale_IA_4_1_A_2Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_4_1_A_2Field = value;
            }
        }

        /// <summary>
        /// The items sit between IA_4_1_A_2 and IA_4_1_A_3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }

        /// <summary>
        /// Written as IA_4_1_A_3 under its property name, before the last detail list.
        /// </summary>
        public KwotyPozycji IA_4_1_A_3
        {
            get
            {
                return this.ZestZmianWKapitale_IA_4_1_A_3Field;
            }
            set
            {
                this.ZestZmianWKapitale_IA_4_1_A_3Field = value;
            }
        }

        /// <summary>
        /// The trailing detail group; a null or empty list adds no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }
    }

}
