/*
 * Maps one node with three amounts and one KwotyPozycji child, written as element G_1. Each amount
 * has a decimal field, shown to code through an XmlIgnore decimal property. XmlSerializer sees the
 * same field through a string property that formats with two decimals in invariant culture and
 * parses leniently back. Amount elements are placed in a fixed schema namespace, while the child
 * has no namespace setting. KwotaB1 is skipped when zero, and the other two amounts never are.
 */
using System.Globalization;
namespace XMLSprFin
{
    public class PrzeplywyBezp_G
    {
		/// <summary>
		/// Fields default to 0, which is the value an amount keeps when its element is absent.
		/// </summary>
		private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;
		/// <summary>
		/// Element name G_1 is set by the attribute on its property, which is named with _I.
		/// Renaming the property leaves the XML unchanged.
		/// </summary>
		private KwotyPozycji przeplywyBezp_G_IField;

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
                // Rounding applies only to the text: 0.456 is written as "0.46" while the field
                // keeps 0.456.
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = 0;
                // A leading plus sign is accepted, so "+3.5" stores 3.5 and is written back as
                // "3.50". Unparseable text leaves the field untouched.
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
			// Returning false here makes XmlSerializer omit the KwotaB1 element. A negative value
			// still counts as nonzero and is written.
			return KwotaB1 != 0m;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("G_1")]
        public KwotyPozycji PrzeplywyBezp_G_I
        {
            get
            {
                return this.przeplywyBezp_G_IField;
            }
            set
            {
                this.przeplywyBezp_G_IField = value;
            }
        }
    }
}
