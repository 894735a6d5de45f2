/*
 * Maps one node that carries three amounts and two KwotyPozycji children, A_I_1 and A_I_2. Code
 * reads and sets the amounts as decimals through KwotaA, KwotaB and KwotaB1, which XmlSerializer
 * ignores. The serializer goes through the matching string properties instead, which format and
 * parse the same fields in invariant culture. The three amount elements are qualified with a fixed
 * schema namespace, while the two children carry no namespace setting. KwotaB1 is emitted only
 * when nonzero, but KwotaA and KwotaB are always emitted, as "0.00" if never set.
 */
using System.Globalization;
namespace XMLSprFin
{
    public class PrzeplywyBezp_A_I
    {
		/// <summary>
		/// Each decimal field is the only store for its amount and is shared by the decimal and
		/// string properties, so a write through either is visible to the other.
		/// </summary>
		private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;
		private KwotyPozycji przeplywyBezp_A_I_1Field;

        private KwotyPozycji przeplywyBezp_A_I_2Field;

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
                // Format "0.00" gives exactly two decimals with a dot and no group separators: 12
                // becomes "12.00" and 1234.567 becomes "1234.57".
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = 0;
                // If parsing fails, as for null, empty or non-numeric text, the field keeps its
                // previous value, which is 0 on a freshly deserialized object.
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
			// XmlSerializer calls this by name before writing KwotaB1String. Decimal equality
			// ignores scale, so 0.00 is treated as zero and omitted as well.
			return KwotaB1 != 0m;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("A_I_1")]
        public KwotyPozycji PrzeplywyBezp_A_I_1
        {
            get
            {
                return this.przeplywyBezp_A_I_1Field;
            }
            set
            {
                this.przeplywyBezp_A_I_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("A_I_2")]
        public KwotyPozycji PrzeplywyBezp_A_I_2
        {
            get
            {
                return this.przeplywyBezp_A_I_2Field;
            }
            set
            {
                this.przeplywyBezp_A_I_2Field = value;
            }
        }
    }
}
