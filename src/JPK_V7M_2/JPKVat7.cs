/*
 * Supplies the purchase-register row and the sales and purchase control totals for the JPK
 * register. Every money amount is kept as a decimal? that the serializer ignores, and a string
 * twin carries it under the element's name. The twin writes invariant-culture text with exactly
 * two decimals and parses the same form back. The purchase row pairs its amounts and optional
 * fields with ShouldSerialize methods so unset values are left out; the two control classes have
 * none, so their totals are always written.
 */
namespace JPK_V7M_2
{

  public class TSprzedazCtrl
  {
    private int _LiczbaWierszySprzedazy;
    /// <summary>
    /// Nothing here counts the rows; it holds whatever the caller assigns, 0 by default, and is
    /// always written.
    /// </summary>
    public int LiczbaWierszySprzedazy { get => _LiczbaWierszySprzedazy; set => _LiczbaWierszySprzedazy = value; }
    /// <summary>
    /// Hidden from the serializer; PodatekNaleznyString carries the value into and out of the XML.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal? PodatekNalezny { get; set; }
    /// <summary>
    /// Getter: 1234.5 becomes 1234.50 and -7 becomes -7.00, with a dot and no grouping whatever the
    /// machine culture. With no ShouldSerialize method, a null amount is written as an empty
    /// element. Setter: an empty string sets null, text that fails to parse (null included) keeps
    /// the old value, and NumberStyles.Any also accepts forms such as 1,234.50.
    /// </summary>
    [System.Xml.Serialization.XmlElement("PodatekNalezny", typeof(string))]
    public string PodatekNaleznyString { get { return (PodatekNalezny.HasValue ? PodatekNalezny.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { PodatekNalezny = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { PodatekNalezny = res; } } } }

    public TSprzedazCtrl()
    {
    }
  }

  public class TZakupWiersz
  {
    private int _LpZakupu;
    private string _KodKrajuNadaniaTIN;
    /// <summary>
    /// LpZakupu is a plain int, always written, 0 if never set.
    /// </summary>
    public int LpZakupu { get => _LpZakupu; set => _LpZakupu = value; }
    public string KodKrajuNadaniaTIN { get => _KodKrajuNadaniaTIN; set => _KodKrajuNadaniaTIN = value; }

    /// <summary>
    /// Skipped for null or empty, so a supplier without a country code gets no element.
    /// </summary>
    public bool ShouldSerializeKodKrajuNadaniaTIN()
    {
      return !string.IsNullOrEmpty(KodKrajuNadaniaTIN);
    }

    private string _NrDostawcy;
    private string _NazwaDostawcy;
    private string _DowodZakupu;
    private System.DateTime _DataZakupu;
    private System.Nullable<System.DateTime> _DataWplywu;
    private string _DokumentZakupu;
    private System.Nullable<byte> _IMP;

    public string NrDostawcy { get => _NrDostawcy; set => _NrDostawcy = value; }

    public string NazwaDostawcy { get => _NazwaDostawcy; set => _NazwaDostawcy = value; }

    public string DowodZakupu { get => _DowodZakupu; set => _DowodZakupu = value; }

    /// <summary>
    /// DataType date writes only yyyy-MM-dd. DataZakupu is not nullable and is always written, as
    /// 0001-01-01 if unset; DataWplywu is written only when it has a value.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime DataZakupu { get => _DataZakupu; set => _DataZakupu = value; }

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.Nullable<System.DateTime> DataWplywu { get => _DataWplywu; set => _DataWplywu = value; }

    public bool ShouldSerializeDataWplywu()
    {
      return this.DataWplywu.HasValue;
    }

    public string DokumentZakupu { get => _DokumentZakupu; set => _DokumentZakupu = value; }

    public bool ShouldSerializeDokumentZakupu()
    {
      return !string.IsNullOrEmpty(DokumentZakupu);
    }

    public System.Nullable<byte> IMP { get => _IMP; set => _IMP = value; }

    /// <summary>
    /// IMP is written only when set; as a byte it ranges from 0 to 255.
    /// </summary>
    public bool ShouldSerializeIMP()
    {
      return IMP.HasValue;
    }

    [System.Xml.Serialization.XmlIgnore]
    public decimal? K_40 { get; set; }

    /// <summary>
    /// Writes K_40 rounded to two decimals in invariant form, for example 12.5 as 12.50. Reading an
    /// empty string sets K_40 to null, and unparseable text keeps the previous value.
    /// </summary>
    [System.Xml.Serialization.XmlElement("K_40", typeof(string))]
    public string K_40String { get { return (K_40.HasValue ? K_40.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { K_40 = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { K_40 = res; } } } }

    /// <summary>
    /// The serializer looks up ShouldSerialize by the name of the serialized member, which is
    /// K_40String, not K_40. If the two names drift apart, a null K_40 would be written as an empty
    /// element. K_41 to K_47 and ZakupVAT_Marza follow the same pairing.
    /// </summary>
    public bool ShouldSerializeK_40String()
    {
      return K_40.HasValue;
    }

    [System.Xml.Serialization.XmlIgnore()]
    public decimal? K_41 { get; set; }

    [System.Xml.Serialization.XmlElement("K_41", typeof(string))]
    public string K_41String { get { return (K_41.HasValue ? K_41.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { K_41 = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { K_41 = res; } } } }

    public bool ShouldSerializeK_41String()
    {
      return K_41.HasValue;
    }

    [System.Xml.Serialization.XmlIgnore()]
    public decimal? K_42 { get; set; }

    [System.Xml.Serialization.XmlElement("K_42", typeof(string))]
    public string K_42String { get { return (K_42.HasValue ? K_42.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { K_42 = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { K_42 = res; } } } }

    public bool ShouldSerializeK_42String()
    {
      return K_42.HasValue;
    }

    [System.Xml.Serialization.XmlIgnore()]
    public decimal? K_43 { get; set; }

    [System.Xml.Serialization.XmlElement("K_43", typeof(string))]
    public string K_43String { get { return (K_43.HasValue ? K_43.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { K_43 = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { K_43 = res; } } } }

    public bool ShouldSerializeK_43String()
    {
      return K_43.HasValue;
    }

    [System.Xml.Serialization.XmlIgnore()]
    public decimal? K_44 { get; set; }

    [System.Xml.Serialization.XmlElement("K_44", typeof(string))]
    public string K_44String { get { return (K_44.HasValue ? K_44.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { K_44 = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { K_44 = res; } } } }

    public bool ShouldSerializeK_44String()
    {
      return K_44.HasValue;
    }

    [System.Xml.Serialization.XmlIgnore()]
    public decimal? K_45 { get; set; }

    [System.Xml.Serialization.XmlElement("K_45", typeof(string))]
    public string K_45String { get { return (K_45.HasValue ? K_45.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { K_45 = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { K_45 = res; } } } }

    public bool ShouldSerializeK_45String()
    {
      return K_45.HasValue;
    }

    [System.Xml.Serialization.XmlIgnore()]
    public decimal? K_46 { get; set; }

    [System.Xml.Serialization.XmlElement("K_46", typeof(string))]
    public string K_46String { get { return (K_46.HasValue ? K_46.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { K_46 = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { K_46 = res; } } } }

    public bool ShouldSerializeK_46String()
    {
      return K_46.HasValue;
    }

    [System.Xml.Serialization.XmlIgnore()]
    public decimal? K_47 { get; set; }

    [System.Xml.Serialization.XmlElement("K_47", typeof(string))]
    public string K_47String { get { return (K_47.HasValue ? K_47.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { K_47 = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { K_47 = res; } } } }

    public bool ShouldSerializeK_47String()
    {
      return K_47.HasValue;
    }

    [System.Xml.Serialization.XmlIgnore()]
    public decimal? ZakupVAT_Marza { get; set; }
    [System.Xml.Serialization.XmlElement("ZakupVAT_Marza", typeof(string))]
    public string ZakupVAT_MarzaString { get { return (ZakupVAT_Marza.HasValue ? ZakupVAT_Marza.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { ZakupVAT_Marza = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { ZakupVAT_Marza = res; } } } }
    /// <summary>
    /// Like the K_ amounts, the margin VAT amount is omitted when null rather than written empty.
    /// </summary>
    public bool ShouldSerializeZakupVAT_MarzaString() { return ZakupVAT_Marza.HasValue; }

    public TZakupWiersz()
    {
    }
  }

  public class TZakupCtrl
  {
    private int _LiczbaWierszyZakupow;
    /// <summary>
    /// Mirrors TSprzedazCtrl for purchases: the caller supplies the count, 0 by default, and it is
    /// always written.
    /// </summary>
    public int LiczbaWierszyZakupow { get => _LiczbaWierszyZakupow; set => _LiczbaWierszyZakupow = value; }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal? PodatekNaliczony { get; set; }
    /// <summary>
    /// With no ShouldSerialize method, a null PodatekNaliczony is written as an empty element; a
    /// value of 300 is written as 300.00.
    /// </summary>
    [System.Xml.Serialization.XmlElement("PodatekNaliczony", typeof(string))]
    public string PodatekNaliczonyString { get { return (PodatekNaliczony.HasValue ? PodatekNaliczony.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty); } set { if (value == string.Empty) { PodatekNaliczony = null; } else { decimal res; if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out res)) { PodatekNaliczony = res; } } } }

    public TZakupCtrl()
    {
    }
  }

}
