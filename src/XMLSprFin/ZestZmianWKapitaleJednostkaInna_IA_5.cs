/*
 * Maps the largest block of the equity-changes statement to XML for XmlSerializer. It has three
 * amounts, eight detail lists and seven child blocks, IA_5_1 to IA_5_7, which alternate with the
 * lists. IA_5_3, IA_5_6 and IA_5_7 use the general KwotyPozycji type, and the other four child
 * blocks each have a type of their own. Each amount is stored in one decimal field, reached both
 * through a decimal property that the serializer ignores and through a string property that it
 * writes and reads. The string side uses the "0.00" format and NumberStyles.Number parsing, both
 * in invariant culture. An amount that fails to parse leaves its field unchanged. Of the amounts,
 * only KwotaB1 is left out when it is zero.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;

namespace XMLSprFin{
public partial class ZestZmianWKapitaleJednostkaInna_IA_5{

		/// <summary>
		/// Backing field for KwotaA and KwotaAString. It is 0 on a new instance, and that value is
		/// written as "0.00".
		/// </summary>
		private decimal kwotaAField;

		private decimal kwotaBField;

		private decimal kwotaB1Field;

		/// <summary>
		/// The eight detail lists all start as null and are filled only by assignment or by
		/// deserialization. Check for null before adding items.
		/// </summary>
		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

		private ZestZmianWKapitaleJednostkaInna_IA_5_1 zestZmianWKapitaleJednostkaInna_IA_5_1Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

		private ZestZmianWKapitaleJednostkaInna_IA_5_2 zestZmianWKapitaleJednostkaInna_IA_5_2Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

		/// <summary>
		/// One of the three child slots that use KwotyPozycji instead of a block type of their own.
		/// The others of this kind are the IA_5_6 and IA_5_7 slots.
		/// </summary>
		private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_3Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

		private ZestZmianWKapitaleJednostkaInna_IA_5_4 zestZmianWKapitaleJednostkaInna_IA_5_4Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;

		private ZestZmianWKapitaleJednostkaInna_IA_5_5 zestZmianWKapitaleJednostkaInna_IA_5_5Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6field;

		private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_6Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_7field;

		private KwotyPozycji zestZmianWKapitaleJednostkaInna_IA_5_7Field;

		private List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_8field;

		/// <summary>
		/// Ignored by XmlSerializer so the amount is written only once, through KwotaAString.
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
				// The format is fixed to two decimals and does not depend on the machine culture:
				// 99.999 becomes "100.00" and -0.5 becomes "-0.50".
				return kwotaAField.ToString("0.00", CultureInfo.InvariantCulture);
			}
			set {
				decimal kwota;
				kwota = 0;
				// Parses with invariant rules, in which the comma is a group separator, so "0,75"
				// gives 75, not 0.75. Null, empty text, exponent notation and values beyond the
				// decimal range all fail, and then kwotaAField keeps its previous value.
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
				// As with KwotaA, invalid text never overwrites kwotaBField, and the zeroed kwota is
				// simply dropped.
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
				// A failed parse leaves kwotaB1Field as it was. On a fresh instance that value is
				// 0, which also means the element will not be written on output.
				if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out kwota)) {
					kwotaB1Field = kwota;
				}
			}
		}
		/// <summary>
		/// XmlSerializer calls this method by its naming convention before writing KwotaB1String.
		/// Any zero amount, such as 0 or 0.00, returns false and drops the KwotaB1 element.
		/// </summary>
		public bool ShouldSerializeKwotaB1String(){
			if(this.KwotaB1 != 0) {
				return true;
			} else {
				return false;
			}
		}
		
		/// <summary>
		/// The list is written without a wrapper, one PozycjaUszczegolawiajaca_1 element per item.
		/// A null or empty list contributes nothing.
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
		/// First of the seven child blocks. Like the rest, it has no explicit namespace and is
		/// omitted when null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_5_1")]
		public ZestZmianWKapitaleJednostkaInna_IA_5_1 ZestZmianWKapitaleJednostkaInna_IA_5_1 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_5_1Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_5_1Field = value;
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
		/// Child block with its own type, written as IA_5_2 when it is set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_5_2")]
		public ZestZmianWKapitaleJednostkaInna_IA_5_2 ZestZmianWKapitaleJednostkaInna_IA_5_2 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_5_2Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_5_2Field = value;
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
		
		/// <summary>
		/// Written as IA_5_3 using the shared KwotyPozycji type. When this is null, the element is
		/// left out.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_5_3")]
		public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_3 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_5_3Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_5_3Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
			get {
				return this.pozycjaUszczegolawiajaca_4field;
			}
			set {
				this.pozycjaUszczegolawiajaca_4field = value;
			}
		}

		/// <summary>
		/// Child block IA_5_4 with its own type, followed by the fifth detail list.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_5_4")]
		public ZestZmianWKapitaleJednostkaInna_IA_5_4 ZestZmianWKapitaleJednostkaInna_IA_5_4 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_5_4Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_5_4Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
			get {
				return this.pozycjaUszczegolawiajaca_5field;
			}
			set {
				this.pozycjaUszczegolawiajaca_5field = value;
			}
		}

		/// <summary>
		/// Child block IA_5_5 with its own type. It is the last of the four child blocks that do
		/// not use KwotyPozycji.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_5_5")]
		public ZestZmianWKapitaleJednostkaInna_IA_5_5 ZestZmianWKapitaleJednostkaInna_IA_5_5 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_5_5Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_5_5Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
			get {
				return this.pozycjaUszczegolawiajaca_6field;
			}
			set {
				this.pozycjaUszczegolawiajaca_6field = value;
			}
		}
		
		/// <summary>
		/// First of two KwotyPozycji slots in a row, IA_5_6 and IA_5_7, separated by the seventh
		/// detail list.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_5_6")]
		public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_6 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_5_6Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_5_6Field = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 {
			get {
				return this.pozycjaUszczegolawiajaca_7field;
			}
			set {
				this.pozycjaUszczegolawiajaca_7field = value;
			}
		}
		
		/// <summary>
		/// The last child block, written as IA_5_7 when it is set.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("IA_5_7")]
		public KwotyPozycji ZestZmianWKapitaleJednostkaInna_IA_5_7 {
			get {
				return this.zestZmianWKapitaleJednostkaInna_IA_5_7Field;
			}
			set {
				this.zestZmianWKapitaleJednostkaInna_IA_5_7Field = value;
			}
		}

		/// <summary>
		/// Closing detail list of the block. Its items are written as repeated
		/// PozycjaUszczegolawiajaca_8 elements, and nothing is written when the list is null or
		/// empty.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_8")]
		public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 {
			get {
				return this.pozycjaUszczegolawiajaca_8field;
			}
			set {
				this.pozycjaUszczegolawiajaca_8field = value;
			}
		}
}

}
