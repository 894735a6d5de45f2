/*
 * Defines the object model that XmlSerializer writes to, or reads from, a JPK XML document.
 * JPK_V7M and JPK_V7K are two roots with the same four parts: a header, the taxpayer, a
 * declaration and a register. They differ only in the XML namespace of the root element.
 * Constructors fill in form codes, schema versions and other fixed attributes, so a caller
 * normally sets only the business values. Optional data is held in nullable values or references
 * paired with ShouldSerialize methods, which the serializer calls by naming convention to leave an
 * element out when it has no value.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace JPK_V7M_1
{

  /// <summary>
  /// Both roots write an element named JPK, and only this namespace tells them apart, so a file
  /// must be read back with the class whose namespace matches.
  /// </summary>
  [System.Xml.Serialization.XmlRootAttribute("JPK", Namespace = "http://crd.gov.pl/wzor/2020/05/08/9393/", IsNullable = false)]
  public class JPK_V7M
  {

    public JPK_V7M()
    {
    }

    /// <summary>
    /// A property left null produces no element, so a caller can build the document piece by piece
    /// and leave parts empty.
    /// </summary>
    public TNaglowek Naglowek { get; set; }
    public JPKPodmiot1 Podmiot1 { get; set; }
    public TDeklaracja Deklaracja { get; set; }
    public TEwidencja Ewidencja { get; set; }
  }

  /// <summary>
  /// Same shape as JPK_V7M and built from the same child types, so its header starts with the same
  /// form-code defaults that TNaglowekKodFormularza sets, unless the caller overwrites them.
  /// </summary>
  [System.Xml.Serialization.XmlRootAttribute("JPK", Namespace = "http://crd.gov.pl/wzor/2020/05/08/9394/", IsNullable = false)]
  public class JPK_V7K
  {

    public JPK_V7K()
    {
    }

    public TNaglowek Naglowek { get; set; }
    public JPKPodmiot1 Podmiot1 { get; set; }
    public TDeklaracja Deklaracja { get; set; }
    public TEwidencja Ewidencja { get; set; }
  }

  public class TNaglowek
  {
    /// <summary>
    /// Creating KodFormularza up front means every new header carries the form code with its
    /// default attributes; the other members keep their type defaults until set.
    /// </summary>
    public TNaglowek()
    {
      KodFormularza = new TNaglowekKodFormularza();
    }

    public TNaglowekKodFormularza KodFormularza { get; set; }

    public sbyte WariantFormularza { get; set; }

    /// <summary>
    /// The DateTime itself is hidden from the serializer; the string property below takes its
    /// element name, so the text written to the file is produced here rather than by the
    /// serializer's own date handling.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public System.DateTime DataWytworzeniaJPK { get; set; }
    [System.Xml.Serialization.XmlElement("DataWytworzeniaJPK")]
    public string DataWytworzeniaJPKString
    {
      get
      {
        // T and Z are not format specifiers, so they are copied literally; the date and time parts
        // are written as stored, with no time-zone conversion.
        return DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ssZ");
      }
      set
      {
        // The initial value is only a placeholder: TryParse overwrites xmldate in every case, and
        // the property is assigned only on success, so unreadable text leaves DataWytworzeniaJPK
        // at its previous value (DateTime.MinValue on a fresh header). A string ending in Z is
        // parsed as UTC and handed back converted to local time.
        System.DateTime xmldate = System.DateTime.Now;
        if (System.DateTime.TryParse(value, out xmldate))
        {
          DataWytworzeniaJPK = xmldate;
        }
      }
    }

    public string NazwaSystemu { get; set; }

    /// <summary>
    /// The constructor does not create this, so it stays null, and no element is written, until a
    /// caller assigns one.
    /// </summary>
    public TCelZlozenia CelZlozenia { get; set; }
    public string KodUrzedu { get; set; }

    public int Rok { get; set; }

    public sbyte Miesiac { get; set; }

    private sbyte? _Kwartal;

    public sbyte? Kwartal { get => _Kwartal; set => _Kwartal = value; }
    /// <summary>
    /// Kwartal is written only when it has a value, so a monthly file can leave it null and the
    /// element disappears; TNaglowekDekl applies the same rule.
    /// </summary>
    public bool ShouldSerializeKwartal() { return Kwartal.HasValue; }
  }

  /// <summary>
  /// Header of the declaration part; TDeklaracja writes it under the element name Naglowek, and its
  /// constructor supplies the declaration form-code defaults.
  /// </summary>
  public class TNaglowekDekl
  {
    public TNaglowekDekl()
    {
      KodFormularzaDekl = new TNaglowekKodFormularzaDekl();
    }

    public TNaglowekKodFormularzaDekl KodFormularzaDekl { get; set; }

    public sbyte WariantFormularzaDekl { get; set; }

    private sbyte? _Kwartal;

    public sbyte? Kwartal { get => _Kwartal; set => _Kwartal = value; }
    public bool ShouldSerializeKwartal() { return Kwartal.HasValue; }
  }

  public class TCelZlozenia
  {
    public TCelZlozenia()
    {
      // poz is written as an attribute and Value as the element text, so a fresh instance produces
      // poz="P_7" with text 0 until Value is set.
      poz = "P_7";
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string poz { get; set; }

    [System.Xml.Serialization.XmlTextAttribute()]
    public byte Value { get; set; }
  }

  public class TNaglowekKodFormularza
  {
    /// <summary>
    /// All three values are public and settable, so each file can replace these defaults; the
    /// JPK_V7K root uses this type too and starts from the same values.
    /// </summary>
    public TNaglowekKodFormularza()
    {
      kodSystemowy = "JPK_V7M (1)"; //WERSJA
      wersjaSchemy = "1-2E"; //WERSJA
      Value = "JPK_VAT";
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodSystemowy { get; set; }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string wersjaSchemy { get; set; }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }

  public class TNaglowekKodFormularzaDekl
  {
    /// <summary>
    /// Same pattern as the JPK form code, with two more attributes for the tax code and the
    /// liability kind; all five strings are fixed at construction.
    /// </summary>
    public TNaglowekKodFormularzaDekl()
    {
      kodSystemowy = "VAT-7 (21)"; //WERSJA
      kodPodatku = "VAT";
      rodzajZobowiazania = "Z";
      wersjaSchemy = "1-2E"; //WERSJA
      Value = "VAT-7";
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodSystemowy { get; set; }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodPodatku { get; set; }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rodzajZobowiazania { get; set; }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string wersjaSchemy { get; set; }

    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value { get; set; }
  }



  /// <summary>
  /// Holds the taxpayer either as a natural person or as another entity; each branch is written
  /// only when non-null. Nothing here stops both or neither from being set, so the caller decides
  /// which one appears.
  /// </summary>
  public class JPKPodmiot1
  {
    private JPKPodmiot1OsobaFizyczna _OsobaFizyczna;

    private JPKPodmiot1OsobaNiefizyczna _OsobaNiefizyczna;

    private string _rola;

    public JPKPodmiot1OsobaFizyczna OsobaFizyczna { get => _OsobaFizyczna; set => _OsobaFizyczna = value; }

    public bool ShouldSerializeOsobaFizyczna()
    {
      return OsobaFizyczna != null;
    }

    public JPKPodmiot1OsobaNiefizyczna OsobaNiefizyczna { get => _OsobaNiefizyczna; set => _OsobaNiefizyczna = value; }

    public bool ShouldSerializeOsobaNiefizyczna()
    {
      return OsobaNiefizyczna != null;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rola { get => _rola; set => _rola = value; }

    /// <summary>
    /// rola is an attribute on the Podmiot1 element and starts as Podatnik for every new instance.
    /// </summary>
    public JPKPodmiot1()
    {
      rola = "Podatnik";
    }
  }

  public class JPKPodmiot1OsobaFizyczna
  {
    /// <summary>
    /// The identity elements are qualified with their own namespace, so they are written under a
    /// different xmlns than the surrounding JPK elements. Email and Telefon set no namespace and
    /// inherit the parent's.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
    public string NIP { get; set; }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
    public string ImiePierwsze { get; set; }

    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
    public string Nazwisko { get; set; }

    /// <summary>
    /// DataType date writes only the calendar date as yyyy-MM-dd and drops the time; the value is
    /// not nullable, so a person with no date set is written as 0001-01-01.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
    public System.DateTime DataUrodzenia { get; set; }

    private string _Email;
    private string _Telefon;

    public string Email { get => _Email; set => _Email = value; }

    /// <summary>
    /// Both null and an empty string suppress the contact element; the same rule holds for Telefon
    /// and for the non-person branch.
    /// </summary>
    public bool ShouldSerializeEmail()
    {
      return !string.IsNullOrEmpty(Email);
    }

    public string Telefon { get => _Telefon; set => _Telefon = value; }

    public bool ShouldSerializeTelefon()
    {
      return !string.IsNullOrEmpty(Telefon);
    }
  }

  /// <summary>
  /// In this branch NIP and PelnaNazwa have no ShouldSerialize method and no namespace override,
  /// unlike the person branch.
  /// </summary>
  public class JPKPodmiot1OsobaNiefizyczna
  {
    private string _NIP;
    private string _PelnaNazwa;
    private string _Email;
    private string _Telefon;

    public string NIP { get => _NIP; set => _NIP = value; }

    public string PelnaNazwa { get => _PelnaNazwa; set => _PelnaNazwa = value; }

    public string Email { get => _Email; set => _Email = value; }

    public bool ShouldSerializeEmail()
    {
      return !string.IsNullOrEmpty(Email);
    }

    public string Telefon { get => _Telefon; set => _Telefon = value; }

    public bool ShouldSerializeTelefon()
    {
      return !string.IsNullOrEmpty(Telefon);
    }
  }

  public class TDeklaracja
  {

    public TDeklaracja()
    {
      // Pouczenia is written as 1 unless a caller changes it; NaglowekDekl and PozycjeSzczegolowe
      // start null and are omitted until assigned.
      Pouczenia = 1;
    }

    /// <summary>
    /// ElementName maps this property to Naglowek, the same local name as the top-level header but
    /// backed by the different type TNaglowekDekl.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Naglowek")]
    public TNaglowekDekl NaglowekDekl { get; set; }

    public TPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

    [global::System.Xml.Serialization.XmlElementAttribute()]
    public sbyte Pouczenia { get; set; }
  }

  public class TEwidencja
  {

    /// <summary>
    /// XmlElement on a list writes each item as its own sibling element with no wrapper;
    /// ShouldSerializeSprzedazWiersz skips a null list, and an empty list writes no rows either.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("SprzedazWiersz")]
    public System.Collections.Generic.List<TSprzedazWiersz> SprzedazWiersz { get; set; }

    public bool ShouldSerializeSprzedazWiersz()
    {
      return SprzedazWiersz != null;
    }

    /// <summary>
    /// The control block is written whenever it is non-null, whether or not any rows exist.
    /// </summary>
    public TSprzedazCtrl SprzedazCtrl { get; set; }

    [System.Xml.Serialization.XmlElementAttribute("ZakupWiersz")]
    public System.Collections.Generic.List<TZakupWiersz> ZakupWiersz { get; set; }

    public bool ShouldSerializeZakupWiersz()
    {
      return ZakupWiersz != null;
    }

    public TZakupCtrl ZakupCtrl { get; set; }
  }

  /// <summary>
  /// Holds the numbered declaration positions. Most are nullable and written only when set, so
  /// unused positions vanish from the XML. The order of the private fields has no effect on output;
  /// the public properties run from P_10 through P_69 and then P_ORDZU.
  /// </summary>
  public class TPozycjeSzczegolowe
  {

    private int? _P_10;

    private int? _P_11;

    private int? _P_12;

    private int? _P_13;

    private int? _P_14;

    private int? _P_15;

    private int? _P_16;

    private int? _P_17;

    private int? _P_18;

    private int? _P_19;

    private int? _P_20;

    private int? _P_21;

    private int? _P_22;

    private int? _P_23;

    private int? _P_24;

    private int? _P_25;

    private int? _P_26;

    private int? _P_27;

    private int _P_38;

    private int? _P_39;

    private int? _P_40;

    private int? _P_41;

    private int? _P_42;

    private int? _P_43;

    private int? _P_44;

    private int? _P_45;

    private int? _P_46;

    private int? _P_47;

    private int? _P_48;

    private int? _P_49;

    private int? _P_50;

    private int _P_51;

    private int? _P_52;

    private int? _P_53;

    private int? _P_54;

    /// <summary>
    /// P_55 to P_59 and P_63 to P_67 are bytes, which limits them to 0 through 255.
    /// </summary>
    private byte? _P_55;

    private byte? _P_56;

    private byte? _P_57;

    private byte? _P_58;

    private byte? _P_59;

    private int? _P_60;

    private string _P_61;

    private int? _P_62;

    private byte? _P_63;

    private byte? _P_64;

    private byte? _P_65;

    private byte? _P_66;

    private byte? _P_67;

    private int? _P_68;

    private int? _P_69;

    private int? _P_28;

    private int? _P_29;

    private int? _P_30;

    private int? _P_31;

    private int? _P_32;

    private int? _P_33;

    private int? _P_34;

    private int? _P_35;

    private int? _P_36;

    private int? _P_37;

    private string _P_ORDZU;

    public int? P_10 { get => _P_10; set => _P_10 = value; }
    public bool ShouldSerializeP_10() { return P_10.HasValue; }

    public int? P_11 { get => _P_11; set => _P_11 = value; }
    public bool ShouldSerializeP_11() { return P_11.HasValue; }

    public int? P_12 { get => _P_12; set => _P_12 = value; }
    public bool ShouldSerializeP_12() { return P_12.HasValue; }

    public int? P_13 { get => _P_13; set => _P_13 = value; }
    public bool ShouldSerializeP_13() { return P_13.HasValue; }

    public int? P_14 { get => _P_14; set => _P_14 = value; }
    public bool ShouldSerializeP_14() { return P_14.HasValue; }

    public int? P_15 { get => _P_15; set => _P_15 = value; }
    public bool ShouldSerializeP_15() { return P_15.HasValue; }

    public int? P_16 { get => _P_16; set => _P_16 = value; }
    public bool ShouldSerializeP_16() { return P_16.HasValue; }

    public int? P_17 { get => _P_17; set => _P_17 = value; }
    public bool ShouldSerializeP_17() { return P_17.HasValue; }

    public int? P_18 { get => _P_18; set => _P_18 = value; }
    public bool ShouldSerializeP_18() { return P_18.HasValue; }

    public int? P_19 { get => _P_19; set => _P_19 = value; }
    public bool ShouldSerializeP_19() { return P_19.HasValue; }

    public int? P_20 { get => _P_20; set => _P_20 = value; }
    public bool ShouldSerializeP_20() { return P_20.HasValue; }

    public int? P_21 { get => _P_21; set => _P_21 = value; }
    public bool ShouldSerializeP_21() { return P_21.HasValue; }

    public int? P_22 { get => _P_22; set => _P_22 = value; }
    public bool ShouldSerializeP_22() { return P_22.HasValue; }

    public int? P_23 { get => _P_23; set => _P_23 = value; }
    public bool ShouldSerializeP_23() { return P_23.HasValue; }

    public int? P_24 { get => _P_24; set => _P_24 = value; }
    public bool ShouldSerializeP_24() { return P_24.HasValue; }

    public int? P_25 { get => _P_25; set => _P_25 = value; }
    public bool ShouldSerializeP_25() { return P_25.HasValue; }

    public int? P_26 { get => _P_26; set => _P_26 = value; }
    public bool ShouldSerializeP_26() { return P_26.HasValue; }

    public int? P_27 { get => _P_27; set => _P_27 = value; }
    public bool ShouldSerializeP_27() { return P_27.HasValue; }

    public int? P_28 { get => _P_28; set => _P_28 = value; }
    public bool ShouldSerializeP_28() { return P_28.HasValue; }

    public int? P_29 { get => _P_29; set => _P_29 = value; }
    public bool ShouldSerializeP_29() { return P_29.HasValue; }

    public int? P_30 { get => _P_30; set => _P_30 = value; }
    public bool ShouldSerializeP_30() { return P_30.HasValue; }

    public int? P_31 { get => _P_31; set => _P_31 = value; }
    public bool ShouldSerializeP_31() { return P_31.HasValue; }

    public int? P_32 { get => _P_32; set => _P_32 = value; }
    public bool ShouldSerializeP_32() { return P_32.HasValue; }

    public int? P_33 { get => _P_33; set => _P_33 = value; }
    public bool ShouldSerializeP_33() { return P_33.HasValue; }

    public int? P_34 { get => _P_34; set => _P_34 = value; }
    public bool ShouldSerializeP_34() { return P_34.HasValue; }

    public int? P_35 { get => _P_35; set => _P_35 = value; }
    public bool ShouldSerializeP_35() { return P_35.HasValue; }

    public int? P_36 { get => _P_36; set => _P_36 = value; }
    public bool ShouldSerializeP_36() { return P_36.HasValue; }

    public int? P_37 { get => _P_37; set => _P_37 = value; }
    public bool ShouldSerializeP_37() { return P_37.HasValue; }

    /// <summary>
    /// P_38 is a plain int with no ShouldSerialize method, so it is always written, as 0 if never
    /// set; P_51 behaves the same way.
    /// </summary>
    public int P_38 { get => _P_38; set => _P_38 = value; }
    public int? P_39 { get => _P_39; set => _P_39 = value; }
    public bool ShouldSerializeP_39() { return P_39.HasValue; }

    public int? P_40 { get => _P_40; set => _P_40 = value; }
    /// <summary>
    /// P_40 and P_41 share one condition, so they are written as a pair: if either has a value,
    /// both elements are emitted, including the one left null, and if neither has a value, both are
    /// dropped. P_42 and P_43 follow the same rule.
    /// </summary>
    public bool ShouldSerializeP_40() { return P_40.HasValue || P_41.HasValue == true; }

    public int? P_41 { get => _P_41; set => _P_41 = value; }
    public bool ShouldSerializeP_41() { return P_40.HasValue || P_41.HasValue == true; }

    public int? P_42 { get => _P_42; set => _P_42 = value; }
    public bool ShouldSerializeP_42() { return P_42.HasValue || P_43.HasValue == true; }

    public int? P_43 { get => _P_43; set => _P_43 = value; }
    public bool ShouldSerializeP_43() { return P_42.HasValue || P_43.HasValue == true; }

    public int? P_44 { get => _P_44; set => _P_44 = value; }
    public bool ShouldSerializeP_44() { return P_44.HasValue; }

    public int? P_45 { get => _P_45; set => _P_45 = value; }
    public bool ShouldSerializeP_45() { return P_45.HasValue; }

    public int? P_46 { get => _P_46; set => _P_46 = value; }
    public bool ShouldSerializeP_46() { return P_46.HasValue; }

    public int? P_47 { get => _P_47; set => _P_47 = value; }
    public bool ShouldSerializeP_47() { return P_47.HasValue; }

    public int? P_48 { get => _P_48; set => _P_48 = value; }
    public bool ShouldSerializeP_48() { return P_48.HasValue; }

    public int? P_49 { get => _P_49; set => _P_49 = value; }
    public bool ShouldSerializeP_49() { return P_49.HasValue; }

    public int? P_50 { get => _P_50; set => _P_50 = value; }
    public bool ShouldSerializeP_50() { return P_50.HasValue; }

    public int P_51 { get => _P_51; set => _P_51 = value; }
    public int? P_52 { get => _P_52; set => _P_52 = value; }
    public bool ShouldSerializeP_52() { return P_52.HasValue; }

    public int? P_53 { get => _P_53; set => _P_53 = value; }
    public bool ShouldSerializeP_53() { return P_53.HasValue; }

    public int? P_54 { get => _P_54; set => _P_54 = value; }
    public bool ShouldSerializeP_54() { return P_54.HasValue; }

    public byte? P_55 { get => _P_55; set => _P_55 = value; }
    public bool ShouldSerializeP_55() { return P_55.HasValue; }

    public byte? P_56 { get => _P_56; set => _P_56 = value; }
    public bool ShouldSerializeP_56() { return P_56.HasValue; }

    public byte? P_57 { get => _P_57; set => _P_57 = value; }
    public bool ShouldSerializeP_57() { return P_57.HasValue; }

    public byte? P_58 { get => _P_58; set => _P_58 = value; }
    public bool ShouldSerializeP_58() { return P_58.HasValue; }

    public byte? P_59 { get => _P_59; set => _P_59 = value; }
    public bool ShouldSerializeP_59() { return P_59.HasValue; }

    public int? P_60 { get => _P_60; set => _P_60 = value; }
    /// <summary>
    /// The comparison with 0 is lifted for int?, so a null P_60 counts as not equal to 0. Traced:
    /// P_59 = 1 with P_60 = 5 or null writes P_60; P_59 = 1 with P_60 = 0 skips it; a null P_59
    /// always skips it.
    /// </summary>
    public bool ShouldSerializeP_60() { return P_59.HasValue && P_60 != 0; }

    public string P_61 { get => _P_61; set => _P_61 = value; }
    /// <summary>
    /// This condition uses OR, with the same lifted comparison, so P_61 is skipped only when P_59
    /// is null and P_60 is exactly 0. For example, P_59 null with P_60 null still passes, because
    /// null != 0 is true.
    /// </summary>
    public bool ShouldSerializeP_61() { return P_59.HasValue || P_60 != 0; }

    public int? P_62 { get => _P_62; set => _P_62 = value; }
    public bool ShouldSerializeP_62() { return P_62.HasValue; }

    public byte? P_63 { get => _P_63; set => _P_63 = value; }
    public bool ShouldSerializeP_63() { return P_63.HasValue; }

    public byte? P_64 { get => _P_64; set => _P_64 = value; }
    public bool ShouldSerializeP_64() { return P_64.HasValue; }

    public byte? P_65 { get => _P_65; set => _P_65 = value; }
    public bool ShouldSerializeP_65() { return P_65.HasValue; }

    public byte? P_66 { get => _P_66; set => _P_66 = value; }
    public bool ShouldSerializeP_66() { return P_66.HasValue; }

    public byte? P_67 { get => _P_67; set => _P_67 = value; }
    public bool ShouldSerializeP_67() { return P_67.HasValue; }
    public int? P_68 { get => _P_68; set => _P_68 = value; }
    public bool ShouldSerializeP_68() { return P_68.HasValue; }

    public int? P_69 { get => _P_69; set => _P_69 = value; }
    public bool ShouldSerializeP_69() { return P_69.HasValue; }

    public string P_ORDZU { get => _P_ORDZU; set => _P_ORDZU = value; }

    /// <summary>
    /// Dropped when null or empty, so an empty string never produces an empty P_ORDZU element.
    /// </summary>
    public bool ShouldSerializeP_ORDZU()
    {
      return !string.IsNullOrEmpty(P_ORDZU);
    }
  }
}
