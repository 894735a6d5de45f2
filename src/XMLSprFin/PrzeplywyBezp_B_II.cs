/*
 * Maps one node holding three amounts and four children: B_II_1, B_II_2 and B_II_4 as
 * KwotyPozycji, and B_II_3 as its own nested type. Each amount is kept once in a decimal field and
 * exposed twice. Code sees it as an XmlIgnore decimal, and XmlSerializer sees it as a string that
 * formats with two decimals on write and parses on read. Amount elements are qualified with a
 * fixed schema namespace, while the child elements carry none of their own. KwotaB1 is left out
 * when zero.
 */
using System.Globalization;
namespace XMLSprFin
{
    public class PrzeplywyBezp_B_II
    {
		/// <summary>
		/// The three decimal fields start at 0, so an amount whose element is missing from the
		/// input reads back as 0.
		/// </summary>
		private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;
		private KwotyPozycji przeplywyBezp_B_II_1Field;

        private KwotyPozycji przeplywyBezp_B_II_2Field;

        /// <summary>
        /// B_II_3 uses its own type, unlike the other three children, so its element content
        /// follows that type's mapping.
        /// </summary>
        private PrzeplywyBezp_B_II_3 przeplywyBezp_B_II_3Field;

		private KwotyPozycji przeplywyBezp_B_II_4Field;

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
                // Values with more than two decimals are rounded for output only. The stored field
                // is unchanged, so 10.999 is written as "11.00" while KwotaA still returns 10.999.
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = 0;
                // Whitespace around the number is accepted, so "  7 " stores 7 and is written back
                // as "7.00". "1e3" fails because exponents are not allowed, leaving the field as
                // it was.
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
			// XmlSerializer finds this method by its name, ShouldSerialize plus the property name.
			// Renaming KwotaB1String without renaming this method stops the element from being
			// suppressed.
			return KwotaB1 != 0m;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("B_II_1")]
        public KwotyPozycji PrzeplywyBezp_B_II_1
        {
            get
            {
                return this.przeplywyBezp_B_II_1Field;
            }
            set
            {
                this.przeplywyBezp_B_II_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("B_II_2")]
        public KwotyPozycji PrzeplywyBezp_B_II_2
        {
            get
            {
                return this.przeplywyBezp_B_II_2Field;
            }
            set
            {
                this.przeplywyBezp_B_II_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("B_II_3")]
        public PrzeplywyBezp_B_II_3 PrzeplywyBezp_B_II_3
        {
            get
            {
                return this.przeplywyBezp_B_II_3Field;
            }
            set
            {
                this.przeplywyBezp_B_II_3Field = value;
            }
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("B_II_4")]
		public KwotyPozycji PrzeplywyBezp_B_II_4
		{
			get
			{
				return this.przeplywyBezp_B_II_4Field;
			}
			set
			{
				this.przeplywyBezp_B_II_4Field = value;
			}
		}
	}
}
