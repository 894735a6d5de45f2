/*
 * Describes one assets position as properties ready for XmlSerializer: three money amounts, then
 * five groups of detail entries with four KwotyPozycji sub-positions between them. Each amount is
 * stored once as a decimal and surfaced twice, through a decimal property for calculations and a
 * string property the serializer uses. Writing gives invariant-culture text with two decimals, and
 * reading parses the same form but keeps the old value when the text does not parse. Only KwotaB1
 * can be left out of the output, and only when it is zero.
 */
using System;
using System.Collections.Generic;

namespace XMLSprFinSk
{
	public class Aktywa_A_V_3_C {
		private decimal kwotaAField;
		private decimal kwotaBField;
		private decimal kwotaB1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
		private KwotyPozycji aktywa_A_V_3_C_1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
		private KwotyPozycji aktywa_A_V_3_C_2Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
		private KwotyPozycji aktywa_A_V_3_C_3Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
		private KwotyPozycji aktywa_A_V_3_C_4Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
		
		/// <summary>
		/// A view of kwotaAField that the serializer cannot see, used by code rather than by the
		/// XML.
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
		/// Rounds to two places on output; for example 3.14159m becomes "3.14" and 8m becomes
		/// "8.00".
		/// </summary>
		[System.Xml.Serialization.XmlElement("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAString {
			get {
				return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				decimal result;
				result = default(decimal);
				// On a failed parse the setter does nothing. The deserializer then raises no error
				// for a bad amount, and the field keeps 0 or its prior value.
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
		
		/// <summary>
		/// Two-decimal invariant output as for KwotaA, so 0.1m gives "0.10".
		/// </summary>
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
		
		/// <summary>
		/// The KwotaB1 element is written only when ShouldSerializeKwotaB1String below allows it.
		/// </summary>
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
		/// XmlSerializer reads this convention method. Because it tests the decimal property,
		/// setting KwotaB1 to 0 in code is enough to suppress the element.
		/// </summary>
		public bool ShouldSerializeKwotaB1String() {
			return KwotaB1 != 0;
		}
		/// <summary>
		/// Entries serialize as sibling PozycjaUszczegolawiajaca_1 elements, and deserialization
		/// appends to this list, creating it if it is null.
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
		/// Untagged, so it is serialized under the name Aktywa_A_V_3_C_1 and omitted when null.
		/// </summary>
		public KwotyPozycji Aktywa_A_V_3_C_1 {
			get {
				return this.aktywa_A_V_3_C_1Field;
			}
			set {
				this.aktywa_A_V_3_C_1Field = value;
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
		
		public KwotyPozycji Aktywa_A_V_3_C_2 {
			get {
				return this.aktywa_A_V_3_C_2Field;
			}
			set {
				this.aktywa_A_V_3_C_2Field = value;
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
		
		/// <summary>
		/// The third of the four sub-positions.
		/// </summary>
		public KwotyPozycji Aktywa_A_V_3_C_3 {
			get {
				return this.aktywa_A_V_3_C_3Field;
			}
			set {
				this.aktywa_A_V_3_C_3Field = value;
			}
		}
		
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
			get {
				return this.pozycjaUszczegolawiajaca_4field;
			}
			set {
				this.pozycjaUszczegolawiajaca_4field = value;
			}
		}
		
		public KwotyPozycji Aktywa_A_V_3_C_4 {
			get {
				return this.aktywa_A_V_3_C_4Field;
			}
			set {
				this.aktywa_A_V_3_C_4Field = value;
			}
		}
		
		/// <summary>
		/// The final detail group; only its position after Aktywa_A_V_3_C_4 inside this element
		/// separates it from the same-named groups in the other position classes.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
			get {
				return this.pozycjaUszczegolawiajaca_5field;
			}
			set {
				this.pozycjaUszczegolawiajaca_5field = value;
			}
		}
	}
}
