/*
 * Models one sales row for XmlSerializer, which writes each public property as an element and, for
 * a property X that has a public ShouldSerializeX method, writes it only when that method returns
 * true. Flags are nullable bytes, and the optional dates and codes can be null too, so each is
 * left out while null. Money amounts are kept as nullable decimals hidden by XmlIgnore. They reach
 * the XML through a paired string property that carries the decimal's own element name and formats
 * it with two decimals in the invariant culture. Each string property's ShouldSerialize method
 * calls its getter, which returns empty for null, so a null amount leaves out its element.
 */
using System.Xml.Serialization;
using System;
using System.Windows.Forms;

namespace JPK_V7M_1
{
    /// <summary>
    /// Has no constructor, so every nullable member starts as null and stays out of the XML until
    /// set, while the int and DateTime members start at their defaults and are always written.
    /// </summary>
    public class TSprzedazWiersz
    {
        /// <summary>
        /// Written on every row; a row whose number is never assigned keeps 0 here.
        /// </summary>
        public int LpSprzedazy { get; set; }

        /// <summary>
        /// Left out when null and also when empty, because its ShouldSerialize method uses
        /// string.IsNullOrEmpty.
        /// </summary>
        public string KodKrajuNadaniaTIN { get; set; }

        public bool ShouldSerializeKodKrajuNadaniaTIN()
        {
            return !string.IsNullOrEmpty(KodKrajuNadaniaTIN);
        }

        /// <summary>
        /// This and the next two strings have no ShouldSerialize method: the serializer skips them
        /// when null but writes an empty element for an empty string.
        /// </summary>
        public string NrKontrahenta { get; set; }

        public string NazwaKontrahenta { get; set; }

        public string DowodSprzedazy { get; set; }

        /// <summary>
        /// Non-nullable, so always written; the date data type makes the serializer write only the
        /// date part and drop the time of day.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Same date-only format, but nullable and paired with the method below, so the element
        /// appears only once a value is set.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime? DataSprzedazy { get; set; }

        public bool ShouldSerializeDataSprzedazy()
        {
            return DataSprzedazy != null;
        }

        public string TypDokumentu { get; set; }

        /// <summary>
        /// Checks only for null, so unlike KodKrajuNadaniaTIN an empty string still produces an
        /// empty element.
        /// </summary>
        public bool ShouldSerializeTypDokumentu()
        {
            return TypDokumentu != null;
        }

        /// <summary>
        /// Flag field: the element is written for any assigned byte, 0 included, and left out only
        /// while null; every later byte? member down to KorektaPodstawyOpodt repeats this pair of
        /// property and method.
        /// </summary>
        public byte? GTU_01 { get; set; }

        /// <summary>
        /// The serializer finds this method by the ShouldSerialize prefix plus the exact property
        /// name, so renaming GTU_01 without renaming this method means the method is no longer
        /// consulted.
        /// </summary>
        public bool ShouldSerializeGTU_01()
        {
            return GTU_01 != null;
        }

        public byte? GTU_02 { get; set; }

        public bool ShouldSerializeGTU_02()
        {
            return GTU_02 != null;
        }

        public byte? GTU_03 { get; set; }

        public bool ShouldSerializeGTU_03()
        {
            return GTU_03 != null;
        }

        public byte? GTU_04 { get; set; }

        public bool ShouldSerializeGTU_04()
        {
            return GTU_04 != null;
        }

        public byte? GTU_05 { get; set; }

        public bool ShouldSerializeGTU_05()
        {
            return GTU_05 != null;
        }

        public byte? GTU_06 { get; set; }

        public bool ShouldSerializeGTU_06()
        {
            return GTU_06 != null;
        }

        public byte? GTU_07 { get; set; }

        public bool ShouldSerializeGTU_07()
        {
            return GTU_07 != null;
        }

        public byte? GTU_08 { get; set; }

        public bool ShouldSerializeGTU_08()
        {
            return GTU_08 != null;
        }

        public byte? GTU_09 { get; set; }

        public bool ShouldSerializeGTU_09()
        {
            return GTU_09 != null;
        }

        public byte? GTU_10 { get; set; }

        public bool ShouldSerializeGTU_10()
        {
            return GTU_10 != null;
        }

        public byte? GTU_11 { get; set; }

        public bool ShouldSerializeGTU_11()
        {
            return GTU_11 != null;
        }

        public byte? GTU_12 { get; set; }

        public bool ShouldSerializeGTU_12()
        {
            return GTU_12 != null;
        }

        public byte? GTU_13 { get; set; }

        public bool ShouldSerializeGTU_13()
        {
            return GTU_13 != null;
        }

        /// <summary>
        /// Two-letter flag with the same rule as the GTU members: written when set, omitted while
        /// null.
        /// </summary>
        public byte? SW { get; set; }

        public bool ShouldSerializeSW()
        {
            return SW != null;
        }

        public byte? EE { get; set; }

        public bool ShouldSerializeEE()
        {
            return EE != null;
        }

        public byte? TP { get; set; }

        public bool ShouldSerializeTP()
        {
            return TP != null;
        }

        public byte? TT_WNT { get; set; }

        public bool ShouldSerializeTT_WNT()
        {
            return TT_WNT != null;
        }

        public byte? TT_D { get; set; }

        public bool ShouldSerializeTT_D()
        {
            return TT_D != null;
        }

        public byte? MR_T { get; set; }

        public bool ShouldSerializeMR_T()
        {
            return MR_T != null;
        }

        public byte? MR_UZ { get; set; }

        public bool ShouldSerializeMR_UZ()
        {
            return MR_UZ != null;
        }

        /// <summary>
        /// An assigned value is written as its byte number, so setting 1 gives element text 1.
        /// </summary>
        public byte? I_42 { get; set; }

        public bool ShouldSerializeI_42()
        {
            return I_42 != null;
        }

        public byte? I_63 { get; set; }

        public bool ShouldSerializeI_63()
        {
            return I_63 != null;
        }

        public byte? B_SPV { get; set; }

        public bool ShouldSerializeB_SPV()
        {
            return B_SPV != null;
        }

        public byte? B_SPV_DOSTAWA { get; set; }

        public bool ShouldSerializeB_SPV_DOSTAWA()
        {
            return B_SPV_DOSTAWA != null;
        }

        public byte? B_MPV_PROWIZJA { get; set; }

        public bool ShouldSerializeB_MPV_PROWIZJA()
        {
            return B_MPV_PROWIZJA != null;
        }

        public byte? MPP { get; set; }

        public bool ShouldSerializeMPP()
        {
            return MPP != null;
        }

        public byte? KorektaPodstawyOpodt { get; set; }
        public bool ShouldSerializeKorektaPodstawyOpodt()
        {
            return KorektaPodstawyOpodt != null;
        }

        /// <summary>
        /// The amount as code sees it; XmlIgnore keeps the serializer away from it, so it reaches
        /// the XML only through K_10String below.
        /// </summary>
        [XmlIgnore]
        public decimal? K_10 { get; set; }
        /// <summary>
        /// Takes the element name K_10 so the string wrapper stands in for the decimal in the XML
        /// under the same name.
        /// </summary>
        [XmlElement("K_10")]
        public string K_10String
        {
            get
            {
                // A null amount reads back as empty, which the ShouldSerialize method below relies
                // on to drop the element.
                if (K_10 == null)
                {
                    return string.Empty;
                }
                // Rounds to two places and always shows them with a dot: 1234.5 gives 1234.50,
                // 12.346 gives 12.35, -7.1 gives -7.10, and no group separators are added.
                return K_10.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Empty text clears the amount, so setting K_10String to an empty string undoes a
                // value set earlier.
                if (value == string.Empty)
                {
                    this.K_10 = null;
                    return;
                }
                decimal result = 0m;
                // NumberStyles.Any with the invariant culture takes a dot as the decimal point and
                // a comma as a group separator, so 1,234.50 gives 1234.50 but 12,5 gives 125.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    // Only a successful parse assigns; text that fails, such as abc or null,
                    // leaves the previous amount in place and raises no error.
                    this.K_10 = result;
                }
            }
        }

        /// <summary>
        /// Drops the element only for a null amount, because the getter returns text for every
        /// value, with 0 written as 0.00.
        /// </summary>
        public bool ShouldSerializeK_10String()
        {
            return !string.IsNullOrEmpty(K_10String);
        }

        [XmlIgnore]
        public decimal? K_11 { get; set; }
        [XmlElement("K_11")]
        public string K_11String
        {
            get
            {
                if (K_11 == null)
                {
                    return string.Empty;
                }
                return K_11.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_11 = null;
                    return;
                }
                decimal result = 0m;
                // NumberStyles.Any also allows surrounding white space and a leading or trailing
                // sign, so " 7 " gives 7, +3 gives 3 and 3- gives -3.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_11 = result;
                }
            }
        }

        public bool ShouldSerializeK_11String()
        {
            return !string.IsNullOrEmpty(K_11String);
        }

        [XmlIgnore]
        public decimal? K_12 { get; set; }
        [XmlElement("K_12")]
        public string K_12String
        {
            get
            {
                if (K_12 == null)
                {
                    return string.Empty;
                }
                // The string is rebuilt on every get and nothing is cached, so a later change to
                // K_12 shows at once.
                return K_12.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_12 = null;
                    return;
                }
                decimal result = 0m;
                // Parentheses mean a negative number under NumberStyles.Any, so (5) sets K_12 to
                // -5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_12 = result;
                }
            }
        }

        public bool ShouldSerializeK_12String()
        {
            return !string.IsNullOrEmpty(K_12String);
        }

        [XmlIgnore]
        public decimal? K_13 { get; set; }
        [XmlElement("K_13")]
        public string K_13String
        {
            get
            {
                if (K_13 == null)
                {
                    return string.Empty;
                }
                // A whole number still gets two decimals, so 5 is written as 5.00.
                return K_13.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_13 = null;
                    return;
                }
                decimal result = 0m;
                // An exponent is accepted as well: 1e3 gives 1000 and 2.5E-1 gives 0.25.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_13 = result;
                }
            }
        }

        public bool ShouldSerializeK_13String()
        {
            return !string.IsNullOrEmpty(K_13String);
        }

        [XmlIgnore]
        public decimal? K_14 { get; set; }
        [XmlElement("K_14")]
        public string K_14String
        {
            get
            {
                if (K_14 == null)
                {
                    return string.Empty;
                }
                return K_14.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_14 = null;
                    return;
                }
                decimal result = 0m;
                // Text beyond the decimal range, such as 1e40, makes TryParse return false, so
                // K_14 keeps its old value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_14 = result;
                }
            }
        }

        public bool ShouldSerializeK_14String()
        {
            return !string.IsNullOrEmpty(K_14String);
        }

        [XmlIgnore]
        public decimal? K_15 { get; set; }
        [XmlElement("K_15")]
        public string K_15String
        {
            get
            {
                if (K_15 == null)
                {
                    return string.Empty;
                }
                // Digits past the second decimal are lost on write, so 1.234 is written as 1.23
                // and reads back as 1.23, not 1.234.
                return K_15.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_15 = null;
                    return;
                }
                decimal result = 0m;
                // A leading dot is accepted, so .5 parses to 0.5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_15 = result;
                }
            }
        }

        public bool ShouldSerializeK_15String()
        {
            return !string.IsNullOrEmpty(K_15String);
        }

        [XmlIgnore]
        public decimal? K_16 { get; set; }
        [XmlElement("K_16")]
        public string K_16String
        {
            get
            {
                if (K_16 == null)
                {
                    return string.Empty;
                }
                // Trailing zeros stored in the decimal make no difference here: 1.5 and 1.500 both
                // give 1.50.
                return K_16.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_16 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_16 = result;
                }
            }
        }

        public bool ShouldSerializeK_16String()
        {
            return !string.IsNullOrEmpty(K_16String);
        }

        [XmlIgnore]
        public decimal? K_17 { get; set; }
        [XmlElement("K_17")]
        public string K_17String
        {
            get
            {
                if (K_17 == null)
                {
                    return string.Empty;
                }
                return K_17.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_17 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    // The out variable is only a local holder; a failed parse never reaches K_17,
                    // so whatever TryParse leaves in it is discarded.
                    this.K_17 = result;
                }
            }
        }

        public bool ShouldSerializeK_17String()
        {
            return !string.IsNullOrEmpty(K_17String);
        }

        [XmlIgnore]
        public decimal? K_18 { get; set; }
        [XmlElement("K_18")]
        public string K_18String
        {
            get
            {
                if (K_18 == null)
                {
                    return string.Empty;
                }
                // The invariant culture keeps the dot whatever the machine's regional settings
                // are, so a system that uses a decimal comma still writes 3.50, not 3,50.
                return K_18.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_18 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_18 = result;
                }
            }
        }

        public bool ShouldSerializeK_18String()
        {
            return !string.IsNullOrEmpty(K_18String);
        }

        [XmlIgnore]
        public decimal? K_19 { get; set; }
        [XmlElement("K_19")]
        public string K_19String
        {
            get
            {
                if (K_19 == null)
                {
                    return string.Empty;
                }
                return K_19.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_19 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_19 = result;
                }
            }
        }

        /// <summary>
        /// Calling the getter here formats the amount once for this check and again when the
        /// serializer reads the property to write its text.
        /// </summary>
        public bool ShouldSerializeK_19String()
        {
            return !string.IsNullOrEmpty(K_19String);
        }

        [XmlIgnore]
        public decimal? K_20 { get; set; }
        [XmlElement("K_20")]
        public string K_20String
        {
            get
            {
                if (K_20 == null)
                {
                    return string.Empty;
                }
                return K_20.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    // Only the exact empty string clears K_20; text made only of white space fails
                    // TryParse and leaves the old amount.
                    this.K_20 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_20 = result;
                }
            }
        }

        public bool ShouldSerializeK_20String()
        {
            return !string.IsNullOrEmpty(K_20String);
        }

        [XmlIgnore]
        public decimal? K_21 { get; set; }
        [XmlElement("K_21")]
        public string K_21String
        {
            get
            {
                if (K_21 == null)
                {
                    return string.Empty;
                }
                // Large amounts keep every integer digit and get no separators, for example
                // 1234567.891 gives 1234567.89.
                return K_21.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_21 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_21 = result;
                }
            }
        }

        public bool ShouldSerializeK_21String()
        {
            return !string.IsNullOrEmpty(K_21String);
        }

        [XmlIgnore]
        public decimal? K_22 { get; set; }
        [XmlElement("K_22")]
        public string K_22String
        {
            get
            {
                if (K_22 == null)
                {
                    return string.Empty;
                }
                return K_22.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_22 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    // NumberStyles.Any accepts a currency symbol only as the invariant culture
                    // defines it, so text carrying another symbol fails and leaves K_22 unchanged.
                    this.K_22 = result;
                }
            }
        }

        public bool ShouldSerializeK_22String()
        {
            return !string.IsNullOrEmpty(K_22String);
        }

        /// <summary>
        /// Hidden from the serializer for the same reason as K_10; the string pair below is what
        /// appears in the XML as K_23.
        /// </summary>
        [XmlIgnore]
        public decimal? K_23 { get; set; }
        [XmlElement("K_23")]
        public string K_23String
        {
            get
            {
                if (K_23 == null)
                {
                    return string.Empty;
                }
                return K_23.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_23 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_23 = result;
                }
            }
        }

        public bool ShouldSerializeK_23String()
        {
            return !string.IsNullOrEmpty(K_23String);
        }

        [XmlIgnore]
        public decimal? K_24 { get; set; }
        [XmlElement("K_24")]
        public string K_24String
        {
            get
            {
                if (K_24 == null)
                {
                    return string.Empty;
                }
                // Negative amounts keep their minus sign, so -0.5 is written as -0.50.
                return K_24.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_24 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_24 = result;
                }
            }
        }

        public bool ShouldSerializeK_24String()
        {
            return !string.IsNullOrEmpty(K_24String);
        }

        [XmlIgnore]
        public decimal? K_25 { get; set; }
        [XmlElement("K_25")]
        public string K_25String
        {
            get
            {
                if (K_25 == null)
                {
                    return string.Empty;
                }
                return K_25.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_25 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_25 = result;
                }
            }
        }

        public bool ShouldSerializeK_25String()
        {
            // When K_25 is null the getter returns string.Empty, IsNullOrEmpty is true and the
            // method returns false, so no K_25 element appears.
            return !string.IsNullOrEmpty(K_25String);
        }

        [XmlIgnore]
        public decimal? K_26 { get; set; }
        [XmlElement("K_26")]
        public string K_26String
        {
            get
            {
                if (K_26 == null)
                {
                    return string.Empty;
                }
                return K_26.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_26 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    // Stores the parsed value with no rounding, so 2.3456 stays 2.3456 in K_26
                    // until the getter rounds it to 2.35 for output.
                    this.K_26 = result;
                }
            }
        }

        public bool ShouldSerializeK_26String()
        {
            return !string.IsNullOrEmpty(K_26String);
        }

        [XmlIgnore]
        public decimal? K_27 { get; set; }
        [XmlElement("K_27")]
        public string K_27String
        {
            get
            {
                if (K_27 == null)
                {
                    return string.Empty;
                }
                // Values with two or fewer decimals are written without any change in value, for
                // example 0.1 gives 0.10.
                return K_27.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_27 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_27 = result;
                }
            }
        }

        public bool ShouldSerializeK_27String()
        {
            return !string.IsNullOrEmpty(K_27String);
        }

        [XmlIgnore]
        public decimal? K_28 { get; set; }
        [XmlElement("K_28")]
        public string K_28String
        {
            get
            {
                if (K_28 == null)
                {
                    return string.Empty;
                }
                return K_28.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_28 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_28 = result;
                }
            }
        }

        public bool ShouldSerializeK_28String()
        {
            return !string.IsNullOrEmpty(K_28String);
        }

        [XmlIgnore]
        public decimal? K_29 { get; set; }
        [XmlElement("K_29")]
        public string K_29String
        {
            get
            {
                if (K_29 == null)
                {
                    return string.Empty;
                }
                return K_29.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_29 = null;
                    return;
                }
                decimal result = 0m;
                // The culture argument governs parsing too, so input must use a dot for decimals
                // whatever the current culture is.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_29 = result;
                }
            }
        }

        public bool ShouldSerializeK_29String()
        {
            return !string.IsNullOrEmpty(K_29String);
        }

        [XmlIgnore]
        public decimal? K_30 { get; set; }
        [XmlElement("K_30")]
        public string K_30String
        {
            get
            {
                if (K_30 == null)
                {
                    return string.Empty;
                }
                // Because output uses a dot and no group separators, the text written here parses
                // back through the setter to the same two-decimal value.
                return K_30.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_30 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_30 = result;
                }
            }
        }

        public bool ShouldSerializeK_30String()
        {
            return !string.IsNullOrEmpty(K_30String);
        }

        [XmlIgnore]
        public decimal? K_31 { get; set; }
        [XmlElement("K_31")]
        public string K_31String
        {
            get
            {
                if (K_31 == null)
                {
                    return string.Empty;
                }
                return K_31.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    // Clearing through the string is the only way the setter produces null; every
                    // other path assigns a parsed decimal or nothing.
                    this.K_31 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_31 = result;
                }
            }
        }

        public bool ShouldSerializeK_31String()
        {
            return !string.IsNullOrEmpty(K_31String);
        }

        [XmlIgnore]
        public decimal? K_32 { get; set; }
        [XmlElement("K_32")]
        public string K_32String
        {
            get
            {
                if (K_32 == null)
                {
                    return string.Empty;
                }
                // The 0.00 format keeps a leading zero before the point, so 0.5 gives 0.50.
                return K_32.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_32 = null;
                    return;
                }
                decimal result = 0m;
                // NumberStyles.Any has no hex flag, so text such as 0x10 fails to parse and K_32
                // keeps its value.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_32 = result;
                }
            }
        }

        public bool ShouldSerializeK_32String()
        {
            return !string.IsNullOrEmpty(K_32String);
        }

        [XmlIgnore]
        public decimal? K_33 { get; set; }
        [XmlElement("K_33")]
        public string K_33String
        {
            get
            {
                if (K_33 == null)
                {
                    return string.Empty;
                }
                // Decimal formatting here does not throw, so the getter returns either empty or a
                // digit string.
                return K_33.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_33 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_33 = result;
                }
            }
        }

        public bool ShouldSerializeK_33String()
        {
            return !string.IsNullOrEmpty(K_33String);
        }

        [XmlIgnore]
        public decimal? K_34 { get; set; }
        [XmlElement("K_34")]
        public string K_34String
        {
            get
            {
                if (K_34 == null)
                {
                    return string.Empty;
                }
                return K_34.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_34 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_34 = result;
                }
            }
        }

        /// <summary>
        /// Same rule as K_10String's method; keep it paired with K_34String by exact name or the
        /// null check stops applying.
        /// </summary>
        public bool ShouldSerializeK_34String()
        {
            return !string.IsNullOrEmpty(K_34String);
        }

        [XmlIgnore]
        public decimal? K_35 { get; set; }
        [XmlElement("K_35")]
        public string K_35String
        {
            get
            {
                if (K_35 == null)
                {
                    return string.Empty;
                }
                return K_35.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_35 = null;
                    // The early return skips parsing so the null just assigned is not overwritten.
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_35 = result;
                }
            }
        }

        public bool ShouldSerializeK_35String()
        {
            return !string.IsNullOrEmpty(K_35String);
        }

        /// <summary>
        /// Last of the numbered amounts; like K_10 through K_35 it starts null and is left out of
        /// the XML until set.
        /// </summary>
        [XmlIgnore]
        public decimal? K_36 { get; set; }
        [XmlElement("K_36")]
        public string K_36String
        {
            get
            {
                if (K_36 == null)
                {
                    return string.Empty;
                }
                return K_36.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.K_36 = null;
                    return;
                }
                decimal result = 0m;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.K_36 = result;
                }
            }
        }

        public bool ShouldSerializeK_36String()
        {
            return !string.IsNullOrEmpty(K_36String);
        }

        /// <summary>
        /// An amount outside the K_ series handled the same way: a nullable decimal kept out of the
        /// XML except through the string property below.
        /// </summary>
        [XmlIgnore]
        public decimal? SprzedazVAT_Marza { get; set; }
        /// <summary>
        /// The element name matches the decimal's name, so the XML reads SprzedazVAT_Marza rather
        /// than SprzedazVAT_MarzaString.
        /// </summary>
        [XmlElement("SprzedazVAT_Marza")]
        public string SprzedazVAT_MarzaString
        {
            get
            {
                if (SprzedazVAT_Marza == null)
                {
                    return string.Empty;
                }
                return SprzedazVAT_Marza.Value.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == string.Empty)
                {
                    this.SprzedazVAT_Marza = null;
                    return;
                }
                decimal result = 0m;
                // As in every amount setter here, an unparsable string leaves the previous value,
                // while a valid one such as 99.9 sets 99.9, later written as 99.90.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.SprzedazVAT_Marza = result;
                }
            }
        }

        /// <summary>
        /// Last ShouldSerialize check of the row; together with the others it decides which
        /// elements a row with mostly null members writes.
        /// </summary>
        public bool ShouldSerializeSprzedazVAT_MarzaString()
        {
            return !string.IsNullOrEmpty(SprzedazVAT_MarzaString);
        }
    }
}
