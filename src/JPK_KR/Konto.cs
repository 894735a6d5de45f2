/*
 * Defines the XML shape of ledger entries (TKontoZapis) and of their control totals
 * (TKontoZapisCtrl) for XmlSerializer. Each amount is held twice: a decimal property marked
 * XmlIgnore for code to use, and a string twin carrying the XmlElement name that the serializer
 * actually reads and writes. On output the string twin formats the decimal with two decimals in
 * invariant culture. On input it parses invariant text back into the decimal. Public
 * ShouldSerializeX methods follow the XmlSerializer naming pattern, so optional elements such as
 * foreign-currency amounts, currency codes and descriptions are left out when they are empty.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;

namespace JPK_KR
{
    /// <summary>
    /// One ledger entry with a debit side (Winien) and a credit side (Ma). Each side has an account
    /// code, an amount, an optional foreign-currency amount with its currency code, and an optional
    /// description.
    /// </summary>
    public class TKontoZapis
    {
        /// <summary>
        /// XmlSerializer calls this before applying attributes, so an entry read from XML without a
        /// typ attribute keeps "G". Entries built in code also start with "G".
        /// </summary>
        public TKontoZapis()
        {
        typ="G";
        }
        [XmlAttribute]
        public string typ { get; set; }
        /// <summary>
        /// Value type with no ShouldSerialize method, so it is always written, as "0" when never
        /// set.
        /// </summary>
        public int LpZapisu { get; set; }
        public string NrZapisu { get; set; }

        // Winien
        [XmlIgnore]
        public string KodKontaWinien { get; set; }
        /// <summary>
        /// The getter maps a null code to "", so the KodKontaWinien element is always written, as
        /// an empty element when no code is set. In the setter, "" is stored as "" and any other
        /// value, including null, is stored unchanged.
        /// </summary>
        [XmlElement("KodKontaWinien")]
        public string KodKontaWinienString
        {
            get
            {
                if (String.IsNullOrEmpty(KodKontaWinien))
                {
                    return "";
                }
                else
                {

                    return KodKontaWinien;
                }


            }
            set
            {
                if (value == String.Empty)
                {
                    KodKontaWinien = "";
                }
                else
                {
                    KodKontaWinien = value;
                }
            }
        }

        // Winien
        [XmlIgnore]
        public decimal KwotaWinien { get; set; }
        /// <summary>
        /// Always written, even for zero (as "0.00"); 1234.5m becomes "1234.50".
        /// </summary>
        [XmlElement("KwotaWinien")]
        public string KwotaWinienString
        {
            get
            {

                return KwotaWinien.ToString("0.00", CultureInfo.InvariantCulture);
            }
            // Empty text resets the amount to zero. NumberStyles.Any also accepts invariant
            // thousands separators and signs, so "1,234.50" parses to 1234.50. Text that fails to
            // parse leaves the previous value untouched rather than throwing.
            set
            {
                if (value == String.Empty)
                {
                    KwotaWinien = decimal.Zero;
                }
                else
                {
                    decimal n = 0;

                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out n))
                    {
                        KwotaWinien = n;
                    }

                }
            }
        }

        // Winien
        [XmlIgnore]
        public decimal KwotaWinienWaluta { get; set; }
        /// <summary>
        /// Returns String.Empty for zero so that ShouldSerializeKwotaWinienWalutaString drops the
        /// element. As a result, a zero foreign amount and a missing element both come back as
        /// zero.
        /// </summary>
        [XmlElement("KwotaWinienWaluta")]
        public string KwotaWinienWalutaString
        {
            get
            {
                if (KwotaWinienWaluta == decimal.Zero)
                {
                    return String.Empty;
                }
                else
                {

                    return KwotaWinienWaluta.ToString("0.00", CultureInfo.InvariantCulture);
                }
            }
            set
            {
                // Parsing follows the same rules as KwotaWinienString: empty text gives zero, and
                // unparsable text keeps the old value.
                if (value == String.Empty)
                {
                    KwotaWinienWaluta = decimal.Zero;
                }
                else
                {
                    decimal n = 0;

                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out n))
                    {
                        KwotaWinienWaluta = n;
                    }

                }
            }
        }
        public bool ShouldSerializeKwotaWinienWalutaString()
        {
            return (!String.IsNullOrEmpty(KwotaWinienWalutaString));
        }

        public string KodWalutyWinien { get; set; }
        /// <summary>
        /// Omits the element when the code is null or "".
        /// </summary>
        public bool ShouldSerializeKodWalutyWinien()
        {
            return (!String.IsNullOrEmpty(KodWalutyWinien));
        }

        public string OpisZapisuWinien { get; set; }
        /// <summary>
        /// Omits the description element when it is null or "".
        /// </summary>
        public bool ShouldSerializeOpisZapisuWinien()
        {
            return (!String.IsNullOrEmpty(OpisZapisuWinien));
        }



        // Ma
        [XmlIgnore]
        public string KodKontaMa { get; set; }
        /// <summary>
        /// Credit-side twin of KodKontaWinienString, with the same null-to-"" output and the same
        /// pass-through setter.
        /// </summary>
        [XmlElement("KodKontaMa")]
        public string KodKontaMaString
        {
            get
            {
                if (String.IsNullOrEmpty(KodKontaMa))
                {
                    return "";
                }
                else
                {

                    return KodKontaMa;
                }


            }
            set
            {
                if (value == String.Empty)
                {
                    KodKontaMa = "";
                }
                else
                {
                    KodKontaMa = value;
                }
            }
        }

        // Ma
        [XmlIgnore]
        public decimal KwotaMa { get; set; }
        /// <summary>
        /// Credit-side twin of KwotaWinienString: two decimals, invariant culture, and "0.00" for
        /// zero.
        /// </summary>
        [XmlElement("KwotaMa")]
        public string KwotaMaString
        {
            get
            {

                return KwotaMa.ToString("0.00", CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    KwotaMa = decimal.Zero;
                }
                else
                {
                    decimal n = 0;

                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out n))
                    {
                        KwotaMa = n;
                    }

                }
            }
        }
        /// <summary>
        /// The getter always returns formatted text, never null or "", so this returns true for
        /// every value and KwotaMa is always written.
        /// </summary>
        public bool ShouldSerializeKwotaMaString()
        {
            return (!String.IsNullOrEmpty(KwotaMaString));
        }

        // Ma
        [XmlIgnore]
        public decimal KwotaMaWaluta { get; set; }
        /// <summary>
        /// As on the debit side, zero yields String.Empty, which makes
        /// ShouldSerializeKwotaMaWalutaString omit the element.
        /// </summary>
        [XmlElement("KwotaMaWaluta")]
        public string KwotaMaWalutaString
        {
            get
            {
                if (KwotaMaWaluta == decimal.Zero)
                {
                    return String.Empty;
                }
                else
                {

                    return KwotaMaWaluta.ToString("0.00", CultureInfo.InvariantCulture);
                }
            }
            set
            {
                if (value == String.Empty)
                {
                    KwotaMaWaluta = decimal.Zero;
                }
                else
                {
                    decimal n = 0;

                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out n))
                    {
                        KwotaMaWaluta = n;
                    }

                }
            }
        }
        public bool ShouldSerializeKwotaMaWalutaString()
        {
            return (!String.IsNullOrEmpty(KwotaMaWalutaString));
        }


        /// <summary>
        /// Written only when non-empty, like KodWalutyWinien.
        /// </summary>
        public string KodWalutyMa { get; set; }
        public bool ShouldSerializeKodWalutyMa()
        {
            return (!String.IsNullOrEmpty(KodWalutyMa));
        }

        public string OpisZapisuMa { get; set; }
        public bool ShouldSerializeOpisZapisuMa()
        {
            return (!String.IsNullOrEmpty(OpisZapisuMa));
        }

    }

    /// <summary>
    /// Control record holding a row count and debit and credit totals. Here it only stores what it
    /// is given; nothing in it sums or checks TKontoZapis entries.
    /// </summary>
    public class TKontoZapisCtrl
    {
        /// <summary>
        /// Always written, as "0" when never set.
        /// </summary>
        public int LiczbaWierszyKontoZapisj { get; set; }

        // SumaWinien
        [XmlIgnore]
        public decimal SumaWinien { get; set; }
        [XmlElement("SumaWinien")]
        public string SumaWinienString
        {
            get
            {
                // There is no ShouldSerializeSumaWinienString, so a zero total is written as
                // "0.00", not omitted.
                if (SumaWinien == decimal.Zero)
                {
                    return decimal.Zero.ToString("0.00", CultureInfo.InvariantCulture);
                }
                else
                {
                    return SumaWinien.ToString("0.00", CultureInfo.InvariantCulture);
                }
            }
            // Same parsing rules as the entry amounts: empty text gives zero, and text that fails
            // invariant parsing keeps the previous total.
            set
            {
                if (value == String.Empty)
                {
                    SumaWinien = decimal.Zero;
                }
                else
                {
                    decimal n = 0;

                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out n))
                    {
                        SumaWinien = n;
                    }

                }
            }
        }

        // SumaMa
        [XmlIgnore]
        public decimal SumaMa { get; set; }
        /// <summary>
        /// Credit-total twin of SumaWinienString, formatted with two decimals in invariant culture.
        /// </summary>
        [XmlElement("SumaMa")]
        public string SumaMaString
        {
            get
            {
                // The same applies here: a zero credit total is written as "0.00".
                if (SumaMa == decimal.Zero)
                {
                    return decimal.Zero.ToString("0.00", CultureInfo.InvariantCulture);
                }
                else
                {
                    return SumaMa.ToString("0.00", CultureInfo.InvariantCulture);
                }
            }
            // Parses as the SumaWinienString setter does, so unparsable text leaves SumaMa
            // unchanged.
            set
            {
                if (value == String.Empty)
                {
                    SumaMa = decimal.Zero;
                }
                else
                {
                    decimal n = 0;

                    if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out n))
                    {
                        SumaMa = n;
                    }

                }
            }
        }
    }
}
