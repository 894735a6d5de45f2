/*
 * Converts one block of a financial-statement XML document between objects and XML with
 * XmlSerializer. Each of the three amounts appears twice: as a decimal that code uses, and as a
 * string that the serializer writes and reads. The string side formats the shared field as "0.00"
 * in invariant culture and parses incoming text into it. If parsing fails, the field keeps its
 * value. The block also holds three lists of detail items and two child blocks, IA_4_1 and IA_4_2,
 * each written only when it is set. KwotaB1 alone is dropped from the output when its value is
 * zero.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFin{
public partial class ZestZmianWKapitaleJednostkaInna_IA_4{

		private decimal kwotaAField;

		private decimal kwotaBField;

		/// <summary>
		/// Shared by KwotaB1 and KwotaB1String. Its value also decides, through
		/// ShouldSerializeKwotaB1String, whether the KwotaB1 element is written.
		/// </summary>
		private decimal kwotaB1Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

		private ZestZmianWKapitaleJednostkaInna_IA_4_1 zestZmianWKapitaleJednostkaInna_IA_4_1Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

		private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_4_2Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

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
				// Gives exactly two decimals with a point in every culture: 15 becomes "15.00" and
				// 2.345 becomes "2.35", so a third decimal does not reach the XML.
				return kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal kwota;
				kwota = 0;
				// A failed parse or null input keeps the old value rather than storing the
				// discarded 0 from kwota.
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
				// As with KwotaA, a zero amount is still written, as "0.00".
				return kwotaBField.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal kwota;
				kwota = 0;
				// NumberStyles.Number allows whitespace, a sign, a decimal point and comma group
				// separators, so " -1,000.25 " gives -1000.25. Text that fails, including null,
				// leaves kwotaBField as it was.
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
				// For this amount, a failed parse that keeps 0 also keeps the element out of the
				// output, because of the ShouldSerialize check below.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out kwota)) {
					kwotaB1Field = kwota;
				}
			}
		}
		/// <summary>
		/// Found by XmlSerializer through the ShouldSerialize naming convention for KwotaB1String.
		/// Returning false when KwotaB1 is 0 suppresses the element.
		/// </summary>
		public bool ShouldSerializeKwotaB1String(){
			if(this.KwotaB1 != 0) {
				return true;
			} else {
				return false;
			}
		}
		
		/// <summary>
		/// Each item is written as a separate PozycjaUszczegolawiajaca_1 element directly inside
		/// this block. When the list is null or empty, nothing is written.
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
		/// Nested block written under IA_4_1. Leaving it null omits the element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_4_1")]
		public ZestZmianWKapitaleJednostkaInna_IA_4_1 ZestZmianWKapitaleJednostkaInna_IA_4_1 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_4_1Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_4_1Field = value;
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
		/// Uses the shared KwotyPozycji type for element IA_4_2, which is absent from the output
		/// when null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_4_2")]
		public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_4_2 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_4_2Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_4_2Field = value;
			}
		}

		/// <summary>
		/// Last list in the block. Its items are written as repeated PozycjaUszczegolawiajaca_3
		/// elements.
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
