/*
 * Carries one assets position between objects and XML through XmlSerializer. It is laid out as
 * three amounts followed by five detail lists alternating with four KwotyPozycji sub-positions.
 * Every amount is one decimal field with a decimal property for code and a string property for the
 * serializer. The string side formats with two decimals and a dot and parses in invariant culture,
 * so output does not depend on the host's regional settings, and unparseable text in an amount
 * element is dropped without an exception.
 */
using System;
using System.Collections.Generic;

namespace XMLSprFinSk
{
	public class Aktywa_A_V_3_B {
		private decimal kwotaAField;
		private decimal kwotaBField;
		private decimal kwotaB1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
		private KwotyPozycji aktywa_A_V_3_B_1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
		private KwotyPozycji aktywa_A_V_3_B_2Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
		private KwotyPozycji aktywa_A_V_3_B_3Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
		private KwotyPozycji aktywa_A_V_3_B_4Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
		
		/// <summary>
		/// Ignored by the serializer. It shares kwotaAField with KwotaAString, so a value set here
		/// is exactly what gets written.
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
		
		[System.Xml.Serialization.XmlElement("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAString {
			// For example, 2500m gives "2500.00" and -12.5m gives "-12.50"; no thousands separator
			// is emitted.
			get {
				return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				decimal result;
				result = default(decimal);
				// NumberStyles.Number lets "  1,000.5 " read as 1000.5. Exponent and currency
				// forms such as "1e3" are rejected and leave kwotaAField as it was.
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
				// Same rule as for KwotaA: only a successful parse overwrites the field.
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
		/// With KwotaB1 equal to 0 the serializer omits the KwotaB1 element, while any nonzero
		/// value, negative included, is written.
		/// </summary>
		public bool ShouldSerializeKwotaB1String() {
			return KwotaB1 != 0;
		}
		/// <summary>
		/// XmlElement on a list gives flat repetition: three entries produce three
		/// PozycjaUszczegolawiajaca_1 elements and no container.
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
		/// Having no attribute, the element takes the property name Aktywa_A_V_3_B_1 and is skipped
		/// when null.
		/// </summary>
		public KwotyPozycji Aktywa_A_V_3_B_1 {
			get {
				return this.aktywa_A_V_3_B_1Field;
			}
			set {
				this.aktywa_A_V_3_B_1Field = value;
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
		
		public KwotyPozycji Aktywa_A_V_3_B_2 {
			get {
				return this.aktywa_A_V_3_B_2Field;
			}
			set {
				this.aktywa_A_V_3_B_2Field = value;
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
		/// The third sub-position, written between the third and fourth detail lists.
		/// </summary>
		public KwotyPozycji Aktywa_A_V_3_B_3 {
			get {
				return this.aktywa_A_V_3_B_3Field;
			}
			set {
				this.aktywa_A_V_3_B_3Field = value;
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
		
		public KwotyPozycji Aktywa_A_V_3_B_4 {
			get {
				return this.aktywa_A_V_3_B_4Field;
			}
			set {
				this.aktywa_A_V_3_B_4Field = value;
			}
		}
		
		/// <summary>
		/// The fifth detail list closes the element; a null list adds nothing to the output.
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
