/*
 * Provides an XmlSerializer mapping for one block of the equity-changes statement. The block holds
 * three amounts, detail lists and the child blocks IA_3_1 and IA_3_2. The serializer never writes
 * a decimal amount directly. It goes through string properties that format the amount as "0.00" in
 * invariant culture and parse it back with NumberStyles.Number. Both forms share a backing field,
 * so an amount set in code appears in the XML and an amount read from XML appears in code. KwotaB1
 * is left out of the output when it is zero, and every other amount is always written.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFin{
public partial class ZestZmianWKapitaleJednostkaInna_IA_3{

		/// <summary>
		/// Backs KwotaA and KwotaAString. A parse failure on deserialization leaves the default of
		/// 0 in place.
		/// </summary>
		private decimal kwotaAField;

		private decimal kwotaBField;

		/// <summary>
		/// Unlike the other two amounts, this one controls whether its own element appears: see
		/// ShouldSerializeKwotaB1String.
		/// </summary>
		private decimal kwotaB1Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

		private ZestZmianWKapitaleJednostkaInna_IA_3_1 zestZmianWKapitaleJednostkaInna_IA_3_1Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

		private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_3_2Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

		/// <summary>
		/// Skipped by XmlSerializer. KwotaAString carries this amount in the XML under the element
		/// name KwotaA.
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
				// Two fixed decimals in invariant culture: 1000 becomes "1000.00" and 0.005
				// becomes "0.01".
				return kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal kwota;
				kwota = 0;
				// TryParse returns false for null, empty text and values beyond the decimal range,
				// and in those cases the assignment is skipped. Because the invariant comma counts
				// as a group separator, "3,50" becomes 350.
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
				// Text that does not parse leaves kwotaBField untouched, and a later valid value
				// still replaces it.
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
		/// XmlSerializer calls this method by name before writing KwotaB1String. It returns true
		/// only for a non-zero amount, so 0 writes no KwotaB1 element.
		/// </summary>
		public bool ShouldSerializeKwotaB1String(){
			if(this.KwotaB1 != 0) {
				return true;
			} else {
				return false;
			}
		}
		
		/// <summary>
		/// XmlElement on a list writes each entry as a separate PozycjaUszczegolawiajaca_1 element
		/// with no wrapper. A null list adds nothing.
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
		/// Child block written as IA_3_1 with no explicit namespace, so it does not take the
		/// namespace given on the Kwota elements.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_3_1")]
		public ZestZmianWKapitaleJednostkaInna_IA_3_1 ZestZmianWKapitaleJednostkaInna_IA_3_1 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_3_1Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_3_1Field = value;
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
		/// Typed as the general KwotyPozycji. When this is null, the IA_3_2 element is omitted.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_3_2")]
		public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_3_2 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_3_2Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_3_2Field = value;
			}
		}

		/// <summary>
		/// Final detail list of this block. It stays null on a new instance until it is assigned.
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
