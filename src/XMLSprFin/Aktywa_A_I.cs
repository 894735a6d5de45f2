/*
 * Holds one node of a financial-statement tree that XmlSerializer reads and writes: three monetary
 * amounts plus four child items of type KwotyPozycji. Each amount sits in a decimal field, and the
 * serializer sees it only through a paired string property. That property formats the value on
 * output and parses it on input, as an element in the namespace given in its attribute. The
 * KwotaB1 element is left out when its value is zero, while the child items are plain references
 * that the caller assigns.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace XMLSprFin
{
    public class Aktywa_A_I
    {
        /// <summary>
        /// Decimal holds values such as 0.10 exactly, unlike double; on a new instance the field is
        /// 0, which KwotaAString writes as "0.00".
        /// </summary>
        private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;

        private KwotyPozycji aktywa_A_I_1Field;

        private KwotyPozycji aktywa_A_I_2Field;

        private KwotyPozycji aktywa_A_I_3Field;

        private KwotyPozycji aktywa_A_I_4Field;
        /// <summary>
        /// Hidden from XmlSerializer, so the KwotaA element comes only from KwotaAString; calling
        /// code reads and writes this decimal form.
        /// </summary>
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
                // Two fixed decimals in the invariant culture: 1234.5 gives "1234.50" and 12.3456
                // gives "12.35", with a dot separator and no grouping whatever the machine locale.
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            // NumberStyles.Number allows a sign, surrounding spaces, a dot and comma grouping, so
            // "1,234.50" gives 1234.50; null, empty, non-numeric or out-of-range text fails
            // TryParse and keeps the earlier value rather than throwing.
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
        /// XmlSerializer calls ShouldSerialize plus the property name, so a zero KwotaB1 drops its
        /// element, while KwotaA and KwotaB are always written.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;

        }

        /// <summary>
        /// A null child is left out of the XML by XmlSerializer; the element takes the property
        /// name.
        /// </summary>
        public KwotyPozycji Aktywa_A_I_1
        {
            get
            {
                return aktywa_A_I_1Field;
            }
            set
            {
                aktywa_A_I_1Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_I_2
        {
            get
            {
                return aktywa_A_I_2Field;
            }
            set
            {
                aktywa_A_I_2Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_I_3
        {
            get
            {
                return aktywa_A_I_3Field;
            }
            set
            {
                aktywa_A_I_3Field = value;
            }
        }

        public KwotyPozycji Aktywa_A_I_4
        {
            get
            {
                return aktywa_A_I_4Field;
            }
            set
            {
                aktywa_A_I_4Field = value;
            }
        }
    }
}
