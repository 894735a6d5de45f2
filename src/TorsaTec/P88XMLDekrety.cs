/*
 * Defines the XmlSerializer object model for a batch of ledger postings. The root holds a
 * reporting period, a form-code element and a list of posting entries, and each entry may carry an
 * optional nested JN element. Numbers and optional values live in typed properties marked
 * XmlIgnore. The serializer reaches them through string twin properties that format and parse with
 * the invariant culture, so the XML never depends on the machine's locale. Most optional elements
 * are left out through ShouldSerialize methods, which the serializer finds by member name, so each
 * must keep the exact name of the property it governs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

#pragma warning disable CS0659
namespace TorsaTec
{
    /// <summary>
    /// Root element. A new instance already holds an empty posting list and a form code with
    /// default attributes, so it can be filled and serialized with no further setup.
    /// </summary>
    public class P88XMLDekrety
    {
        /// <summary>
        /// OBLIGATORYJNE Daty obejmowane przez przesyłkę
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresOd { get; set; }

        /// <summary>
        /// The date data type makes the serializer write only the day part in yyyy-MM-dd form, for
        /// this field and for OkresOd, so any time of day set on these values is dropped from the
        /// XML.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime OkresDo { get; set; }

        /// <summary>
        /// The element is written as KodFormularza whatever the property is called; it carries no
        /// text, only the Wersja and KodSystemowy attributes of the nested class.
        /// </summary>
        [XmlElement("KodFormularza")]
        public KodFormularza _kodFormularza { get; set; }

        /// <summary>
        /// Serialized as a Dekrety wrapper with one Dekret child per entry; an empty list gives an
        /// empty wrapper element.
        /// </summary>
        [XmlArray("Dekrety")]
        [XmlArrayItem(typeof(P88XMLDekret), ElementName = "Dekret")]
        public List<P88XMLDekret> Dekrety { get; set; }


        public P88XMLDekrety()
        {
            // Both members are created here because the serializer also runs this constructor when
            // reading, and it then adds parsed entries to the list that the getter returns.
            Dekrety = new List<P88XMLDekret>();
            _kodFormularza = new KodFormularza();
        }


        public class KodFormularza
        {
            private string wersja;
            private string kodSystemowy;

            public KodFormularza()
            {
                // These defaults are written unless the caller replaces them; on reading,
                // attribute values from the XML overwrite them after construction.
                wersja = "1-0";
                kodSystemowy = "P88XML_DEKRETY";
            }

            /// <summary>
            /// Written as an attribute of the KodFormularza element rather than as a child element.
            /// </summary>
            [XmlAttribute()]
            public string Wersja
            {
                get { return wersja; }
                set { wersja = value; }
            }

            [XmlAttribute()]
            public string KodSystemowy
            {
                get { return kodSystemowy; }
                set { kodSystemowy = value; }
            }
        }


        #region Dekret
        /// <summary>
        /// One posting line. Mandatory values use non-nullable types and are always written; most
        /// optional ones are nullable or strings and are dropped when unset by the ShouldSerialize
        /// methods below.
        /// </summary>
        public class P88XMLDekret
        {
            /// <summary>
            /// OBLIGATORYJNY Numer porzędkowy pozycji dekretu.
            /// </summary>
            public int Lp { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Symbol konta syntentycznego.
            /// </summary>
            public string Konto { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Strona operacji: Wn - winien / Ma - ma
            /// </summary>
            public byte Strona { get; set; }

            /// <summary>
            /// Treść pozycji dekretu
            /// </summary>
            public string Tresc { get; set; }

            /// <summary>
            /// OBLIGATORYJNY Kwota w PLN
            /// </summary>
            [XmlIgnore()]
            public decimal Kwota { get; set; }
            /// <summary>
            /// This string twin is what the serializer actually reads and writes for Kwota, which
            /// is itself XmlIgnore.
            /// </summary>
            [XmlElement(ElementName = "Kwota")]
            public string KwotaAsString
            {
                get
                {
                    // Always two decimals with a dot: 1234.567 becomes 1234.57, and 5 becomes
                    // 5.00.
                    return Kwota.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    // Under the invariant culture only a dot is the decimal separator; text that
                    // is not a number throws and aborts deserialization.
                    Kwota = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Kwota w walucie
            /// </summary>
            [XmlIgnore()]
            public decimal? KwotaW { get; set; }
            [XmlElement(ElementName = "KwotaW")]
            public string KwotaWAsString
            {
                get
                {
                    // An unset amount becomes an empty string, which ShouldSerializeKwotaWAsString
                    // treats as the signal to omit the element.
                    if (KwotaW == null) return string.Empty;

                    return KwotaW.Value.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    // Missing or empty text maps back to null, so an empty KwotaW element reads as
                    // no value instead of failing in decimal.Parse.
                    if (value == null || value == string.Empty)
                    {
                        KwotaW = null;
                        return;
                    }

                    KwotaW = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// The serializer pairs this method with the KwotaWAsString member by name, not with
            /// the KwotaW element name, so renaming the property means renaming this method too.
            /// </summary>
            public bool ShouldSerializeKwotaWAsString()
            {
                return KwotaWAsString != string.Empty;
            }

            /// <summary>
            /// Nr porzędkowy ze struktury Opłaty Ewidencjonowane (kody dodatkowe)
            /// </summary>
            public string OE { get; set; }

            /// <summary>
            /// Ustawia czy element OE powinien być serializowany,
            /// Nr porzędkowy ze struktury Opłaty Ewidencjonowane (kody dodatkowe)
            /// </summary>
            public bool ShouldSerializeOE()
            {
                // Both null and empty text suppress the OE element.
                return !string.IsNullOrEmpty(OE);
            }

            /// <summary>
            /// Dane kontrahentów
            /// </summary>
            public P88XMLJN JN { get; set; }
            public bool ShouldSerializeJN()
            {
                // When JN is null no JN element is written; when it is set, its Symbol, Cecha and
                // Ilosc are nested inside it.
                return JN != null;
            }

            /// <summary>
            /// Typ rozrachunków: pusty, 0 lub 1<para/>
            /// Jeżeli wartość jest >0 to tworzy w bazie wewnętrznej wiersz w tabeli rozrachunki.
            /// </summary>
            [XmlIgnore()]
            public byte? Rozrachunki { get; set; }

            /// <summary>
            /// There is no ShouldSerialize method for this member, so a null Rozrachunki is still
            /// written as an empty element, which the setter below reads back as null.
            /// </summary>
            [XmlElement(ElementName = "Rozrachunki")]
            public string RozrachunkiAsString
            {
                get
                {
                    if (Rozrachunki == null) return string.Empty;

                    // Format 0 writes the byte as a whole number with no decimals, e.g. 1 stays 1.
                    return Rozrachunki.Value.ToString("0", CultureInfo.InvariantCulture);
                }
                set
                {
                    if (value == null || value == string.Empty)
                    {
                        Rozrachunki = null;
                        return;
                    }
                    // byte.Parse throws on non-numeric text and on values below 0 or above 255.
                    Rozrachunki = byte.Parse(value, CultureInfo.InvariantCulture);
                }
            }

            /// <summary>
            /// Rodzaj operacji (rozrachunek), musi wystąpić jeżeli Rozrachunki > 0<para/>
            /// Dopuszczalne wartości RO-ZAP RO-WYP RO-POZ RO-PTO RO-PTD RO-ROZL RO-PRZ RO-PKO RO-WKO RO-KOM RO-OBOW<para/>
            /// Jeżeli wartość jest wstawiana do tabeli Rozrachunki musi być w tej tabeli maksymalnie 10 znaków
            /// </summary>
            public string ROR { get; set; }
            /// <summary>
            /// ROR is written only when it holds text.
            /// </summary>
            public bool ShouldSerializeROR()
            {
                return !string.IsNullOrEmpty(ROR);
            }

            /// <summary>
            /// Ustawia czy element DataOperacji powinien być serializowany
            /// </summary>
            public bool ShouldSerializeDataOperacji()
            {
                // The serializer finds this method by name, so its place ahead of DataOperacji
                // does not matter; a null date writes no element.
                return DataOperacji != null;
            }

            [XmlElement(DataType = "date")]
            public DateTime? DataOperacji { get; set; }

            [XmlIgnore()]
            public int? Kontrahent { get; set; }

            /// <summary>
            /// Kontrahent is an integer written through this string twin. Null gives an empty
            /// string, and ShouldSerializeKontrahentAsString then omits the element.
            /// </summary>
            [XmlElement(ElementName = "Kontrahent")]
            public string KontrahentAsString
            {
                get
                {
                    if (Kontrahent == null) return string.Empty;

                    return Kontrahent.Value.ToString("0", CultureInfo.InvariantCulture);
                }
                set
                {
                    if (value == null || value == string.Empty)
                    {
                        Kontrahent = null;
                        return;
                    }

                    // int.Parse throws on non-numeric text and on values outside the Int32 range.
                    Kontrahent = int.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            public bool ShouldSerializeKontrahentAsString()
            {
                return Kontrahent != null;
            }

            [XmlIgnore()]
            public int? NrETO { get; set; }

            [XmlElement(ElementName = "NrETO")]
            public string NrETOAsString
            {
                get
                {
                    if (NrETO == null) return string.Empty;

                    return NrETO.Value.ToString("0", CultureInfo.InvariantCulture);
                }
                set
                {
                    if ((value ?? string.Empty) == string.Empty)
                    {
                        NrETO = null;
                        return;
                    }

                    NrETO = int.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }

            public bool ShouldSerializeNrETOAsString()
            {
                return NrETO != null;
            }

            public string Waluta { get; set; }

            /// <summary>
            /// Waluta is written only when non-empty.
            /// </summary>
            public bool ShouldSerializeWaluta()
            {
                return (!string.IsNullOrEmpty(Waluta));
            }

            [XmlIgnore()]
            public decimal? Kurs { get; set; }

            [XmlElement(ElementName = "Kurs")]
            public string KursAsString
            {
                get
                {
                    if (Kurs == null) return string.Empty;

                    // Three decimals here, unlike the two used for amounts: 4.12345 becomes 4.123.
                    return Kurs.Value.ToString("0.000", CultureInfo.InvariantCulture);
                }
                set
                {
                    if ((value ?? string.Empty) == string.Empty)
                    {
                        Kurs = null;
                        return;
                    }

                    Kurs = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            public bool ShouldSerializeKursAsString()
            {
                // Omits Kurs when it is null, because the getter then returns an empty string.
                return KursAsString != string.Empty;
            }

            [XmlIgnore()]
            public decimal? Przelicznik { get; set; }
            [XmlElement(ElementName = "Przelicznik")]
            public string PrzelicznikAsString
            {
                get
                {
                    // Przelicznik depends on Kurs. With Kurs null the getter returns empty even if
                    // Przelicznik has a value, so ShouldSerializePrzelicznikAsString drops the
                    // element. For example, Kurs null and Przelicznik 1 writes no Przelicznik.
                    if (Kurs == null || Przelicznik == null) return string.Empty;

                    return Przelicznik.Value.ToString("0.00", CultureInfo.InvariantCulture);
                }
                set
                {
                    if ((value ?? string.Empty) == string.Empty)
                    {
                        Przelicznik = null;
                        return;
                    }

                    Przelicznik = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
            public bool ShouldSerializePrzelicznikAsString()
            {
                return PrzelicznikAsString != string.Empty;
            }

            /// <summary>
            /// Numer tabeli z kursami walut (Kurs średni NBP)
            /// </summary>
            public string NrTabeli { get; set; }

            /// <summary>
            /// Ustawia czy element NrTabeli powinien być serializowany,
            /// Numer tabeli z kursami walut (Kurs średni NBP)
            /// </summary>
            public bool ShouldSerializeNrTabeli()
            {
                return !string.IsNullOrEmpty(NrTabeli);
            }

            [XmlElement(DataType = "date")]
            public DateTime? DataTabeli { get; set; }
            public bool ShouldSerializeDataTabeli()
            {
                return DataTabeli != null;
            }

            public string Faktura { get; set; }
            public bool ShouldSerializeFaktura()
            {
                return !string.IsNullOrEmpty(Faktura);
            }

            /// <summary>
            /// Informacje dodatkowe<para/>
            /// DataWystawienia - data wystawienia<para/>
            /// DataDostawy - data dostawy<para/>
            /// SposobZaplaty - nazwa formy płatności<para/>
            /// TerminZaplaty - termin płatności<para/>
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime? DataWystawienia { get; set; }
            /// <summary>
            /// Each optional date from here on is written only when it has a value, through its own
            /// ShouldSerialize method.
            /// </summary>
            public bool ShouldSerializeDataWystawienia()
            {
                return DataWystawienia != null;
            }

            [XmlElement(DataType = "date")]
            public DateTime? DataDostawy { get; set; }
            public bool ShouldSerializeDataDostawy()
            {
                return DataDostawy != null;
            }

            public string SposobZaplaty { get; set; }
            public bool ShouldSerializeSposobZaplaty()
            {
                return !string.IsNullOrEmpty(SposobZaplaty);
            }

            [XmlElement(DataType = "date")]
            public DateTime? TerminZaplaty { get; set; }
            public bool ShouldSerializeTerminZaplaty()
            {
                return TerminZaplaty != null;
            }

            /// <summary>
            /// Informacja daty zapłaty dla ręcznego uzgadniania słownika okresów (dla faktur zakupowych)
            /// </summary>
            [XmlElement(DataType = "date")]
            public DateTime? DataZaplaty { get; set; }
            public bool ShouldSerializeDataZaplaty()
            {
                return DataZaplaty != null;
            }
        }
        #endregion


        #region Dodatkowe
        /// <summary>
        /// Content of the JN element of a posting. Symbol and Cecha are plain strings, which the
        /// serializer leaves out when they are null.
        /// </summary>
        public class P88XMLJN
        {
            public string Symbol { get; set; }
            public string Cecha { get; set; }

            [XmlIgnore()]
            public decimal? Ilosc { get; set; }

            /// <summary>
            /// Ilosc has no ShouldSerialize method, so a null Ilosc is still written as an empty
            /// element inside JN and is read back as null.
            /// </summary>
            [XmlElement(ElementName = "Ilosc")]
            public string IloscAsString
            {
                get
                {
                    if (Ilosc == null) return string.Empty;

                    // Three decimals, e.g. 2.5 becomes 2.500.
                    return Ilosc.Value.ToString("0.000", CultureInfo.InvariantCulture);
                }
                set
                {
                    if ((value ?? string.Empty) == string.Empty)
                    {
                        Ilosc = null;
                        return;
                    }

                    Ilosc = decimal.Parse(value, CultureInfo.InvariantCulture);
                }
            }
        }

        #endregion
    }
}
