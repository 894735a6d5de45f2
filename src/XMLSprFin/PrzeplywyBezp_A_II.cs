/*
 * Maps one node with three amounts and five KwotyPozycji children, A_II_1 through A_II_5. Each
 * amount lives in a decimal field that code reaches through an XmlIgnore decimal property.
 * XmlSerializer reaches the same field through a string twin with a String suffix, which formats
 * on write and parses on read. Those string elements sit in a fixed schema namespace, while the
 * five children have no namespace setting. Only KwotaB1 is conditional:
 * ShouldSerializeKwotaB1String hides it when it equals zero.
 */
using System.Globalization;
namespace XMLSprFin
{
    public class PrzeplywyBezp_A_II
    {
		/// <summary>
		/// Amounts are stored with full decimal precision, but the XML text keeps only two places.
		/// For example, 1.234 is written as "1.23" and reads back as 1.23, so a round trip through
		/// XML can drop digits.
		/// </summary>
		private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;
		/// <summary>
		/// The five child positions are independent. Any of them may be null, in which case its
		/// element is not written.
		/// </summary>
		private KwotyPozycji przeplywyBezp_A_II_1Field;

        private KwotyPozycji przeplywyBezp_A_II_2Field;

        private KwotyPozycji przeplywyBezp_A_II_3Field;

		private KwotyPozycji przeplywyBezp_A_II_4Field;

		private KwotyPozycji przeplywyBezp_A_II_5Field;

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
                // Invariant culture fixes the decimal point as a dot whatever the thread culture,
                // so the same value yields the same text.
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = 0;
                // NumberStyles.Number allows surrounding whitespace, a leading or trailing sign, a
                // decimal point and commas as group separators, so "1,250.00" parses to 1250.
                // Exponents are not allowed, so "1e3" fails and leaves the field unchanged.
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
			// When KwotaB1 is 0 the KwotaB1 element is left out entirely. On reading, its absence
			// leaves the field at its default 0, so the omitted case and the zero case read back
			// the same.
			return KwotaB1 != 0m;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("A_II_1")]
        public KwotyPozycji PrzeplywyBezp_A_II_1
        {
            get
            {
                return this.przeplywyBezp_A_II_1Field;
            }
            set
            {
                this.przeplywyBezp_A_II_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("A_II_2")]
        public KwotyPozycji PrzeplywyBezp_A_II_2
        {
            get
            {
                return this.przeplywyBezp_A_II_2Field;
            }
            set
            {
                this.przeplywyBezp_A_II_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("A_II_3")]
        public KwotyPozycji PrzeplywyBezp_A_II_3
        {
            get
            {
                return this.przeplywyBezp_A_II_3Field;
            }
            set
            {
                this.przeplywyBezp_A_II_3Field = value;
            }
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("A_II_4")]
		public KwotyPozycji PrzeplywyBezp_A_II_4
		{
			get
			{
				return this.przeplywyBezp_A_II_4Field;
			}
			set
			{
				this.przeplywyBezp_A_II_4Field = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("A_II_5")]
		public KwotyPozycji PrzeplywyBezp_A_II_5
		{
			get
			{
				return this.przeplywyBezp_A_II_5Field;
			}
			set
			{
				this.przeplywyBezp_A_II_5Field = value;
			}
		}
	}
}
