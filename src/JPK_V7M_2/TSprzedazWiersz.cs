/*
 * Models one sales-register row as a plain object that XmlSerializer turns into XML and back. Each
 * optional member has a ShouldSerializeX method, which XmlSerializer calls while writing to decide
 * whether to emit that element, so unset members drop out of the output instead of appearing as
 * empty elements. Monetary amounts live in nullable decimal properties hidden from the serializer,
 * and each has a string twin mapped to the same element name that formats on write and parses on
 * read. Date members carry the xs:date data type, so only the calendar day is written and the time
 * of day is left out.
 */
using JPK_V7M_2;
using System;
using System.Xml.Serialization;

namespace JPK_V7M_2 {
    /// <summary>
    /// The class holds no state beyond its public properties. A fresh instance writes only
    /// LpSprzedazy as 0 and DataWystawienia as 0001-01-01, because value-type members without a
    /// ShouldSerialize method are always emitted and every other member starts out null.
    /// </summary>
    public class TSprzedazWiersz {
        /// <summary>
        /// Plain int with no ShouldSerialize method, so it is always written; leaving it unset
        /// emits 0.
        /// </summary>
        public int LpSprzedazy { get; set; }
        public string KodKrajuNadaniaTIN { get; set; }
        /// <summary>
        /// Unlike TypDokumentu below, this check treats an empty string like null: both "" and null
        /// suppress the element, while a value such as "PL" is written.
        /// </summary>
        public bool ShouldSerializeKodKrajuNadaniaTIN() { return KodKrajuNadaniaTIN != null && KodKrajuNadaniaTIN != string.Empty; }
        /// <summary>
        /// NrKontrahenta, NazwaKontrahenta and DowodSprzedazy have no ShouldSerialize method.
        /// XmlSerializer still skips a null string, but an empty string is written as an empty
        /// element.
        /// </summary>
        public string NrKontrahenta { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string DowodSprzedazy { get; set; }
        /// <summary>
        /// DataType date makes XmlSerializer write only yyyy-MM-dd and drop the time part. As a
        /// non-nullable DateTime it is always emitted, so an unset value appears as 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DataWystawienia { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public Nullable<System.DateTime> DataSprzedazy { get; set; }
        /// <summary>
        /// Nullable date: when set it is written in the same date-only form, and while null
        /// ShouldSerializeDataSprzedazy keeps the element out entirely.
        /// </summary>
        public bool ShouldSerializeDataSprzedazy() { return DataSprzedazy != null; }
        public string TypDokumentu { get; set; }
        /// <summary>
        /// Only null suppresses this element; an empty string still produces an empty TypDokumentu
        /// element.
        /// </summary>
        public bool ShouldSerializeTypDokumentu() { return TypDokumentu != null; }
        /// <summary>
        /// Each byte? marker from here through KorektaPodstawyOpodt follows one rule: the element
        /// appears whenever the value is non-null, whatever the number. So 0 is written as
        /// &lt;GTU_01&gt;0&lt;/GTU_01&gt;, and only null hides it. The code imposes no range beyond
        /// byte's 0–255.
        /// </summary>
        public byte? GTU_01 { get; set; }
        public bool ShouldSerializeGTU_01() { return GTU_01 != null; }
        public byte? GTU_02 { get; set; }
        public bool ShouldSerializeGTU_02() { return GTU_02 != null; }
        public byte? GTU_03 { get; set; }
        public bool ShouldSerializeGTU_03() { return GTU_03 != null; }
        public byte? GTU_04 { get; set; }
        public bool ShouldSerializeGTU_04() { return GTU_04 != null; }
        public byte? GTU_05 { get; set; }
        public bool ShouldSerializeGTU_05() { return GTU_05 != null; }
        public byte? GTU_06 { get; set; }
        public bool ShouldSerializeGTU_06() { return GTU_06 != null; }
        public byte? GTU_07 { get; set; }
        public bool ShouldSerializeGTU_07() { return GTU_07 != null; }
        public byte? GTU_08 { get; set; }
        public bool ShouldSerializeGTU_08() { return GTU_08 != null; }
        public byte? GTU_09 { get; set; }
        public bool ShouldSerializeGTU_09() { return GTU_09 != null; }
        public byte? GTU_10 { get; set; }
        public bool ShouldSerializeGTU_10() { return GTU_10 != null; }
        public byte? GTU_11 { get; set; }
        public bool ShouldSerializeGTU_11() { return GTU_11 != null; }
        public byte? GTU_12 { get; set; }
        public bool ShouldSerializeGTU_12() { return GTU_12 != null; }
        public byte? GTU_13 { get; set; }
        public bool ShouldSerializeGTU_13() { return GTU_13 != null; }
        public byte? WSTO_EE { get; set; }
        public bool ShouldSerializeWSTO_EE() { return WSTO_EE != null; }
        public byte? IED { get; set; }
        public bool ShouldSerializeIED() { return IED != null; }
        public byte? TP { get; set; }
        public bool ShouldSerializeTP() { return TP != null; }
        public byte? TT_WNT { get; set; }
        public bool ShouldSerializeTT_WNT() { return TT_WNT != null; }
        public byte? TT_D { get; set; }
        public bool ShouldSerializeTT_D() { return TT_D != null; }
        public byte? MR_T { get; set; }
        public bool ShouldSerializeMR_T() { return MR_T != null; }
        public byte? MR_UZ { get; set; }
        public bool ShouldSerializeMR_UZ() { return MR_UZ != null; }
        public byte? I_42 { get; set; }
        public bool ShouldSerializeI_42() { return I_42 != null; }
        public byte? I_63 { get; set; }
        public bool ShouldSerializeI_63() { return I_63 != null; }
        /// <summary>
        /// B_SPV, B_SPV_DOSTAWA and B_MPV_PROWIZJA are checked independently. Nothing here stops
        /// several of them being set at once, and each one that is set is written on its own.
        /// </summary>
        public byte? B_SPV { get; set; }
        public bool ShouldSerializeB_SPV() { return B_SPV != null; }
        public byte? B_SPV_DOSTAWA { get; set; }
        public bool ShouldSerializeB_SPV_DOSTAWA() { return B_SPV_DOSTAWA != null; }
        public byte? B_MPV_PROWIZJA { get; set; }
        public bool ShouldSerializeB_MPV_PROWIZJA() { return B_MPV_PROWIZJA != null; }
        /// <summary>
        /// Last of the byte? markers. Reading XML that lacks any of these elements leaves the
        /// property null, because the ShouldSerialize methods play no part in deserialization.
        /// </summary>
        public byte? KorektaPodstawyOpodt { get; set; }
        public bool ShouldSerializeKorektaPodstawyOpodt() { return KorektaPodstawyOpodt != null; }
        /// <summary>
        /// XmlElement is the short name of XmlElementAttribute, so this date is written in the same
        /// date-only form as DataWystawienia.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public Nullable<System.DateTime> TerminPlatnosci { get; set; }
        public bool ShouldSerializeTerminPlatnosci() { return TerminPlatnosci != null; }
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public Nullable<System.DateTime> DataZaplaty { get; set; }
        /// <summary>
        /// While null, the element is omitted. A value carrying a time such as 14:30 is still
        /// written as its day alone, and reading it back yields midnight of that day.
        /// </summary>
        public bool ShouldSerializeDataZaplaty() { return DataZaplaty != null; }

        /// <summary>
        /// XmlIgnore keeps the decimal itself out of the XML. The serializer sees the amount only
        /// through K_10String, which owns the K_10 element name, so code should work with K_10
        /// rather than with the string.
        /// </summary>
        [XmlIgnore]
        public decimal? K_10 { get; set; }
        /// <summary>
        /// The getter formats with "0.00" in the invariant culture, so 1234.5 becomes "1234.50"
        /// with a dot and no group separator, and null becomes "". The setter clears K_10 to null
        /// on "". Otherwise it uses TryParse with NumberStyles.Any, so "1,234.5" parses to 1234.5
        /// and "(5)" to -5. Text that fails to parse, including null, leaves K_10 unchanged instead
        /// of throwing.
        /// </summary>
        [XmlElement("K_10")]
        public string K_10String { get { return K_10.HasValue ? K_10.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_10 = default(decimal?); } else { decimal K_10_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_10_temp)) { K_10 = K_10_temp; } } } }
        /// <summary>
        /// This checks the decimal, not the string. A null K_10 omits the element, while 0 is
        /// written as "0.00". Without this method the getter's "" would produce an empty K_10
        /// element.
        /// </summary>
        public bool ShouldSerializeK_10String() { return K_10 != null; }

        [XmlIgnore]
        public decimal? K_11 { get; set; }
        /// <summary>
        /// Rounding happens only on output. K_11 = 10.006m stays 10.006 in memory but is written as
        /// "10.01", and reading that text back gives 10.01.
        /// </summary>
        [XmlElement("K_11")]
        public string K_11String { get { return K_11.HasValue ? K_11.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_11 = default(decimal?); } else { decimal K_11_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_11_temp)) { K_11 = K_11_temp; } } } }
        public bool ShouldSerializeK_11String() { return K_11 != null; }

        [XmlIgnore]
        public decimal? K_12 { get; set; }
        [XmlElement("K_12")]
        public string K_12String { get { return K_12.HasValue ? K_12.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_12 = default(decimal?); } else { decimal K_12_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_12_temp)) { K_12 = K_12_temp; } } } }
        /// <summary>
        /// Because the check looks at the decimal and not at the rounded text, 0.004 is still
        /// emitted, as "0.00".
        /// </summary>
        public bool ShouldSerializeK_12String() { return K_12 != null; }

        [XmlIgnore]
        public decimal? K_13 { get; set; }
        /// <summary>
        /// Negative amounts keep their sign: -42m is written as "-42.00", and reading "-42.00"
        /// restores -42.
        /// </summary>
        [XmlElement("K_13")]
        public string K_13String { get { return K_13.HasValue ? K_13.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_13 = default(decimal?); } else { decimal K_13_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_13_temp)) { K_13 = K_13_temp; } } } }
        public bool ShouldSerializeK_13String() { return K_13 != null; }

        [XmlIgnore]
        public decimal? K_14 { get; set; }
        /// <summary>
        /// NumberStyles.Any also accepts exponent notation, so reading "1.5E3" sets K_14 to 1500,
        /// which is written back as "1500.00".
        /// </summary>
        [XmlElement("K_14")]
        public string K_14String { get { return K_14.HasValue ? K_14.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_14 = default(decimal?); } else { decimal K_14_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_14_temp)) { K_14 = K_14_temp; } } } }
        public bool ShouldSerializeK_14String() { return K_14 != null; }

        [XmlIgnore]
        public decimal? K_15 { get; set; }
        /// <summary>
        /// Leading or trailing spaces, as in " 7.1 ", are allowed by NumberStyles.Any and parse to
        /// 7.1. A string of only spaces is not empty, fails to parse, and leaves K_15 as it was.
        /// </summary>
        [XmlElement("K_15")]
        public string K_15String { get { return K_15.HasValue ? K_15.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_15 = default(decimal?); } else { decimal K_15_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_15_temp)) { K_15 = K_15_temp; } } } }
        public bool ShouldSerializeK_15String() { return K_15 != null; }

        [XmlIgnore]
        public decimal? K_16 { get; set; }
        /// <summary>
        /// Text beyond decimal's range, such as a 30-digit integer, makes TryParse return false, so
        /// K_16 keeps its prior value.
        /// </summary>
        [XmlElement("K_16")]
        public string K_16String { get { return K_16.HasValue ? K_16.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_16 = default(decimal?); } else { decimal K_16_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_16_temp)) { K_16 = K_16_temp; } } } }
        public bool ShouldSerializeK_16String() { return K_16 != null; }

        [XmlIgnore]
        public decimal? K_17 { get; set; }
        /// <summary>
        /// The invariant culture reads a comma as a group separator, so "12,5" parses to 125 rather
        /// than 12.5.
        /// </summary>
        [XmlElement("K_17")]
        public string K_17String { get { return K_17.HasValue ? K_17.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_17 = default(decimal?); } else { decimal K_17_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_17_temp)) { K_17 = K_17_temp; } } } }
        public bool ShouldSerializeK_17String() { return K_17 != null; }

        [XmlIgnore]
        public decimal? K_18 { get; set; }
        [XmlElement("K_18")]
        public string K_18String { get { return K_18.HasValue ? K_18.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_18 = default(decimal?); } else { decimal K_18_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_18_temp)) { K_18 = K_18_temp; } } } }
        public bool ShouldSerializeK_18String() { return K_18 != null; }

        [XmlIgnore]
        public decimal? K_19 { get; set; }
        [XmlElement("K_19")]
        public string K_19String { get { return K_19.HasValue ? K_19.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_19 = default(decimal?); } else { decimal K_19_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_19_temp)) { K_19 = K_19_temp; } } } }
        /// <summary>
        /// Setting K_19 back to null removes the element from the next serialization; no separate
        /// flag needs resetting.
        /// </summary>
        public bool ShouldSerializeK_19String() { return K_19 != null; }

        [XmlIgnore]
        public decimal? K_20 { get; set; }
        /// <summary>
        /// Trailing zeros stored in the decimal do not change the output: 5m and 5.000m both
        /// produce "5.00".
        /// </summary>
        [XmlElement("K_20")]
        public string K_20String { get { return K_20.HasValue ? K_20.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_20 = default(decimal?); } else { decimal K_20_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_20_temp)) { K_20 = K_20_temp; } } } }
        public bool ShouldSerializeK_20String() { return K_20 != null; }

        [XmlIgnore]
        public decimal? K_21 { get; set; }
        [XmlElement("K_21")]
        public string K_21String { get { return K_21.HasValue ? K_21.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_21 = default(decimal?); } else { decimal K_21_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_21_temp)) { K_21 = K_21_temp; } } } }
        public bool ShouldSerializeK_21String() { return K_21 != null; }

        [XmlIgnore]
        public decimal? K_22 { get; set; }
        [XmlElement("K_22")]
        public string K_22String { get { return K_22.HasValue ? K_22.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_22 = default(decimal?); } else { decimal K_22_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_22_temp)) { K_22 = K_22_temp; } } } }
        public bool ShouldSerializeK_22String() { return K_22 != null; }

        [XmlIgnore]
        public decimal? K_23 { get; set; }
        [XmlElement("K_23")]
        public string K_23String { get { return K_23.HasValue ? K_23.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_23 = default(decimal?); } else { decimal K_23_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_23_temp)) { K_23 = K_23_temp; } } } }
        public bool ShouldSerializeK_23String() { return K_23 != null; }

        [XmlIgnore]
        public decimal? K_24 { get; set; }
        /// <summary>
        /// Formatting and parsing both pin the invariant culture, so the output keeps a dot as
        /// decimal separator even when the process culture uses a comma.
        /// </summary>
        [XmlElement("K_24")]
        public string K_24String { get { return K_24.HasValue ? K_24.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_24 = default(decimal?); } else { decimal K_24_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_24_temp)) { K_24 = K_24_temp; } } } }
        public bool ShouldSerializeK_24String() { return K_24 != null; }

        [XmlIgnore]
        public decimal? K_25 { get; set; }
        [XmlElement("K_25")]
        public string K_25String { get { return K_25.HasValue ? K_25.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_25 = default(decimal?); } else { decimal K_25_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_25_temp)) { K_25 = K_25_temp; } } } }
        public bool ShouldSerializeK_25String() { return K_25 != null; }

        [XmlIgnore]
        public decimal? K_26 { get; set; }
        /// <summary>
        /// Assigning K_26String from code behaves like reading XML: K_26String = "" clears the
        /// amount, and K_26String = "8.5" sets 8.5.
        /// </summary>
        [XmlElement("K_26")]
        public string K_26String { get { return K_26.HasValue ? K_26.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_26 = default(decimal?); } else { decimal K_26_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_26_temp)) { K_26 = K_26_temp; } } } }
        public bool ShouldSerializeK_26String() { return K_26 != null; }

        [XmlIgnore]
        public decimal? K_27 { get; set; }
        [XmlElement("K_27")]
        public string K_27String { get { return K_27.HasValue ? K_27.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_27 = default(decimal?); } else { decimal K_27_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_27_temp)) { K_27 = K_27_temp; } } } }
        public bool ShouldSerializeK_27String() { return K_27 != null; }

        [XmlIgnore]
        public decimal? K_28 { get; set; }
        /// <summary>
        /// Parsing "0" stores 0, which is not null, so the element is written again as "0.00" even
        /// if the input text was "0".
        /// </summary>
        [XmlElement("K_28")]
        public string K_28String { get { return K_28.HasValue ? K_28.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_28 = default(decimal?); } else { decimal K_28_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_28_temp)) { K_28 = K_28_temp; } } } }
        public bool ShouldSerializeK_28String() { return K_28 != null; }

        [XmlIgnore]
        public decimal? K_29 { get; set; }
        [XmlElement("K_29")]
        public string K_29String { get { return K_29.HasValue ? K_29.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_29 = default(decimal?); } else { decimal K_29_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_29_temp)) { K_29 = K_29_temp; } } } }
        public bool ShouldSerializeK_29String() { return K_29 != null; }

        [XmlIgnore]
        public decimal? K_30 { get; set; }
        [XmlElement("K_30")]
        public string K_30String { get { return K_30.HasValue ? K_30.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_30 = default(decimal?); } else { decimal K_30_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_30_temp)) { K_30 = K_30_temp; } } } }
        public bool ShouldSerializeK_30String() { return K_30 != null; }

        [XmlIgnore]
        public decimal? K_31 { get; set; }
        [XmlElement("K_31")]
        public string K_31String { get { return K_31.HasValue ? K_31.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_31 = default(decimal?); } else { decimal K_31_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_31_temp)) { K_31 = K_31_temp; } } } }
        public bool ShouldSerializeK_31String() { return K_31 != null; }

        [XmlIgnore]
        public decimal? K_32 { get; set; }
        /// <summary>
        /// Large values keep all their integer digits: 123456789012.3m is written as
        /// "123456789012.30".
        /// </summary>
        [XmlElement("K_32")]
        public string K_32String { get { return K_32.HasValue ? K_32.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_32 = default(decimal?); } else { decimal K_32_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_32_temp)) { K_32 = K_32_temp; } } } }
        public bool ShouldSerializeK_32String() { return K_32 != null; }

        [XmlIgnore]
        public decimal? K_33 { get; set; }
        [XmlElement("K_33")]
        public string K_33String { get { return K_33.HasValue ? K_33.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_33 = default(decimal?); } else { decimal K_33_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_33_temp)) { K_33 = K_33_temp; } } } }
        public bool ShouldSerializeK_33String() { return K_33 != null; }

        [XmlIgnore]
        public decimal? K_34 { get; set; }
        [XmlElement("K_34")]
        public string K_34String { get { return K_34.HasValue ? K_34.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_34 = default(decimal?); } else { decimal K_34_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_34_temp)) { K_34 = K_34_temp; } } } }
        public bool ShouldSerializeK_34String() { return K_34 != null; }

        [XmlIgnore]
        public decimal? K_35 { get; set; }
        [XmlElement("K_35")]
        public string K_35String { get { return K_35.HasValue ? K_35.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_35 = default(decimal?); } else { decimal K_35_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_35_temp)) { K_35 = K_35_temp; } } } }
        public bool ShouldSerializeK_35String() { return K_35 != null; }

        [XmlIgnore]
        public decimal? K_36 { get; set; }
        [XmlElement("K_36")]
        public string K_36String { get { return K_36.HasValue ? K_36.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { K_36 = default(decimal?); } else { decimal K_36_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out K_36_temp)) { K_36 = K_36_temp; } } } }
        public bool ShouldSerializeK_36String() { return K_36 != null; }

        [XmlIgnore]
        public decimal? SprzedazVAT_Marza { get; set; }
        /// <summary>
        /// Same decimal-plus-string pair as K_10 through K_36. The XmlElement name drops the String
        /// suffix, so the XML name stays independent of the property that carries it.
        /// </summary>
        [XmlElement("SprzedazVAT_Marza")]
        public string SprzedazVAT_MarzaString { get { return SprzedazVAT_Marza.HasValue ? SprzedazVAT_Marza.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) : string.Empty; } set { if (value == string.Empty) { SprzedazVAT_Marza = default(decimal?); } else { decimal SprzedazVAT_Marza_temp = default(decimal); if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out SprzedazVAT_Marza_temp)) { SprzedazVAT_Marza = SprzedazVAT_Marza_temp; } } } }
        /// <summary>
        /// As with the K_ checks, an amount of 0 is still emitted as "0.00"; only null leaves the
        /// element out.
        /// </summary>
        public bool ShouldSerializeSprzedazVAT_MarzaString() { return SprzedazVAT_Marza != null; }
    }
}
