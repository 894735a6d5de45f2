/*
 * Maps one block of a financial-statement XML document onto an object that XmlSerializer reads and
 * writes: three amounts, three lists of detail items and two nested child blocks. Each amount is
 * held once as a decimal. Code uses the decimal property, and a paired string property carries the
 * same value in the XML. When writing, the string getters format the decimals with two decimal
 * places in invariant culture. When reading, the string setters parse the element text back into
 * the same fields. KwotaB1 is written only when it is non-zero, while KwotaA and KwotaB are always
 * written, as "0.00" if never set.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFin{
public partial class ZestZmianWKapitaleJednostkaInna_IA_1{

		/// <summary>
		/// Shared by KwotaA and KwotaAString, so a change through either shows in the other: after
		/// KwotaA = 3m, KwotaAString returns "3.00".
		/// </summary>
		private decimal kwotaAField;

		private decimal kwotaBField;

		private decimal kwotaB1Field;

		/// <summary>
		/// Null on a new instance until assigned or filled by deserialization, so code that adds
		/// items must create the list first.
		/// </summary>
		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

		private ZestZmianWKapitaleJednostkaInna_IA_1_1 zestZmianWKapitaleJednostkaInna_IA_1_1Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

		private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_1_2Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

		/// <summary>
		/// Ignored by the serializer so the amount is not written twice; KwotaAString is the form
		/// that goes into the XML.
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
				// The custom "0.00" format always gives exactly two decimals and no group
				// separator, whatever the machine culture: 1234.5 becomes "1234.50" and 1234.567
				// becomes "1234.57".
				return kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal kwota;
				kwota = 0;
				// NumberStyles.Number lets the invariant comma act as a thousands separator, so
				// "1,234.50" reads as 1234.50 but "12,5" reads as 125, not 12.5. Exponent text
				// such as "1E3" fails, and so do null, empty and out-of-range text, leaving
				// kwotaAField as it was.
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
				return kwotaBField.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal kwota;
				kwota = 0;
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
		/// XmlSerializer finds this method by its ShouldSerialize naming convention and calls it
		/// before writing KwotaB1String. A zero amount, including 0.00, returns false, so no
		/// KwotaB1 element is written.
		/// </summary>
		public bool ShouldSerializeKwotaB1String(){
			if(this.KwotaB1 != 0) {
				return true;
			} else {
				return false;
			}
		}
		
		/// <summary>
		/// A list marked with XmlElement is written with no wrapper: each item becomes its own
		/// PozycjaUszczegolawiajaca_1 element. A null or empty list writes nothing.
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
		/// Written as element IA_1_1 without an explicit namespace, unlike the Kwota elements. When
		/// this is null, the element is left out.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_1_1")]
		public ZestZmianWKapitaleJednostkaInna_IA_1_1 ZestZmianWKapitaleJednostkaInna_IA_1_1 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_1_1Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_1_1Field = value;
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
		/// This slot uses the general KwotyPozycji type rather than a block type of its own.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_1_2")]
		public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_1_2 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_1_2Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_1_2Field = value;
			}
		}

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
