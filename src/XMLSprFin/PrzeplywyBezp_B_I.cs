/*
 * Maps one node with three amounts, KwotaA, KwotaB and KwotaB1, and four children: B_I_1, B_I_2
 * and B_I_4 of type KwotyPozycji, and B_I_3 of its own type. Callers use the decimal amount
 * properties, which XmlSerializer skips. The serializer works on the string counterparts instead,
 * which convert the same fields with two-decimal invariant formatting and lenient parsing. The
 * amount elements belong to a fixed schema namespace, and KwotaB1 is written only when it is not
 * zero. When an amount element is absent on reading, its decimal stays 0.
 */
using System.Globalization;
namespace XMLSprFin
{
    public class PrzeplywyBezp_B_I
    {
		private decimal kwotaAField;

        private decimal kwotaBField;

        private decimal kwotaB1Field;
		private KwotyPozycji przeplywyBezp_B_I_1Field;

        private KwotyPozycji przeplywyBezp_B_I_2Field;

        /// <summary>
        /// B_I_3 is the only child here mapped to a dedicated type rather than KwotyPozycji, so its
        /// structure is defined by that type.
        /// </summary>
        private PrzeplywyBezp_B_I_3 przeplywyBezp_B_I_3Field;

		private KwotyPozycji przeplywyBezp_B_I_4Field;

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
                // Negative amounts keep their sign: -45.5 is written as "-45.50".
                return this.kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = 0;
                // Parsing accepts a trailing sign as well as a leading one, so "45.5-" and "-45.5"
                // both store -45.5. Text that fails to parse is ignored, and the field keeps
                // whatever it held before.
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
                // KwotaB is written even at zero, as "0.00", because this class has no
                // ShouldSerialize method for it.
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
			// The check goes through the KwotaB1 property, so a value set either as a decimal or
			// through parsed text controls whether the element appears.
			return KwotaB1 != 0m;
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("B_I_1")]
        public KwotyPozycji PrzeplywyBezp_B_I_1
        {
            get
            {
                return this.przeplywyBezp_B_I_1Field;
            }
            // Setters store the given reference as is, and a null child is omitted when writing.
            set
            {
                this.przeplywyBezp_B_I_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("B_I_2")]
        public KwotyPozycji PrzeplywyBezp_B_I_2
        {
            get
            {
                return this.przeplywyBezp_B_I_2Field;
            }
            set
            {
                this.przeplywyBezp_B_I_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("B_I_3")]
        public PrzeplywyBezp_B_I_3 PrzeplywyBezp_B_I_3
        {
            get
            {
                return this.przeplywyBezp_B_I_3Field;
            }
            set
            {
                this.przeplywyBezp_B_I_3Field = value;
            }
        }

		/// <remarks/>
		[System.Xml.Serialization.XmlElement("B_I_4")]
		public KwotyPozycji PrzeplywyBezp_B_I_4
		{
			get
			{
				return this.przeplywyBezp_B_I_4Field;
			}
			set
			{
				this.przeplywyBezp_B_I_4Field = value;
			}
		}
	}
}
