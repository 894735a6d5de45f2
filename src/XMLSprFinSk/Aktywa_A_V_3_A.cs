/*
 * Holds one position of the assets side as a tree that XmlSerializer turns into XML and back. It
 * has three amounts, then five lists of detail entries interleaved with four KwotyPozycji
 * sub-positions. Each amount lives in one decimal field reached through two properties: code works
 * with the decimal one, while the serializer only sees the string one, which formats on write and
 * parses on read. Parsing uses invariant culture, so the XML always has a dot as its decimal
 * separator whatever the host culture, and bad text leaves the stored amount untouched.
 */
using System;
using System.Collections.Generic;

namespace XMLSprFinSk
{
	public class Aktywa_A_V_3_A {
		private decimal kwotaAField;
		private decimal kwotaBField;
		private decimal kwotaB1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
		private KwotyPozycji aktywa_A_V_3_A_1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
		private KwotyPozycji aktywa_A_V_3_A_2Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
		private KwotyPozycji aktywa_A_V_3_A_3Field;	
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
		private KwotyPozycji aktywa_A_V_3_A_4Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
		
		/// <summary>
		/// Hidden from XmlSerializer. Setting it changes what KwotaAString emits, because both
		/// share kwotaAField.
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
		/// The "0.00" pattern pads and rounds to two places: 0 gives "0.00" and 99.999 gives
		/// "100.00".
		/// </summary>
		[System.Xml.Serialization.XmlElement("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAString {
			get {
				return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				decimal result;
				result = default(decimal);
				// A failed parse returns false and the assignment is skipped, so a malformed
				// KwotaA element silently yields 0 on a fresh object, or whatever value was set
				// earlier.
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
		/// KwotaB carries the same explicit namespace as KwotaA, while the detail lists and
		/// sub-positions give no namespace of their own.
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
		/// XmlSerializer finds this through the ShouldSerialize prefix plus the property name.
		/// Returning false for a zero KwotaB1 drops that element entirely, so a zero KwotaB1 and an
		/// absent one both read back as 0.
		/// </summary>
		public bool ShouldSerializeKwotaB1String() {
			return KwotaB1 != 0;
		}
		/// <summary>
		/// Written as repeated PozycjaUszczegolawiajaca_1 siblings directly inside this element. On
		/// reading, XmlSerializer adds entries to the list, creating it first if it is null.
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
		/// The first of four sub-positions; a null reference emits no Aktywa_A_V_3_A_1 element.
		/// </summary>
		public KwotyPozycji Aktywa_A_V_3_A_1 {
			get {
				return this.aktywa_A_V_3_A_1Field;
			}
			set {
				this.aktywa_A_V_3_A_1Field = value;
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
		
		public KwotyPozycji Aktywa_A_V_3_A_2 {
			get {
				return this.aktywa_A_V_3_A_2Field;
			}
			set {
				this.aktywa_A_V_3_A_2Field = value;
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
		
		public KwotyPozycji Aktywa_A_V_3_A_3 {
			get {
				return this.aktywa_A_V_3_A_3Field;
			}
			set {
				this.aktywa_A_V_3_A_3Field = value;
			}
		}
		
		/// <summary>
		/// The element names PozycjaUszczegolawiajaca_1 to _5 repeat in every position class here,
		/// so only their place inside the enclosing element tells them apart.
		/// </summary>
		[System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
			get {
				return this.pozycjaUszczegolawiajaca_4field;
			}
			set {
				this.pozycjaUszczegolawiajaca_4field = value;
			}
		}
		
		public KwotyPozycji Aktywa_A_V_3_A_4 {
			get {
				return this.aktywa_A_V_3_A_4Field;
			}
			set {
				this.aktywa_A_V_3_A_4Field = value;
			}
		}
		
		/// <summary>
		/// This last detail list comes after the fourth sub-position. Keep the property order,
		/// since the serializer normally writes members in declaration order and reordering them
		/// changes the element sequence.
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
