/*
 * Object model that XmlSerializer maps to and from an XML document whose root element is
 * JednostkaInna. The root holds a header and six section objects. The header carries three dates,
 * a KodSprawozdania and a variant byte, and KodSprawozdania turns its three strings into two
 * attributes plus element text. Siedziba and Adres are standalone string holders that no member in
 * this file refers to. Every property simply passes through to a backing field or is an
 * auto-property, so nothing is validated or computed; the serialization attributes alone decide
 * element names, namespaces and the date format.
 */
namespace XMLSprFin {
  /// <summary>
  /// Fixes the root element's name and namespace, so XmlSerializer.Deserialize throws
  /// InvalidOperationException on a document whose root has a different name or namespace.
  /// </summary>
  [System.Xml.Serialization.XmlRootAttribute("JednostkaInna", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
  public class JednostkaInna {

    private JednostkaInnaNaglowek naglowekField;

    private JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego wprowadzenieDoSprawozdaniaFinansowegoField;

    private JednostkaInnaBilans bilansField;

    private JednostkaInnaRZiS rZiSField;

    private RachPrzeplywowJednostkaInna rPPField;

    private ZestZmianWKapitaleJednostkaInna zWKField;
    /// <summary>
    /// Has no access modifier, so it is private; the serializer reaches it only through the public
    /// property below, which uses a differently spelled name.
    /// </summary>
    DodatkoweInformacjeIObjasnieniaJednostkaInna dodatkoweInformacjeIObjasnieniaJednstkaInnaField;
    public JednostkaInnaNaglowek Naglowek {
      get {
        return this.naglowekField;
      }
      set {
        this.naglowekField = value;
      }
    }

    public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego {
      get {
        return this.wprowadzenieDoSprawozdaniaFinansowegoField;
      }
      set {
        this.wprowadzenieDoSprawozdaniaFinansowegoField = value;
      }
    }

    public JednostkaInnaBilans Bilans {
      get {
        return this.bilansField;
      }
      set {
        this.bilansField = value;
      }
    }

    public JednostkaInnaRZiS RZiS {
      get {
        return this.rZiSField;
      }
      set {
        this.rZiSField = value;
      }
    }

    /// <summary>
    /// Without this attribute the element would be named ZWK; the XML uses ZestZmianWKapitale while
    /// code keeps the short name, so renaming the property leaves the XML unchanged.
    /// </summary>
    [System.Xml.Serialization.XmlElement("ZestZmianWKapitale")]
    public ZestZmianWKapitaleJednostkaInna ZWK {
      get {
        return this.zWKField;
      }
      set {
        this.zWKField = value;
      }
    }

    /// <summary>
    /// Same renaming as ZWK: code uses RPP, while the XML element is RachPrzeplywow.
    /// </summary>
    [System.Xml.Serialization.XmlElement("RachPrzeplywow")]
    public RachPrzeplywowJednostkaInna RPP {
      get {
        return this.rPPField;
      }
      set {
        this.rPPField = value;
      }
    }

    public DodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna {
      get {
        return this.dodatkoweInformacjeIObjasnieniaJednstkaInnaField;
      }
      set {
        this.dodatkoweInformacjeIObjasnieniaJednstkaInnaField = value;
      }
    }
    /// <summary>
    /// Public field rather than property; XmlSerializer still handles it and writes it as
    /// xsi:schemaLocation on the root. Because of the initializer every new instance emits this
    /// value, and reading a document overwrites it only when the attribute is present.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
    public string xsiSchemaLocation = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych https://www.gov.pl/attachment/419a55e1-ed6f-4e81-bfde-4968c066d912";
  }

  /// <summary>
  /// Flat in C#, but its elements are split over two namespaces: the three dates go in one and the
  /// code and variant in another, so the written XML mixes prefixes.
  /// </summary>
  public class JednostkaInnaNaglowek {

    private System.DateTime okresOdField;

    private System.DateTime okresDoField;

    private System.DateTime dataSporzadzeniaField;

    private KodSprawozdania kodSprawozdaniaField;

    private byte wariantSprawozdaniaField;

    /// <summary>
    /// DataType "date" writes only the calendar part as yyyy-MM-dd and drops any time of day; an
    /// unset value is DateTime.MinValue and is written as 0001-01-01.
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

    /// <summary>
    /// This namespace differs from the one on the three dates above, so moving an element between
    /// them changes the XML.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public KodSprawozdania KodSprawozdania {
      get {
        return this.kodSprawozdaniaField;
      }
      set {
        this.kodSprawozdaniaField = value;
      }
    }

    /// <summary>
    /// byte limits the variant to 0 to 255; a number outside that range in the XML makes
    /// deserialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public byte WariantSprawozdania {
      get {
        return this.wariantSprawozdaniaField;
      }
      set {
        this.wariantSprawozdaniaField = value;
      }
    }
    /// <summary>
    /// XmlIgnore keeps both properties out of the XML in both directions, so after deserialization
    /// they stay null until code sets them.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public string P88FK_SymbolRokuBiez { get; set; }
    [System.Xml.Serialization.XmlIgnore]
    public string P88FK_SymbolRokuPoprz { get; set; }

  }

  /// <summary>
  /// Maps to one element with two attributes and text content. For example, kodSystemowy "X",
  /// wersjaSchemy "Y" and Value "Z" give &lt;KodSprawozdania kodSystemowy="X"
  /// wersjaSchemy="Y"&gt;Z&lt;/KodSprawozdania&gt;. An attribute whose property is null is left
  /// off.
  /// </summary>
  public class KodSprawozdania {

    private string kodSystemowyField;

    private string wersjaSchemyField;

    private string valueField;

    /// <summary>
    /// No AttributeName is given, so the attribute name is the property name exactly as spelled,
    /// lower-case first letter included; renaming the property changes the XML.
    /// </summary>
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

  /// <summary>
  /// Four strings without attributes, so each becomes a child element named after its property; the
  /// serializer leaves out any that are null.
  /// </summary>
  public class Siedziba {

    private string wojewodztwoField;

    private string powiatField;

    private string gminaField;

    private string miejscowoscField;

    public string Wojewodztwo {
      get {
        return this.wojewodztwoField;
      }
      set {
        this.wojewodztwoField = value;
      }
    }

    public string Powiat {
      get {
        return this.powiatField;
      }
      set {
        this.powiatField = value;
      }
    }

    public string Gmina {
      get {
        return this.gminaField;
      }
      set {
        this.gminaField = value;
      }
    }

    public string Miejscowosc {
      get {
        return this.miejscowoscField;
      }
      set {
        this.miejscowoscField = value;
      }
    }
  }

  /// <summary>
  /// Same pattern with ten strings. Nothing checks the content of any field, KodPocztowy included,
  /// so text passes through in both directions unchanged.
  /// </summary>
  public class Adres {

    private string kodKrajuField;

    private string wojewodztwoField;

    private string powiatField;

    private string gminaField;

    private string ulicaField;

    private string nrDomuField;

    private string nrLokaluField;

    private string miejscowoscField;

    private string kodPocztowyField;

    private string pocztaField;

    public string KodKraju {
      get {
        return this.kodKrajuField;
      }
      set {
        this.kodKrajuField = value;
      }
    }

    public string Wojewodztwo {
      get {
        return this.wojewodztwoField;
      }
      set {
        this.wojewodztwoField = value;
      }
    }

    public string Powiat {
      get {
        return this.powiatField;
      }
      set {
        this.powiatField = value;
      }
    }

    public string Gmina {
      get {
        return this.gminaField;
      }
      set {
        this.gminaField = value;
      }
    }

    public string Ulica {
      get {
        return this.ulicaField;
      }
      set {
        this.ulicaField = value;
      }
    }

    public string NrDomu {
      get {
        return this.nrDomuField;
      }
      set {
        this.nrDomuField = value;
      }
    }

    public string NrLokalu {
      get {
        return this.nrLokaluField;
      }
      set {
        this.nrLokaluField = value;
      }
    }

    public string Miejscowosc {
      get {
        return this.miejscowoscField;
      }
      set {
        this.miejscowoscField = value;
      }
    }

    public string KodPocztowy {
      get {
        return this.kodPocztowyField;
      }
      set {
        this.kodPocztowyField = value;
      }
    }

    public string Poczta {
      get {
        return this.pocztaField;
      }
      set {
        this.pocztaField = value;
      }
    }
  }
}
