/*
 * Maps one node with three amounts and a single KwotyPozycji child, written as element E_1. Code
 * uses the decimal properties KwotaA, KwotaB and KwotaB1. XmlSerializer ignores them and goes
 * through the string versions, which write two-decimal invariant text and parse it back into the
 * same fields. The amount elements carry a fixed schema namespace. KwotaA and KwotaB are always
 * written, and KwotaB1 only when it is not zero.
 */
using System.Globalization;
namespace XMLSprFin
{
    public class PrzeplywyBezp_E
    {
		private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;
		/// <summary>
		/// The element name comes from the attribute, not from the property name. This field's
		/// property is therefore written as E_1 even though the property name ends in _I.
		/// </summary>
		private KwotyPozycji przeplywyBezp_E_IField;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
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

        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get
            {
                // Format "0.00" has no group separators, so 1234567.8 is written as "1234567.80".
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = 0;
                // The setter ignores text it cannot parse, including null and the empty string,
                // instead of resetting the field to 0. Commas are read as group separators, so
                // "2,000" stores 2000.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.kwotaAField = result;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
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

        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get
            {
                return this.kwotaBField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.kwotaBField = result;
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnore]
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

        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get
            {
                return this.kwotaB1Field.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = 0;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result))
                {
                    this.kwotaB1Field = result;
                }
            }
        }


		public bool ShouldSerializeKwotaB1String()
		{
			// Zero in any scale, such as 0.00, compares equal to 0m here and suppresses the
			// element.
			return KwotaB1 != 0m;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("E_1")]
        public KwotyPozycji PrzeplywyBezp_E_I
        {
            get
            {
                return this.przeplywyBezp_E_IField;
            }
            set
            {
                this.przeplywyBezp_E_IField = value;
            }
        }
    }
}
