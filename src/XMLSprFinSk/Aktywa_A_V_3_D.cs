/*
 * Serializes one assets position to XML and back with XmlSerializer. Three amounts come first,
 * then detail-entry lists alternating with KwotyPozycji sub-positions, five lists against four
 * sub-positions. Each amount is held in a single decimal field: a decimal property serves program
 * code, and a string property, formatted and parsed in invariant culture with two decimals, serves
 * the XML. Malformed amount text is ignored rather than reported, and a zero KwotaB1 is left out
 * of the output.
 */
using System;
using System.Collections.Generic;

namespace XMLSprFinSk
{
	public class Aktywa_A_V_3_D {
		private decimal kwotaAField;
		private decimal kwotaBField;
		private decimal kwotaB1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;
		private KwotyPozycji aktywa_A_V_3_D_1Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;
		private KwotyPozycji aktywa_A_V_3_D_2Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;
		private KwotyPozycji aktywa_A_V_3_D_3Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;
		private KwotyPozycji aktywa_A_V_3_D_4Field;
		private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;
		
		/// <summary>
		/// Not serialized; this property and KwotaAString read and write the same field.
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
		/// Emits "15.00" for 15m and "0.07" for 0.07m, whatever the current thread culture.
		/// </summary>
		[System.Xml.Serialization.XmlElement("KwotaA", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAString {
			get {
				return this.kwotaAField.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				decimal result;
				result = default(decimal);
				// The assignment happens only on success. TryParse returns false for null, empty
				// or malformed text, so those inputs keep the earlier amount.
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
		/// Same namespace and format rules as KwotaA.
		/// </summary>
		[System.Xml.Serialization.XmlElement("KwotaB", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBString {
			get {
				return this.kwotaBField.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				decimal result;
				result = default(decimal);
				// A failed parse leaves kwotaBField untouched.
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
		/// Named to match KwotaB1String so that XmlSerializer consults it; a zero amount means no
		/// KwotaB1 element is written.
		/// </summary>
		public bool ShouldSerializeKwotaB1String() {
			return KwotaB1 != 0;
		}
		/// <summary>
		/// Rendered as repeated PozycjaUszczegolawiajaca_1 elements with no wrapper; an empty or
		/// null list renders nothing.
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
		/// Serialized as the element Aktywa_A_V_3_D_1, named after the property, and absent when
		/// null.
		/// </summary>
		public KwotyPozycji Aktywa_A_V_3_D_1 {
			get {
				return this.aktywa_A_V_3_D_1Field;
			}
			set {
				this.aktywa_A_V_3_D_1Field = value;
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
		
		public KwotyPozycji Aktywa_A_V_3_D_2 {
			get {
				return this.aktywa_A_V_3_D_2Field;
			}
			set {
				this.aktywa_A_V_3_D_2Field = value;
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
		
		public KwotyPozycji Aktywa_A_V_3_D_3 {
			get {
				return this.aktywa_A_V_3_D_3Field;
			}
			set {
				this.aktywa_A_V_3_D_3Field = value;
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
		
		/// <summary>
		/// The fourth sub-position, placed between the fourth and fifth detail lists.
		/// </summary>
		public KwotyPozycji Aktywa_A_V_3_D_4 {
			get {
				return this.aktywa_A_V_3_D_4Field;
			}
			set {
				this.aktywa_A_V_3_D_4Field = value;
			}
		}
		
		/// <summary>
		/// The last member, so new properties added after it would normally be written after the
		/// fifth detail list.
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
