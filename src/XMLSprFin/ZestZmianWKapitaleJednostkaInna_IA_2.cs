/*
 * Binds one statement-of-changes block to XML through XmlSerializer and follows the same pattern
 * as its sibling blocks. Amounts A, B and B1 are decimals that the serializer skips. Each has a
 * string twin that it does write, formatted with two fixed decimals in invariant culture. Parsing
 * on read goes through the same twins, so the decimal and the XML text always share a single
 * field. Between the amounts and the end sit three detail lists and two child blocks, IA_2_1 with
 * its own type and IA_2_2 typed as KwotyPozycji. Only KwotaB1 can drop out of the output: it is
 * written only when it is non-zero.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFin{
public partial class ZestZmianWKapitaleJednostkaInna_IA_2{

		/// <summary>
		/// One field per amount serves both the decimal property and its string twin. On a new
		/// instance every amount is 0 until it is set.
		/// </summary>
		private decimal kwotaAField;

		private decimal kwotaBField;

		private decimal kwotaB1Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

		private ZestZmianWKapitaleJednostkaInna_IA_2_1 zestZmianWKapitaleJednostkaInna_IA_2_1Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

		private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_2_2Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

		/// <summary>
		/// The serializer ignores this property. Application code should read and write amounts
		/// here, not through the string form.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal KwotaA{
			get{ 
				return this.kwotaAField;			}
			set{				
				this.kwotaAField = value;			}
		}
		[System.Xml.Serialization.XmlElementAttribute("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaAString {
			get {
				// For example, -42m is written as "-42.00", and 0 is written as "0.00", so KwotaA
				// is present in the output even when it was never set.
				return kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal kwota;
				kwota = 0;
				// If parsing fails or the value is null, kwotaAField keeps its prior value. kwota =
				// 0 is discarded in that case, so a bad value never resets the amount.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out kwota)) {
					kwotaAField = kwota;
				}
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal KwotaB{
			get{ 
				return this.kwotaBField;			}
			set{				
				this.kwotaBField = value;			}
		}
		[System.Xml.Serialization.XmlElementAttribute("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaBString {
			get {
				// This format does not depend on the thread culture, so a locale whose decimal
				// separator is a comma still produces a point here, as in 7.1 becoming "7.10".
				return kwotaBField.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal kwota;
				kwota = 0;
				// Same rules as the other amounts: surrounding whitespace and a leading or
				// trailing sign are allowed, and "(5)" fails because parentheses are not part of
				// NumberStyles.Number. Text that does not parse leaves kwotaBField unchanged.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out kwota)) {
					kwotaBField = kwota;
				}
			}
		}
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal KwotaB1{
			get{ 
				return this.kwotaB1Field;			}
			set{				
				this.kwotaB1Field = value;			}
		}
		[System.Xml.Serialization.XmlElementAttribute("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
		public string KwotaB1String {
			get {
				return kwotaB1Field.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal kwota;
				kwota = 0;
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out kwota)) {
					kwotaB1Field = kwota;
				}
			}
		}
		/// <summary>
		/// The serializer runs this check before writing KwotaB1String. Because it tests the
		/// decimal, a value of 0.00 still counts as zero and the element is dropped.
		/// </summary>
		public bool ShouldSerializeKwotaB1String(){
			if(this.KwotaB1 != 0) {
				return true;
			} else {
				return false;
			}
		}
		
		/// <summary>
		/// The serializer writes each list entry as a separate PozycjaUszczegolawiajaca_1 element
		/// at this level. Nothing is written when the list is null or has no entries.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
			get {
				return this.pozycjaUszczegolawiajaca_1field;
			}
			set {
				this.pozycjaUszczegolawiajaca_1field = value;
			}
		}

		/// <summary>
		/// Nested block serialized under the name IA_2_1. When it is null, nothing is written for
		/// it.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_2_1")]
		public ZestZmianWKapitaleJednostkaInna_IA_2_1 ZestZmianWKapitaleJednostkaInna_IA_2_1 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_2_1Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_2_1Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
			get {
				return this.pozycjaUszczegolawiajaca_2field;
			}
			set {
				this.pozycjaUszczegolawiajaca_2field = value;
			}
		}
		
		/// <summary>
		/// Holds the IA_2_2 element with the shared KwotyPozycji type. When this is null, the
		/// element is omitted.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_2_2")]
		public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_2_2 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_2_2Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_2_2Field = value;
			}
		}

		/// <summary>
		/// Last detail list of the block, written as repeated PozycjaUszczegolawiajaca_3 elements
		/// with no wrapper.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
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
