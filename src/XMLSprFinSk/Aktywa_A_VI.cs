/*
 * Maps one balance-sheet position onto XML for XmlSerializer. Three decimal amounts are kept as
 * fields and exposed twice: as decimal properties that program code uses, and as string twins that
 * the serializer actually reads and writes. The string twins fix the text form to two decimals
 * with a dot, whatever the machine's culture, and ignore input that does not parse. After the
 * amounts, lists of detail entries alternate with KwotyPozycji sub-positions, each written as
 * child elements of this position.
 */
using System;
using System.Collections.Generic;

namespace XMLSprFinSk
{
	public class Aktywa_A_VI {
		private decimal kwotaAField;
		private decimal kwotaBField;
		private decimal kwotaB1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
		private KwotyPozycji aktywa_A_VI_1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
		private KwotyPozycji aktywa_A_VI_2Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
		
		/// <summary>
		/// Kept out of the XML, so only the formatted string twin below produces the KwotaA
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public decimal KwotaA {
			get {
				return this.kwotaAField;
			}
			set {
				this.kwotaAField = value;
			}
		}
		
		/// <summary>
		/// Writes the amount with exactly two decimals in invariant culture; for example 1234.5
		/// becomes "1234.50" and 1.239 becomes "1.24", so any further digits are lost in the XML.
		/// </summary>
		[System.Xml.Serialization.XmlElement("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAString {
			get {
				return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				decimal result;
				result = default(decimal);
				// If parsing fails, as for null or text such as "n/a", the previous amount stays
				// and no error reaches the deserializer. NumberStyles.Number accepts a sign,
				// surrounding whitespace and thousands separators, so "1,234.56" reads as 1234.56.
				if (Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) {
					this.kwotaAField = result;
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public decimal KwotaB {
			get {
				return this.kwotaBField;
			}
			set {
				this.kwotaBField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBString {
			get {
				return this.kwotaBField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				decimal result;
				result = default(decimal);
				if (Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) {
					this.kwotaBField = result;
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public decimal KwotaB1 {
			get {
				return this.kwotaB1Field;
			}
			set {
				this.kwotaB1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("KwotaB1", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1String {
			get {
				return this.kwotaB1Field.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				decimal result;
				result = default(decimal);
				if (Decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) {
					this.kwotaB1Field = result;
				}
			}
		}
		/// <summary>
		/// XmlSerializer calls this by naming convention. KwotaB1 is therefore left out of the
		/// output when it is 0, while KwotaA and KwotaB are always written, even as "0.00".
		/// </summary>
		public bool ShouldSerializeKwotaB1String() {
			return KwotaB1 != 0;
		}
		/// <summary>
		/// Each entry becomes its own PozycjaUszczegolawiajaca_1 element with no wrapping element,
		/// and a null or empty list writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
			get {
				return this.pozycjaUszczegolawiajaca_1field;
			}
			set {
				this.pozycjaUszczegolawiajaca_1field = value;
			}
		}
		
		/// <summary>
		/// Without an attribute, this serializes as a child element named Aktywa_A_VI_1, and a null
		/// value is omitted.
		/// </summary>
		public KwotyPozycji Aktywa_A_VI_1 {
			get {
				return this.aktywa_A_VI_1Field;
			}
			set {
				this.aktywa_A_VI_1Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
			get {
				return this.pozycjaUszczegolawiajaca_2field;
			}
			set {
				this.pozycjaUszczegolawiajaca_2field = value;
			}
		}
		
		public KwotyPozycji Aktywa_A_VI_2 {
			get {
				return this.aktywa_A_VI_2Field;
			}
			set {
				this.aktywa_A_VI_2Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
			get {
				return this.pozycjaUszczegolawiajaca_3field;
			}
			set {
				this.pozycjaUszczegolawiajaca_3field = value;
			}
		}
	}
}
