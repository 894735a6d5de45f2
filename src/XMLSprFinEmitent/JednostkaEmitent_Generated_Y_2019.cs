/*
 * Object model for an XML document rooted at JednostkaEmitent, read and written with
 * XmlSerializer. The root holds a header, an introduction section and a repeating list of report
 * entries, each pairing a description with a file of the shared DefTypSprFin attachment type. The
 * introduction nests name, address, identifier and code data, mostly built from shared
 * DefTypSprFin types. Several string collections there have read-only, XML-ignored helpers that
 * join their items into one string. Those helpers read the collections directly, so they need them
 * to have been set first.
 */
namespace XMLSprFinEmitent {

  /// <summary>
  /// Same idea as the JednostkaInna root but with its own namespace; a document with a different
  /// root name or namespace is rejected on deserialization.
  /// </summary>
  [System.Xml.Serialization.XmlRootAttribute("JednostkaEmitent", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01/22/JednostkaEmitent")]
  public class JednostkaEmitent {
    
    public JednostkaEmitentNaglowek Naglowek {
      get;
      set;
    }

    public WprowadzenieDoSprawozdaniaFinansowegoEmitent WprowadzenieDoSprawozdaniaFinansowego {
      get;
      set;
    }

    /// <summary>
    /// XmlElement on a list writes each item as its own RaportESPI element directly under the root,
    /// with no wrapping element; a null list writes nothing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("RaportESPI")]
    public System.Collections.Generic.List<RaportESPIEmitent> RaportESPI {
      get;
      set;
    }

    /// <summary>
    /// Written as xsi:schemaLocation on the root; every new instance starts with this value, and
    /// reading a document overwrites it only if the attribute is there.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
    public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01/22/JednostkaEmitent https://www.gov.pl/documents/2034621/2182793/JednostkaEmitent_v1-0.xsd";
  }

  /// <summary>
  /// Holds a Polish and a foreign address as sibling elements in the shared definitions namespace.
  /// Nothing here requires exactly one of them to be set, and the serializer leaves out whichever
  /// is null.
  /// </summary>
  public class TAdresZOpcZagranicznym {

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public TAdresPolski Adres {
      get;
      set;
    }
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public TAdresZagraniczny AdresPrzedsiebiorcyZagranicznego {
      get;
      set;
    }
  }

  /// <summary>
  /// The Polish and the foreign address are the shared definitions' address types.
  /// </summary>
  public class TAdresPolski : DefTypSprFin.AdresPolski { }

  public class TAdresZagraniczny : DefTypSprFin.AdresZagraniczny { }

  /// <summary>
  /// Same members as the JednostkaInna header, but the code and variant elements sit in the
  /// JednostkaEmitent namespace. The two header classes are unrelated types, so a value of one
  /// cannot be assigned to the other without copying each member.
  /// </summary>
  public class JednostkaEmitentNaglowek {

    private System.DateTime okresOdField;

    private System.DateTime okresDoField;

    private System.DateTime dataSporzadzeniaField;

    private KodSprawozdania kodSprawozdaniaField;

    private byte wariantSprawozdaniaField;

    /// <summary>
    /// DataType "date" writes yyyy-MM-dd only and drops the time; an unset date is written as
    /// 0001-01-01.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
    public System.DateTime OkresOd {
      get {
        return this.okresOdField;
      }
      set {
        this.okresOdField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
    public System.DateTime OkresDo {
      get {
        return this.okresDoField;
      }
      set {
        this.okresDoField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", DataType = "date")]
    public System.DateTime DataSporzadzenia {
      get {
        return this.dataSporzadzeniaField;
      }
      set {
        this.dataSporzadzeniaField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01/22/JednostkaEmitent")]
    public KodSprawozdania KodSprawozdania {
      get {
        return this.kodSprawozdaniaField;
      }
      set {
        this.kodSprawozdaniaField = value;
      }
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2019/01/22/JednostkaEmitent")]
    public byte WariantSprawozdania {
      get {
        return this.wariantSprawozdaniaField;
      }
      set {
        this.wariantSprawozdaniaField = value;
      }
    }
    /// <summary>
    /// Kept out of the XML, so these stay null after deserialization until code fills them.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public string P88FK_SymbolRokuBiez { get; set; }
    [System.Xml.Serialization.XmlIgnore]
    public string P88FK_SymbolRokuPoprz { get; set; }

  }

  /// <summary>
  /// A separate type from XMLSprFin.KodSprawozdania with the same members and XML shape; the two
  /// are not interchangeable in C#.
  /// </summary>
  public class KodSprawozdania {

    private string kodSystemowyField;

    private string wersjaSchemyField;

    private string valueField;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodSystemowy {
      get {
        return this.kodSystemowyField;
      }
      set {
        this.kodSystemowyField = value;
      }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string wersjaSchemy {
      get {
        return this.wersjaSchemyField;
      }
      set {
        this.wersjaSchemyField = value;
      }
    }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
      get {
        return this.valueField;
      }
      set {
        this.valueField = value;
      }
    }
  }
  public class WprowadzenieDoSprawozdaniaFinansowegoEmitent {

    public WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P1 P_1 {
      get;
      set;
    }

    /// <summary>
    /// P_2 and P_3 reuse the shared DefTypSprFin date-range types, so their XML shape is defined
    /// there.
    /// </summary>
    public DefTypSprFin.ZakresDatOpcjonalnych P_2 {
      get;
      set;
    }

    public DefTypSprFin.ZakresDatSF P_3 {
      get;
      set;
    }

    /// <summary>
    /// bool is a value type, so P_4 is always written as true or false; if code never sets it, it
    /// is written as false.
    /// </summary>
    public bool P_4 {
      get;
      set;
    }

    public WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P5 P_5 {
      get;
      set;
    }

    public WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P6 P_6 {
      get;
      set;
    }

    public WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P7 P_7 {
      get;
      set;
    }

    /// <summary>
    /// Each list item becomes its own P_8 element directly inside the parent, with no wrapper; a
    /// null list writes nothing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("P_8")]
    public System.Collections.Generic.List<DefTypSprFin.PozycjaUzytkownika> P_8 {
      get;
      set;
    }
  }


  public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P1 {

    public DefTypSprFin.NazwaSiedziba P_1A {
      get;
      set;
    }
    public TAdresZOpcZagranicznym P_1B {
      get;
      set;
    }

    /// <summary>
    /// Written as a P_1C element that wraps one KodPKD element per string, in the shared
    /// definitions namespace. With IsNullable false, a null entry is not written as an xsi:nil
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable = false)]

    public string[] P_1C {
      get;
      set;
    }
    /// <summary>
    /// Joins the codes with a comma and a space, so { "A", "B" } gives "A, B" and an empty array
    /// gives an empty string. It reads P_1C.Length, so P_1C must be non-null. Having no setter and
    /// XmlIgnore keeps it out of the XML.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public string P_1CCommaSeparated {
      get { return P_1C.Length == 0 ? string.Empty : string.Join(", ", P_1C); }

    }

    public DefTypSprFin.IdentyfikatorPodmiotu P_1D {
      get;
      set;
    }
  }

  /// <summary>
  /// The two bools are always serialized, as false when never set. P_5C is written only when
  /// non-null.
  /// </summary>
  public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P5 {

    private bool p_5AField;

    private bool p_5BField;

    private string p_5CField;

    public bool P_5A {
      get {
        return this.p_5AField;
      }
      set {
        this.p_5AField = value;
      }
    }

    public bool P_5B {
      get {
        return this.p_5BField;
      }
      set {
        this.p_5BField = value;
      }
    }

    public string P_5C {
      get {
        return this.p_5CField;
      }
      set {
        this.p_5CField = value;
      }
    }
  }

  /// <summary>
  /// P_6A is always written as true or false; P_6B is omitted when null.
  /// </summary>
  public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P6 {

    private bool p_6AField;

    private string p_6BField;

    public bool P_6A {
      get {
        return this.p_6AField;
      }
      set {
        this.p_6AField = value;
      }
    }

    public string P_6B {
      get {
        return this.p_6BField;
      }
      set {
        this.p_6BField = value;
      }
    }
  }

  /// <summary>
  /// Four independent string lists. Each item is written as a repeated element named after its
  /// list, directly inside the parent with no wrapper.
  /// </summary>
  public class WprowadzenieDoSprawozdaniaFinansowegoJednostkaEmitent_P7 {
    [System.Xml.Serialization.XmlElementAttribute("P_7A")]
    public System.Collections.Generic.List<string> P_7A { get; set; }
    /// <summary>
    /// Concatenates the items with no separator, so ["ab", "cd"] gives "abcd" and an empty list
    /// gives an empty string. It reads Count, so P_7A must be non-null before this is read.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public string P_7AJoinField
    {
      get { return P_7A.Count == 0 ? string.Empty : string.Join("", P_7A); }

    }
    [System.Xml.Serialization.XmlElementAttribute("P_7B")]
    public System.Collections.Generic.List<string> P_7B { get; set; }
    /// <summary>
    /// Same concatenation as P_7AJoinField, applied to P_7B, which must likewise be set.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public string P_7BJoinField
    {
      get { return P_7B.Count == 0 ? string.Empty : string.Join("", P_7B); }

    }
    [System.Xml.Serialization.XmlElementAttribute("P_7C")]
    public System.Collections.Generic.List<string> P_7C { get; set; }
    /// <summary>
    /// Same concatenation, applied to P_7C.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public string P_7CJoinField
    {
      get { return P_7C.Count == 0 ? string.Empty : string.Join("", P_7C); }

    }
    [System.Xml.Serialization.XmlElementAttribute("P_7D")]
    public System.Collections.Generic.List<string> P_7D { get; set; }
    /// <summary>
    /// Same concatenation, applied to P_7D.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public string P_7DJoinField
    {
      get { return P_7D.Count == 0 ? string.Empty : string.Join("", P_7D); }

    }
  }


  /// <summary>
  /// One entry of the root's RaportESPI list. Both members are written only when non-null, and the
  /// XML shape of Plik comes from the shared attachment type.
  /// </summary>
  public class RaportESPIEmitent {

    public string Opis {
      get;
      set;
    }

    public DefTypSprFin.Zalacznik Plik {
      get;
      set;
    }
  }
}
