/*
 * Nested Pasywa_B_* amount classes, plus an additional-information container, shaped for
 * XmlSerializer. Each amount is held twice: as a decimal that code uses and XML ignores, and as a
 * string twin that the serializer reads and writes. The twin formats with two decimals in the
 * invariant culture and parses without throwing. KwotaA and KwotaB are always written, while
 * KwotaB1 appears only when non-zero through the ShouldSerialize naming convention. Pasywa_B_III
 * nests Pasywa_B_III_B, which repeats the same three amounts, and the leaf positions use the
 * shared KwotyPozycji type.
 */
namespace XMLSprFinMala
{


  public class Pasywa_B_II
  {
    /// <summary>
    /// XmlIgnore keeps the decimal out of the XML. Code should read and set this value, because the
    /// string property below is only its serialized form.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public decimal KwotaA { get; set; }
    [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAString
    {
      // Two fixed decimals, invariant culture and no grouping, whatever the machine's culture:
      // 1234567.8 becomes "1234567.80" and 1234.567 becomes "1234.57".
      get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
      // TryParse uses the invariant culture, like the getter; on read a value that fails to parse leaves KwotaA
      // unchanged (zero on a fresh object) rather than throwing.
      set { decimal result; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) KwotaA = result; }
    }
    [System.Xml.Serialization.XmlIgnore]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBString
    {
      get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
      // NumberStyles.Number also accepts surrounding whitespace, a leading sign and comma group
      // separators, so " -1,234.50 " reads as -1234.50; a null value simply fails TryParse.
      set { decimal result; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) KwotaB = result; }
    }
    [System.Xml.Serialization.XmlIgnore]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1String
    {
      get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
      set { decimal result; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) KwotaB1 = result; }
    }
    /// <summary>
    /// XmlSerializer finds this method by the name ShouldSerialize plus the member name. Returning
    /// false when KwotaB1 is 0 omits the KwotaB1 element, while KwotaA and KwotaB are written even
    /// as "0.00". A missing KwotaB1 on read leaves the decimal at 0, so zero round-trips.
    /// </summary>
    public bool ShouldSerializeKwotaB1String() { return KwotaB1 != 0; }
    public DefTypSprFin.KwotyPozycji Pasywa_B_II_1 { get; set; }
  }

  /// <summary>
  /// Same amount trio and conversions as Pasywa_B_II, with two shared-type positions around a
  /// nested class for position B.
  /// </summary>
  public class Pasywa_B_III
  {
    [System.Xml.Serialization.XmlIgnore]
    public decimal KwotaA { get; set; }
    [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAString
    {
      get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
      set { decimal result; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) KwotaA = result; }
    }
    [System.Xml.Serialization.XmlIgnore]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBString
    {
      get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
      set { decimal result; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) KwotaB = result; }
    }
    [System.Xml.Serialization.XmlIgnore]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1String
    {
      get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
      set { decimal result; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) KwotaB1 = result; }
    }
    /// <summary>
    /// Omits KwotaB1 when it is zero, exactly as in Pasywa_B_II.
    /// </summary>
    public bool ShouldSerializeKwotaB1String() { return KwotaB1 != 0; }
    public DefTypSprFin.KwotyPozycji Pasywa_B_III_A { get; set; }
    public Pasywa_B_III_B Pasywa_B_III_B { get; set; }

    public DefTypSprFin.KwotyPozycji Pasywa_B_III_C { get; set; }
  }

  /// <summary>
  /// Sits under Pasywa_B_III. It repeats the amount trio, with the same formatting, parsing and
  /// KwotaB1 omission, and ends in two shared-type positions.
  /// </summary>
  public class Pasywa_B_III_B
  {
    [System.Xml.Serialization.XmlIgnore]
    public decimal KwotaA { get; set; }
    [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaAString
    {
      get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
      set { decimal result; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) KwotaA = result; }
    }
    [System.Xml.Serialization.XmlIgnore]
    public decimal KwotaB { get; set; }
    [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaBString
    {
      get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
      set { decimal result; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) KwotaB = result; }
    }
    [System.Xml.Serialization.XmlIgnore]
    public decimal KwotaB1 { get; set; }
    [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public string KwotaB1String
    {
      get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
      set { decimal result; if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result)) KwotaB1 = result; }
    }
    public bool ShouldSerializeKwotaB1String() { return KwotaB1 != 0; }
    public DefTypSprFin.KwotyPozycji Pasywa_B_III_B_1 { get; set; }
    public DefTypSprFin.KwotyPozycji Pasywa_B_III_B_2 { get; set; }

  }

}
namespace XMLSprFinMala
{
  /// <summary>
  /// Each list item becomes its own DodatkoweInformacjeIObjasnienia element with no wrapper. The
  /// income-tax element below is a single child that is left out when null.
  /// </summary>
  public class DodatkoweInformacjeIObjasnieniaJednostkaMala
  {
    [System.Xml.Serialization.XmlElement("DodatkoweInformacjeIObjasnienia")]
    public System.Collections.Generic.List<DefTypSprFin.InformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; }

    public DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
  }
}
