/*
 * Describes a JPK_KR document as plain classes that XmlSerializer turns into XML and back. JPK_KR
 * is the root: it holds a header, the entity, repeated ZOiS and Dziennik rows, and control values.
 * Each monetary amount lives in a decimal property hidden from XML. A paired string property
 * carries it as text with two decimals in the invariant culture and parses it back on reading. The
 * generation time and the calendar dates have their own text forms. Callers fill the object graph
 * and pass the root to a serializer; the classes here never compute the control values or check
 * them against the rows.
 */
namespace JPK_KR
{
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// The root element is named JPK, not JPK_KR. Properties are written in declaration order, so
    /// moving a property here moves its element in the output.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "JPK", Namespace = "http://jpk.mf.gov.pl/wzor/2016/03/09/03091/")]
    public class JPK_KR
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object when
        /// reading. The lists start null, so a caller must assign them before adding rows; a null
        /// list writes no elements.
        /// </summary>
        public JPK_KR()
        {
        }

        public TNaglowek Naglowek { get; set; }

        public JPKPodmiot1 Podmiot1 { get; set; }

        /// <summary>
        /// XmlElement on a list writes each item as a sibling ZOiS element directly under the root,
        /// with no wrapping element; an empty list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ZOiS")]
        public System.Collections.Generic.List<TZOiS> ZOiS { get; set; }

        /// <summary>
        /// Uses the same flat layout as ZOiS: one Dziennik element per entry, placed after all ZOiS
        /// elements because of declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Dziennik")]
        public System.Collections.Generic.List<TDziennik> Dziennik { get; set; }

        /// <summary>
        /// Its values are set by the caller; nothing in these classes derives them from the
        /// Dziennik list.
        /// </summary>
        public TDziennikCtrl DziennikCtrl { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "KontoZapis")]
        public System.Collections.Generic.List<TKontoZapis> KontoZapis { get; set; }

        public TKontoZapisCtrl KontoZapisCtrl { get; set; }
    }

    public class TNaglowek
    {
        /// <summary>
        /// Creating KodFormularza here means a new header already carries the fixed form code and
        /// its attributes. The other header fields keep their defaults (zero numbers,
        /// DateTime.MinValue dates, null strings) until set.
        /// </summary>
        public TNaglowek()
        {
            KodFormularza = new TNaglowekKodFormularza();
        }

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// sbyte limits these values to -128 through 127; they are written as plain integers.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public sbyte CelZlozenia { get; set; }

        /// <summary>
        /// Hidden from XML so that the string property below alone decides how the generation time
        /// is written and read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime DataWytworzeniaJPK
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKString
        {
            get
            {
                // The custom format writes the date and time to whole seconds, and copies T and Z
                // as literal text. For example, a time of 9:05:07 in the morning ends in
                // T09:05:07Z, and fractional seconds are dropped.
                return DataWytworzeniaJPK.ToString("yyyy-MM-ddTHH:mm:ssZ");
            }
            set
            {
                // TryParse overwrites this initial value in every case, and only a successful
                // parse is stored. A malformed element leaves the previous value in place
                // (DateTime.MinValue on a fresh header). Parsing follows the current culture.
                DateTime parsedDate = DateTime.Now;
                if (DateTime.TryParse(value, out parsedDate))
                {
                    DataWytworzeniaJPK = parsedDate;
                }
            }
        }

        /// <summary>
        /// DataType date makes the serializer write only the yyyy-MM-dd part, so any time of day on
        /// DataOd or DataDo is not written.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataOd { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataDo { get; set; }

        public string DomyslnyKodWaluty { get; set; }

        public string KodUrzedu { get; set; }
    }

    public class TNaglowekKodFormularza
    {
        /// <summary>
        /// These defaults give the element the text JPK_KR and both attributes, so a caller
        /// normally leaves KodFormularza untouched.
        /// </summary>
        public TNaglowekKodFormularza()
        {
            Value = "JPK_KR";
            kodSystemowy = "JPK_KR (1)";
            wersjaSchemy = "1-0";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// XmlText makes Value the content of the KodFormularza element; the two attribute
        /// properties become attributes of that same element.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    public class JPKPodmiot1
    {
        public TIdentyfikatorOsobyNiefizycznej IdentyfikatorPodmiotu { get; set; }

        public TAdresPolski AdresPodmiotu { get; set; }
    }

    public class TZOiS
    {
        public TZOiS()
        {
            // typ is written as an attribute on each ZOiS element and defaults to G. A caller must
            // set it explicitly for any other value.
            typ = "G";
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string typ
        {
            get;
            set;
        }

        public string KodKonta { get; set; }

        public string OpisKonta { get; set; }

        public string TypKonta { get; set; }

        public string KodZespolu { get; set; }

        public string OpisZespolu { get; set; }

        public string KodKategorii { get; set; }

        public string OpisKategorii { get; set; }

        public string KodPodkategorii { get; set; }

        public string OpisPodkategorii { get; set; }

        /// <summary>
        /// Every amount in this class follows one pattern: a decimal the serializer ignores, plus a
        /// string twin carrying the element name. The serializer only ever reads or writes the
        /// twin.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal BilansOtwarciaWinien
        {
            get; set;
        }

        [System.Xml.Serialization.XmlElement("BilansOtwarciaWinien")]
        public string BilansOtwarciaWinienString
        {
            get
            {
                // Always writes two decimals with a dot, regardless of the machine's culture,
                // rounding any extra places. So 12.3456 becomes 12.35 and 7 becomes 7.00, while
                // the decimal itself keeps full precision.
                return BilansOtwarciaWinien.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // An empty element reads as zero. Because the getter always returns digits, the
                // element is always written, and zero appears as 0.00.
                if (value == String.Empty)
                {
                    BilansOtwarciaWinien = 0;
                    return;
                }

                decimal parsedValue;

                // NumberStyles.Any with the invariant culture accepts signs, parentheses,
                // exponents and comma group separators, so 1,234.5 reads as 1234.5 and (12.5) as
                // -12.5. Text that fails to parse leaves the previous amount unchanged instead of
                // raising an error.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    BilansOtwarciaWinien = parsedValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal BilansOtwarciaMa
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("BilansOtwarciaMa")]
        public string BilansOtwarciaMaString
        {
            get
            {
                return BilansOtwarciaMa.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    BilansOtwarciaMa = 0;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    BilansOtwarciaMa = parsedValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal ObrotyWinien
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("ObrotyWinien")]
        public string ObrotyWinienString
        {
            get
            {
                return ObrotyWinien.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    ObrotyWinien = 0;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    ObrotyWinien = parsedValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal ObrotyMa
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("ObrotyMa")]
        public string ObrotyMaString
        {
            get
            {
                return ObrotyMa.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    ObrotyMa = 0;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    ObrotyMa = parsedValue;
                }
            }
        }


        /// <summary>
        /// The accumulated turnovers are independent properties; nothing here adds ObrotyWinien or
        /// ObrotyMa into them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal ObrotyWinienNarast
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("ObrotyWinienNarast")]
        public string ObrotyWinienNarastString
        {
            get
            {
                return ObrotyWinienNarast.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    ObrotyWinienNarast = 0;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    ObrotyWinienNarast = parsedValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal ObrotyMaNarast
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("ObrotyMaNarast")]
        public string ObrotyMaNarastString
        {
            get
            {
                return ObrotyMaNarast.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    ObrotyMaNarast = 0;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    ObrotyMaNarast = parsedValue;
                }
            }
        }

        /// <summary>
        /// The closing balances are stored as given; the class never derives them from the opening
        /// balances or the turnovers.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal SaldoWinien
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("SaldoWinien")]
        public string SaldoWinienString
        {
            get
            {
                return SaldoWinien.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    SaldoWinien = 0;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    SaldoWinien = parsedValue;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal SaldoMa
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("SaldoMa")]
        public string SaldoMaString
        {
            get
            {
                return SaldoMa.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    SaldoMa = 0;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    SaldoMa = parsedValue;
                }
            }
        }
    }

    public class TDziennik
    {
        public TDziennik()
        {
            // Dziennik rows also default typ to G, written as an attribute of each Dziennik
            // element.
            typ = "G";
        }

        [System.Xml.Serialization.XmlAttribute()]
        public string typ
        {
            get;
            set;
        }

        /// <summary>
        /// Written exactly as given; nothing numbers rows automatically, so any sequence is up to
        /// the caller.
        /// </summary>
        public int LpZapisuDziennika { get; set; }

        public string NrZapisuDziennika { get; set; }

        public string OpisDziennika { get; set; }

        public string NrDowoduKsiegowego { get; set; }

        public string RodzajDowodu { get; set; }

        /// <summary>
        /// All three dates are written as yyyy-MM-dd only; a date never set is written as
        /// 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataOperacji { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataDowodu { get; set; }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataKsiegowania { get; set; }

        public string KodOperatora { get; set; }

        public string OpisOperacji { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public decimal DziennikKwotaOperacji
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("DziennikKwotaOperacji")]
        public string DziennikKwotaOperacjiString
        {
            get
            {
                // Uses the same two-decimal invariant text as the ZOiS amounts: an empty element
                // reads as zero, and unparsable text keeps the previous value.
                return DziennikKwotaOperacji.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    DziennikKwotaOperacji = 0;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    DziennikKwotaOperacji = parsedValue;
                }
            }
        }
    }

    public class TDziennikCtrl
    {
        /// <summary>
        /// A plain int that is not tied to the Dziennik list's count, so the caller sets it after
        /// filling the list.
        /// </summary>
        public int LiczbaWierszyDziennika { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public decimal SumaKwotOperacji
        {
            get;
            set;
        }

        [System.Xml.Serialization.XmlElement("SumaKwotOperacji")]
        public string SumaKwotOperacjiString
        {
            get
            {
                // Written with two decimals like each row amount; nothing sums
                // DziennikKwotaOperacji into SumaKwotOperacji.
                return SumaKwotOperacji.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    SumaKwotOperacji = 0;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    SumaKwotOperacji = parsedValue;
                }
            }
        }
    }

    /// <summary>
    /// The entity's identification. Its elements belong to the definitions namespace, so each is
    /// written with that namespace; a null REGON is left out.
    /// </summary>
    public class TIdentyfikatorOsobyNiefizycznej
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NIP { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string PelnaNazwa { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string REGON { get; set; }
    }

    /// <summary>
    /// The entity's Polish address, in the definitions namespace. A null Ulica or NrLokalu is left
    /// out.
    /// </summary>
    public class TAdresPolski
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string KodKraju { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Wojewodztwo { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Powiat { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Gmina { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Ulica { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NrDomu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string NrLokalu { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Miejscowosc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string KodPocztowy { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public string Poczta { get; set; }
    }
}
