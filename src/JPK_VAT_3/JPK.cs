/*
 * Plain data classes that XmlSerializer turns into XML and reads back: a header with form code,
 * period and creation time, an entity block with an optional email, and a sales row with optional
 * amounts K_10 to K_39. Values whose text form matters are kept in typed fields marked XmlIgnore
 * and reach the XML only through string properties that format on write and parse on read. Dates
 * are written as yyyy-MM-ddTHH:mm:ss or date-only, and amounts with two decimals in invariant
 * culture. Each optional amount has a bool flag, and the serializer writes the element only when
 * its ShouldSerialize method returns that flag. Setting an amount through its decimal property
 * leaves the flag alone, so the caller must also set the matching Specified property, while
 * reading XML sets the flag for each amount it parses.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace JPK_VAT_3
{
    /// <summary>
    /// Header block. The constructor fills KodFormularza, so a new header already carries the
    /// form-code element with its default attributes and text. The other fields start at their type
    /// defaults: 0 for the sbyte numbers, DateTime.MinValue for the dates and null for
    /// NazwaSystemu.
    /// </summary>
    public class TNaglowek
    {
        private TNaglowekKodFormularza kodFormularzaField;
        /// <summary>
        /// Written as a plain number, so an unset variant appears as 0 rather than being left out.
        /// </summary>
        private sbyte wariantFormularzaField;
        /// <summary>
        /// Same rule as the variant: an sbyte with no Specified flag, so it is always written and
        /// is 0 until assigned.
        /// </summary>
        private sbyte celZlozeniaField;
        /// <summary>
        /// Backs both DataWytworzeniaJPK and its string proxy, so setting either one changes what
        /// the other returns.
        /// </summary>
        private System.DateTime dataWytworzeniaJPKField;
        /// <summary>
        /// DataOd and DataDo have no Specified flag, so both are always written, even when they
        /// still hold DateTime.MinValue.
        /// </summary>
        private System.DateTime dataOdField;
        private System.DateTime dataDoField;
        private string nazwaSystemuField;

        /// <summary>
        /// Creating the form code here means KodFormularza is non-null for every header built by
        /// this constructor, including the one the serializer builds while reading.
        /// </summary>
        public TNaglowek()
        {
            kodFormularzaField = (new TNaglowekKodFormularza());
        }

        public TNaglowekKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        public sbyte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }

        public sbyte CelZlozenia
        {
            get
            {
                return this.celZlozeniaField;
            }
            set
            {
                this.celZlozeniaField = value;
            }
        }

        /// <summary>
        /// Hidden from the serializer so that the creation time is written only through
        /// DataWytworzeniaJPKString with its fixed pattern, not in the serializer's default
        /// dateTime form.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.DateTime DataWytworzeniaJPK
        {
            get
            {
                return this.dataWytworzeniaJPKField;
            }
            set
            {
                this.dataWytworzeniaJPKField = value;
            }
        }

        /// <summary>
        /// Serialized under the element name DataWytworzeniaJPK in place of the typed property. The
        /// pattern has no fractional seconds and no offset, so a time of 10:20:30.750 is written as
        /// 10:20:30, and a round trip loses the 750 milliseconds and any time-zone information.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DataWytworzeniaJPK")]
        public string DataWytworzeniaJPKString
        {
            get
            {
                return this.dataWytworzeniaJPKField.ToString("yyyy-MM-ddTHH:mm:ss");
            }
            set
            {
                // The starting value is never stored: TryParse always assigns result, and the
                // field is written only on success.
                DateTime result = DateTime.Now;
                // TryParse uses the current culture here. Null or text it rejects leaves the
                // stored creation time unchanged instead of throwing, so a bad element in the
                // input does not stop deserialization.
                if (DateTime.TryParse(value, out result))
                {
                    this.dataWytworzeniaJPKField = result;
                }
            }
        }

        /// <summary>
        /// DataType date makes the serializer write only year, month and day. Any time of day is
        /// dropped on output and is read back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataOd
        {
            get
            {
                return this.dataOdField;
            }
            set
            {
                this.dataOdField = value;
            }
        }

        /// <summary>
        /// Same date-only rule as DataOd; nothing here checks that DataDo is not earlier than
        /// DataOd.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataDo
        {
            get
            {
                return this.dataDoField;
            }
            set
            {
                this.dataDoField = value;
            }
        }

        /// <summary>
        /// A null name leaves the element out, because the serializer skips null strings that are
        /// not marked nullable; an empty string is written as an empty element.
        /// </summary>
        public string NazwaSystemu
        {
            get
            {
                return this.nazwaSystemuField;
            }
            set
            {
                this.nazwaSystemuField = value;
            }
        }
    }

    /// <summary>
    /// Serializes as a single element whose two attributes and text content come from the three
    /// properties below. The constructor seeds all three, so a freshly created header is complete
    /// without further assignments.
    /// </summary>
    public class TNaglowekKodFormularza
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private string valueField;

        public TNaglowekKodFormularza()
        {
            // When reading XML, the serializer runs this constructor first and then overwrites
            // only the attributes and text it finds, so an attribute missing from the input keeps
            // the value set here.
            this.kodSystemowyField = "JPK_VAT (3)";
            this.wersjaSchemyField = "1-1";
            this.valueField = "JPK_VAT";
        }

        /// <summary>
        /// The property names are used verbatim as the attribute names, which is why they stay
        /// lower-case.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        /// <summary>
        /// Also an attribute on the same element. Assigning null removes the attribute from the
        /// output rather than writing an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        /// <summary>
        /// XmlText makes this string the element's text content instead of a child element, so the
        /// element holds the two attributes plus this text.
        /// </summary>
        [System.Xml.Serialization.XmlText()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }



    /// <summary>
    /// Entity block of three strings. Only Email has an explicit output rule; NIP and PelnaNazwa
    /// follow the serializer's default handling of strings.
    /// </summary>
    public class JPKPodmiot1
    {
        private string nIPField;

        private string pelnaNazwaField;

        private string emailField;

        public JPKPodmiot1()
        {
        }

        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        public string PelnaNazwa
        {
            get
            {
                return this.pelnaNazwaField;
            }
            set
            {
                this.pelnaNazwaField = value;
            }
        }

        /// <summary>
        /// The serializer finds this method by the name ShouldSerialize plus the property name.
        /// Returning false for null or "" drops the Email element, so an empty email is not written
        /// as an empty element, unlike an empty NIP or PelnaNazwa.
        /// </summary>
        public bool ShouldSerializeEmail()
        {
            return !string.IsNullOrEmpty(this.emailField);
        }

        public string Email
        {
            get
            {
                return this.emailField;
            }
            set
            {
                this.emailField = value;
            }
        }
    }

    /// <summary>
    /// One sales row. The text fields and DataWystawienia are written whenever they are non-null
    /// (dates always), while DataSprzedazy and each K amount are written only when their flag is
    /// true. A new row has every flag false, so it produces no amount elements until flags are set
    /// or XML containing amounts is read into it.
    /// </summary>
    public class JPKSprzedazWiersz
    {

        private string lpSprzedazyField;

        private string nrKontrahentaField;

        private string nazwaKontrahentaField;

        private string adresKontrahentaField;

        private string dowodSprzedazyField;

        /// <summary>
        /// Has no Specified flag, so it is always written date-only, and an unset value appears as
        /// the minimum DateTime's date.
        /// </summary>
        private System.DateTime dataWystawieniaField;

        private System.DateTime dataSprzedazyField;

        /// <summary>
        /// The flag that decides whether DataSprzedazy is written; false by default.
        /// </summary>
        private bool dataSprzedazyFieldSpecified;

        /// <summary>
        /// Each amount K_n has a decimal field and a bool flag. The flag, not the value, decides
        /// output, so a flagged 0 is written as 0.00 and an unflagged 1000 is not written at all.
        /// </summary>
        private decimal k_10Field;

        private bool k_10FieldSpecified;

        private decimal k_11Field;

        private bool k_11FieldSpecified;

        private decimal k_12Field;

        private bool k_12FieldSpecified;

        private decimal k_13Field;

        private bool k_13FieldSpecified;

        private decimal k_14Field;

        private bool k_14FieldSpecified;

        private decimal k_15Field;

        private bool k_15FieldSpecified;

        private decimal k_16Field;

        private bool k_16FieldSpecified;

        private decimal k_17Field;

        private bool k_17FieldSpecified;

        private decimal k_18Field;

        private bool k_18FieldSpecified;

        private decimal k_19Field;

        private bool k_19FieldSpecified;

        private decimal k_20Field;

        private bool k_20FieldSpecified;

        private decimal k_21Field;

        private bool k_21FieldSpecified;

        private decimal k_22Field;

        private bool k_22FieldSpecified;

        private decimal k_23Field;

        private bool k_23FieldSpecified;

        private decimal k_24Field;

        private bool k_24FieldSpecified;

        private decimal k_25Field;

        private bool k_25FieldSpecified;

        private decimal k_26Field;
        private bool k_26FieldSpecified;

        private decimal k_27Field;
        private bool k_27FieldSpecified;

        private decimal k_28Field;
        private bool k_28FieldSpecified;

        private decimal k_29Field;
        private bool k_29FieldSpecified;

        private decimal k_30Field;
        private bool k_30FieldSpecified;

        private decimal k_31Field;
        private bool k_31FieldSpecified;

        private decimal k_32Field;
        private bool k_32FieldSpecified;

        private decimal k_33Field;
        private bool k_33FieldSpecified;

        private decimal k_34Field;
        private bool k_34FieldSpecified;

        private decimal k_35Field;
        private bool k_35FieldSpecified;

        private decimal k_36Field;
        private bool k_36FieldSpecified;

        private decimal k_37Field;
        private bool k_37FieldSpecified;

        private decimal k_38Field;
        private bool k_38FieldSpecified;

        private decimal k_39Field;
        private bool k_39FieldSpecified;

        public JPKSprzedazWiersz()
        {
        }

        public string LpSprzedazy
        {
            get
            {
                return this.lpSprzedazyField;
            }
            set
            {
                this.lpSprzedazyField = value;
            }
        }

        public string NrKontrahenta
        {
            get
            {
                return this.nrKontrahentaField;
            }
            set
            {
                this.nrKontrahentaField = value;
            }
        }

        public string NazwaKontrahenta
        {
            get
            {
                return this.nazwaKontrahentaField;
            }
            set
            {
                this.nazwaKontrahentaField = value;
            }
        }

        public string AdresKontrahenta
        {
            get
            {
                return this.adresKontrahentaField;
            }
            set
            {
                this.adresKontrahentaField = value;
            }
        }

        public string DowodSprzedazy
        {
            get
            {
                return this.dowodSprzedazyField;
            }
            set
            {
                this.dowodSprzedazyField = value;
            }
        }

        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataWystawienia
        {
            get
            {
                return this.dataWystawieniaField;
            }
            set
            {
                this.dataWystawieniaField = value;
            }
        }

        /// <summary>
        /// Written date-only and only while DataSprzedazySpecified is true. Assigning a date here
        /// does not set that flag.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType = "date")]
        public System.DateTime DataSprzedazy
        {
            get
            {
                return this.dataSprzedazyField;
            }
            set
            {
                this.dataSprzedazyField = value;
            }
        }

        /// <summary>
        /// The serializer pairs this with DataSprzedazy by name: it checks the flag before writing
        /// the element and sets it to true after reading one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataSprzedazySpecified
        {
            get
            {
                return this.dataSprzedazyFieldSpecified;
            }
            set
            {
                this.dataSprzedazyFieldSpecified = value;
            }
        }

        /// <summary>
        /// Typed view of the amount, hidden from the serializer. Assigning it does not set
        /// K_10Specified, so set both to have the value written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_10
        {
            get
            {
                return this.k_10Field;
            }
            set
            {
                this.k_10Field = value;
            }
        }

        /// <summary>
        /// The only form in which K_10 reaches XML: two decimals in invariant culture with no group
        /// separators, so 1234.5 becomes 1234.50 and -7 becomes -7.00.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_10")]
        public string K10String
        {
            get
            {
                return this.k_10Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Unparsable text leaves the current amount unchanged. A parsed amount sets
                // K_10Specified, so it is written again.
                decimal result = new decimal();
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_10Field = result;
                    this.k_10FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Called by the serializer before it writes K10String. It reads the same flag as
        /// K_10Specified, so the two always agree.
        /// </summary>
        public bool ShouldSerializeK10String()
        {
            return this.k_10FieldSpecified;
        }

        /// <summary>
        /// Flag shared by ShouldSerializeK10String and the string setter. Setting it to false
        /// suppresses output without clearing the stored amount.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_10Specified
        {
            get
            {
                return this.k_10FieldSpecified;
            }
            set
            {
                this.k_10FieldSpecified = value;
            }
        }

        /// <summary>
        /// Plain decimal. A value such as 19.999 is kept at full precision here but written as
        /// 20.00 by K11String, because F2 rounds to two places.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_11
        {
            get
            {
                return this.k_11Field;
            }
            set
            {
                this.k_11Field = value;
            }
        }

        /// <summary>
        /// The serializer finds this method by name, so its position before the property it
        /// controls has no effect.
        /// </summary>
        public bool ShouldSerializeK11String()
        {
            return this.k_11FieldSpecified;
        }

        /// <summary>
        /// Element K_11. On read, the setter below both stores the amount and marks it for output.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_11")]
        public string K11String
        {
            get
            {
                return this.k_11Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // NumberStyles.Number accepts surrounding spaces, a leading or trailing sign and a
                // dot as the decimal point, so " -12.50 " parses to -12.5. Exponent forms such as
                // 1E3 fail and leave K_11 and its flag untouched.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_11Field = result;
                    this.k_11FieldSpecified = true;
                }
            }
           
        }

        /// <summary>
        /// True after any successful parse of K11String, or after the caller sets it; false on a
        /// new row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_11Specified
        {
            get
            {
                return this.k_11FieldSpecified;
            }
            set
            {
                this.k_11FieldSpecified = value;
            }
        }

        /// <summary>
        /// Setting K_12 on a row that has been read from XML keeps the flag the read left behind,
        /// so an amount present in the input stays marked for output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_12
        {
            get
            {
                return this.k_12Field;
            }
            set
            {
                this.k_12Field = value;
            }
        }

        /// <summary>
        /// Returning false here makes the serializer skip K12String entirely; no empty K_12 element
        /// is written.
        /// </summary>
        public bool ShouldSerializeK12String()
        {
            return this.k_12FieldSpecified;
        }

        /// <summary>
        /// Writes K_12 with exactly two decimals: 0.1 becomes 0.10 and 1000000 becomes 1000000.00.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_12")]
        public string K12String
        {
            get
            {
                return this.k_12Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Invariant culture fixes the dot as the decimal point, so the result does not
                // depend on the machine's regional settings.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_12Field = result;
                    this.k_12FieldSpecified = true;
                }
            }
        }



        /// <summary>
        /// Clearing this after a read hides K_12 from the next write, while K_12 still returns the
        /// parsed amount.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_12Specified
        {
            get
            {
                return this.k_12FieldSpecified;
            }
            set
            {
                this.k_12FieldSpecified = value;
            }
        }

        /// <summary>
        /// K_13 follows the same field-plus-flag pattern; its getter returns the stored amount
        /// whether or not the flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_13
        {
            get
            {
                return this.k_13Field;
            }
            set
            {
                this.k_13Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_13Specified
        {
            get
            {
                return this.k_13FieldSpecified;
            }
            set
            {
                this.k_13FieldSpecified = value;
            }
        }

        /// <summary>
        /// Reads the shared flag, so assigning K_13Specified or parsing K13String are the two ways
        /// to make this return true.
        /// </summary>
        public bool ShouldSerializeK13String()
        {
            return this.k_13FieldSpecified;
        }

        /// <summary>
        /// Writes the amount as F2 text, so 12.3456 is written as 12.35 while the field keeps all
        /// four decimals.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_13")]
        public string K13String
        {
            get
            {
                return this.k_13Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Null or empty input, which TryParse rejects, leaves the previous K_13 value and
                // flag as they were.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_13Field = result;
                    this.k_13FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Assigning a negative amount is allowed and is written with a leading minus, for example
        /// -250 as -250.00.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_14
        {
            get
            {
                return this.k_14Field;
            }
            set
            {
                this.k_14Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_14Specified
        {
            get
            {
                return this.k_14FieldSpecified;
            }
            set
            {
                this.k_14FieldSpecified = value;
            }
        }

        /// <summary>
        /// Checked once per write. Without it the serializer would write K14String on every row,
        /// including rows where the amount was never set.
        /// </summary>
        public bool ShouldSerializeK14String()
        {
            return this.k_14FieldSpecified;
        }

        /// <summary>
        /// Both directions go through invariant culture, so text written here parses back through
        /// the setter to the same two-decimal value.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_14")]
        public string K14String
        {
            get
            {
                return this.k_14Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // NumberStyles.Number includes thousands separators, so "1,000.25" parses to
                // 1000.25, while a currency symbol makes the parse fail.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_14Field = result;
                    this.k_14FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// As with the other amounts, K_15 defaults to 0 and is not written until K_15Specified
        /// becomes true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_15
        {
            get
            {
                return this.k_15Field;
            }
            set
            {
                this.k_15Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_15Specified
        {
            get
            {
                return this.k_15FieldSpecified;
            }
            set
            {
                this.k_15FieldSpecified = value;
            }
        }

        /// <summary>
        /// Same flag as K_15Specified; a row read from XML without a K_15 element leaves this
        /// false.
        /// </summary>
        public bool ShouldSerializeK15String()
        {
            return this.k_15FieldSpecified;
        }

        /// <summary>
        /// Two-decimal output: 5 becomes 5.00, and 0.005 becomes either 0.00 or 0.01 depending on
        /// the runtime's midpoint rounding for F2.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_15")]
        public string K15String
        {
            get
            {
                return this.k_15Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // A trailing sign is accepted, so "5-" parses to -5; parentheses such as "(5)"
                // fail and leave the field unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_15Field = result;
                    this.k_15FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// A decimal field with no range check, so any decimal can be stored and written; the
        /// format adds no limit of its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_16
        {
            get
            {
                return this.k_16Field;
            }
            set
            {
                this.k_16Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_16Specified
        {
            get
            {
                return this.k_16FieldSpecified;
            }
            set
            {
                this.k_16FieldSpecified = value;
            }
        }

        /// <summary>
        /// Tied to K_16Specified; a read that sets K16String turns this true for the rest of the
        /// object's life unless the caller clears it.
        /// </summary>
        public bool ShouldSerializeK16String()
        {
            return this.k_16FieldSpecified;
        }

        /// <summary>
        /// The element name K_16 is fixed by the attribute, so renaming the property does not
        /// change the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_16")]
        public string K16String
        {
            get
            {
                return this.k_16Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // result is assigned by TryParse on every path; the field is written only inside
                // the success branch.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_16Field = result;
                    this.k_16FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Holds the amount that K17String writes; reading K_17 on a fresh row gives 0 with the
        /// flag still false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_17
        {
            get
            {
                return this.k_17Field;
            }
            set
            {
                this.k_17Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_17Specified
        {
            get
            {
                return this.k_17FieldSpecified;
            }
            set
            {
                this.k_17FieldSpecified = value;
            }
        }

        /// <summary>
        /// When this returns false, the K_17 element is absent from the output, which is different
        /// from a written value of 0.00.
        /// </summary>
        public bool ShouldSerializeK17String()
        {
            return this.k_17FieldSpecified;
        }

        /// <summary>
        /// F2 rounds excess decimals, so 3.14159 is written as 3.14 and a round trip gives 3.14,
        /// not the original value.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_17")]
        public string K17String
        {
            get
            {
                return this.k_17Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // A plus sign is accepted, so "+42" parses to 42 and sets the flag like any other
                // accepted text.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_17Field = result;
                    this.k_17FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// The caller writing the amount directly must also set K_18Specified to true for the
        /// element to appear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_18
        {
            get
            {
                return this.k_18Field;
            }
            set
            {
                this.k_18Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_18Specified
        {
            get
            {
                return this.k_18FieldSpecified;
            }
            set
            {
                this.k_18FieldSpecified = value;
            }
        }

        /// <summary>
        /// The serializer calls this only when writing; reading never consults it, so XML
        /// containing K_18 is always accepted.
        /// </summary>
        public bool ShouldSerializeK18String()
        {
            return this.k_18FieldSpecified;
        }

        /// <summary>
        /// Output uses the dot and no group separators regardless of the current culture, so
        /// 12345.6 becomes 12345.60.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_18")]
        public string K18String
        {
            get
            {
                return this.k_18Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Tabs or spaces around the number are allowed by NumberStyles.Number, so " 7.5 "
                // parses to 7.5.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_18Field = result;
                    this.k_18FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Default 0 with the flag false. Setting only the flag writes 0.00, which is how an
        /// explicit zero is produced.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_19
        {
            get
            {
                return this.k_19Field;
            }
            set
            {
                this.k_19Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_19Specified
        {
            get
            {
                return this.k_19FieldSpecified;
            }
            set
            {
                this.k_19FieldSpecified = value;
            }
        }

        /// <summary>
        /// Same flag as K_19Specified, so toggling either property changes whether K_19 is written.
        /// </summary>
        public bool ShouldSerializeK19String()
        {
            return this.k_19FieldSpecified;
        }

        /// <summary>
        /// Two-decimal invariant text; 99.995 sits on a midpoint, so its last digit follows the
        /// runtime's rounding rule for F2.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_19")]
        public string K19String
        {
            get
            {
                return this.k_19Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Text such as "abc" fails to parse; the old amount and flag remain, so no error
                // is raised for a malformed K_19.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_19Field = result;
                    this.k_19FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// A typed value for code that computes amounts; the XML only ever sees K20String.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_20
        {
            get
            {
                return this.k_20Field;
            }
            set
            {
                this.k_20Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_20Specified
        {
            get
            {
                return this.k_20FieldSpecified;
            }
            set
            {
                this.k_20FieldSpecified = value;
            }
        }

        /// <summary>
        /// Returns the stored flag as is; it does not check whether K_20 is non-zero.
        /// </summary>
        public bool ShouldSerializeK20String()
        {
            return this.k_20FieldSpecified;
        }

        /// <summary>
        /// Writes K_20 as F2 text, so 250 becomes 250.00.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_20")]
        public string K20String
        {
            get
            {
                return this.k_20Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // An accepted parse also sets the flag, so each amount present in the input is
                // written again on the next serialize.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_20Field = result;
                    this.k_20FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Changing K_21 after a read keeps the flag the read set, so the new value is written in
        /// place of the old one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_21
        {
            get
            {
                return this.k_21Field;
            }
            set
            {
                this.k_21Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_21Specified
        {
            get
            {
                return this.k_21FieldSpecified;
            }
            set
            {
                this.k_21FieldSpecified = value;
            }
        }

        /// <summary>
        /// Without a true flag the K_21 element is skipped even when K_21 holds a non-zero amount.
        /// </summary>
        public bool ShouldSerializeK21String()
        {
            return this.k_21FieldSpecified;
        }

        /// <summary>
        /// F2 pads to two decimals, so 8 is written as 8.00 and 8.1 as 8.10.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_21")]
        public string K21String
        {
            get
            {
                return this.k_21Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Invariant culture means "1.234,56" does not parse as one thousand two hundred
                // thirty-four and fifty-six hundredths; use the dot as the decimal point.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_21Field = result;
                    this.k_21FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Same pattern as the earlier amounts: the decimal, a flag, a ShouldSerialize method and
        /// the string proxy all share the two fields below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_22
        {
            get
            {
                return this.k_22Field;
            }
            set
            {
                this.k_22Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_22Specified
        {
            get
            {
                return this.k_22FieldSpecified;
            }
            set
            {
                this.k_22FieldSpecified = value;
            }
        }

        /// <summary>
        /// Output gate for K22String; returns false on a new row until the flag is set.
        /// </summary>
        public bool ShouldSerializeK22String()
        {
            return this.k_22FieldSpecified;
        }

        /// <summary>
        /// Invariant F2 output, so -0.5 is written as -0.50.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_22")]
        public string K22String
        {
            get
            {
                return this.k_22Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // NumberStyles.Number rejects exponent notation, so "2e2" leaves K_22 unchanged
                // instead of becoming 200.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_22Field = result;
                    this.k_22FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// The amount is kept at full decimal precision in memory; only the written text is
        /// rounded.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_23
        {
            get
            {
                return this.k_23Field;
            }
            set
            {
                this.k_23Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_23Specified
        {
            get
            {
                return this.k_23FieldSpecified;
            }
            set
            {
                this.k_23FieldSpecified = value;
            }
        }


        /// <summary>
        /// The blank lines before this method do not matter to the serializer; it is found by its
        /// name.
        /// </summary>
        public bool ShouldSerializeK23String()
        {
            return this.k_23FieldSpecified;
        }

        /// <summary>
        /// Writes K_23 with two decimals, so 0.333 becomes 0.33.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_23")]
        public string K23String
        {
            get
            {
                return this.k_23Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // A successful parse overwrites any earlier value, so the last K_23 element read
                // is the one kept.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_23Field = result;
                    this.k_23FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Reading K_24 when K_24Specified is false returns whatever was stored last, not an error
        /// or a null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_24
        {
            get
            {
                return this.k_24Field;
            }
            set
            {
                this.k_24Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_24Specified
        {
            get
            {
                return this.k_24FieldSpecified;
            }
            set
            {
                this.k_24FieldSpecified = value;
            }
        }

        /// <summary>
        /// The serializer writes the K_24 element only when this returns true.
        /// </summary>
        public bool ShouldSerializeK24String()
        {
            return this.k_24FieldSpecified;
        }

        /// <summary>
        /// F2 text: 1500.755 becomes 1500.76 because the third decimal 5 is followed by a non-zero
        /// digit.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_24")]
        public string K24String
        {
            get
            {
                return this.k_24Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // An empty element gives "", which fails to parse, so an empty K_24 in the input
                // leaves the flag false.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_24Field = result;
                    this.k_24FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Assign both K_25 and K_25Specified for a computed amount to be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_25
        {
            get
            {
                return this.k_25Field;
            }
            set
            {
                this.k_25Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_25Specified
        {
            get
            {
                return this.k_25FieldSpecified;
            }
            set
            {
                this.k_25FieldSpecified = value;
            }
        }
 

        /// <summary>
        /// Same flag as K_25Specified, so the two cannot disagree.
        /// </summary>
        public bool ShouldSerializeK25String()
        {
            return this.k_25FieldSpecified;
        }

        /// <summary>
        /// Writes a value such as 60 as 60.00, with the dot fixed by invariant culture.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_25")]
        public string K25String
        {
            get
            {
                return this.k_25Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Parsing "0" succeeds, so an explicit zero in the input sets the flag and is
                // written back as 0.00.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_25Field = result;
                    this.k_25FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Amount field for K_26, starting at 0 on a new row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_26
        {
            get
            {
                return this.k_26Field;
            }
            set
            {
                this.k_26Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_26Specified
        {
            get
            {
                return this.k_26FieldSpecified;
            }
            set
            {
                this.k_26FieldSpecified = value;
            }
        }

        /// <summary>
        /// If this returns false, the K_26 element is omitted from the output rather than written
        /// as an empty element.
        /// </summary>
        public bool ShouldSerializeK26String()
        {
            return this.k_26FieldSpecified;
        }

        /// <summary>
        /// Same two-decimal invariant format as the other amounts, so 4.2 becomes 4.20.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_26")]
        public string K26String
        {
            get
            {
                return this.k_26Field.ToString("F2",System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Text outside the Number style, such as "4.2 PLN", fails and leaves K_26 as it
                // was.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_26Field = result;
                    this.k_26FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Changing this value alone does not affect the output until K_27Specified is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_27
        {
            get
            {
                return this.k_27Field;
            }
            set
            {
                this.k_27Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_27Specified
        {
            get
            {
                return this.k_27FieldSpecified;
            }
            set
            {
                this.k_27FieldSpecified = value;
            }
        }

        /// <summary>
        /// Reads k_27FieldSpecified directly, like every other amount's gate.
        /// </summary>
        public bool ShouldSerializeK27String()
        {
            return this.k_27FieldSpecified;
        }

        /// <summary>
        /// Writes 1000000.5 as 1000000.50, with no group separators.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_27")]
        public string K27String
        {
            get
            {
                return this.k_27Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // "1,000,000.50" parses to 1000000.5 because invariant culture uses the comma as
                // the group separator.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_27Field = result;
                    this.k_27FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Default 0; after a read, this holds the parsed K_28 amount at full precision.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_28
        {
            get
            {
                return this.k_28Field;
            }
            set
            {
                this.k_28Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_28Specified
        {
            get
            {
                return this.k_28FieldSpecified;
            }
            set
            {
                this.k_28FieldSpecified = value;
            }
        }

        /// <summary>
        /// Decides whether K_28 is written; it does not look at the amount's value.
        /// </summary>
        public bool ShouldSerializeK28String()
        {
            return this.k_28FieldSpecified;
        }

        /// <summary>
        /// F2 invariant output, so 0.004 is written as 0.00 even though the field is non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_28")]
        public string K28String
        {
            get
            {
                return this.k_28Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // A failed parse keeps the earlier K_28 and flag, so a row reused across reads can
                // keep an old amount.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_28Field = result;
                    this.k_28FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Typed access to K_29 for calculations; the serializer ignores it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_29
        {
            get
            {
                return this.k_29Field;
            }
            set
            {
                this.k_29Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_29Specified
        {
            get
            {
                return this.k_29FieldSpecified;
            }
            set
            {
                this.k_29FieldSpecified = value;
            }
        }

        /// <summary>
        /// Tied to K_29Specified, which starts false on a new row.
        /// </summary>
        public bool ShouldSerializeK29String()
        {
            return this.k_29FieldSpecified;
        }

        /// <summary>
        /// Output text always has exactly two decimals, so 17 becomes 17.00.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_29")]
        public string K29String
        {
            get
            {
                return this.k_29Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // A leading minus is accepted, so "-3.75" stores -3.75 and marks the element for
                // output.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_29Field = result;
                    this.k_29FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Setting K_30Specified to false after a read hides the amount from output without
        /// resetting this value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_30
        {
            get
            {
                return this.k_30Field;
            }
            set
            {
                this.k_30Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_30Specified
        {
            get
            {
                return this.k_30FieldSpecified;
            }
            set
            {
                this.k_30FieldSpecified = value;
            }
        }

        /// <summary>
        /// The serializer calls this before writing K30String; when it returns false, the element
        /// is left out.
        /// </summary>
        public bool ShouldSerializeK30String()
        {
            return this.k_30FieldSpecified;
        }

        /// <summary>
        /// Two-decimal invariant text, so 2.5 becomes 2.50.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_30")]
        public string K30String
        {
            get
            {
                return this.k_30Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Only the text form is checked; any decimal value that parses is accepted without
                // a range check.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_30Field = result;
                    this.k_30FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// K_31 holds the amount that K31String writes; assign it together with K_31Specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_31
        {
            get
            {
                return this.k_31Field;
            }
            set
            {
                this.k_31Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_31Specified
        {
            get
            {
                return this.k_31FieldSpecified;
            }
            set
            {
                this.k_31FieldSpecified = value;
            }
        }

        /// <summary>
        /// Output gate for K_31, sharing its flag with K_31Specified.
        /// </summary>
        public bool ShouldSerializeK31String()
        {
            return this.k_31FieldSpecified;
        }

        /// <summary>
        /// F2 rounding writes 45.678 as 45.68.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_31")]
        public string K31String
        {
            get
            {
                return this.k_31Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // " 45.678 " parses to 45.678 because surrounding spaces are allowed.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_31Field = result;
                    this.k_31FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Amount K_32; the getter returns 0 on a new row.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_32
        {
            get
            {
                return this.k_32Field;
            }
            set
            {
                this.k_32Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_32Specified
        {
            get
            {
                return this.k_32FieldSpecified;
            }
            set
            {
                this.k_32FieldSpecified = value;
            }
        }

        /// <summary>
        /// Returns the flag set either by the caller or by a successful parse of K32String.
        /// </summary>
        public bool ShouldSerializeK32String()
        {
            return this.k_32FieldSpecified;
        }

        /// <summary>
        /// Writes 0 as 0.00 when flagged, which distinguishes an explicit zero from an absent
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_32")]
        public string K32String
        {
            get
            {
                return this.k_32Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Invariant parsing keeps reads independent of the current culture's decimal
                // separator.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_32Field = result;
                    this.k_32FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Changing K_33 on a flagged row changes the written value on the next serialize.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_33
        {
            get
            {
                return this.k_33Field;
            }
            set
            {
                this.k_33Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_33Specified
        {
            get
            {
                return this.k_33FieldSpecified;
            }
            set
            {
                this.k_33FieldSpecified = value;
            }
        }

        /// <summary>
        /// The flag alone controls K_33 output; the amount may be any decimal, including 0.
        /// </summary>
        public bool ShouldSerializeK33String()
        {
            return this.k_33FieldSpecified;
        }

        /// <summary>
        /// Writes 333.3 as 333.30.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_33")]
        public string K33String
        {
            get
            {
                return this.k_33Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // "333.3.3" fails to parse and leaves the existing amount and flag unchanged.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_33Field = result;
                    this.k_33FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// K_34 amount, kept at full precision; only the written text is rounded.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_34
        {
            get
            {
                return this.k_34Field;
            }
            set
            {
                this.k_34Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_34Specified
        {
            get
            {
                return this.k_34FieldSpecified;
            }
            set
            {
                this.k_34FieldSpecified = value;
            }
        }

        /// <summary>
        /// With a false flag the serializer omits K_34, even when the amount is non-zero.
        /// </summary>
        public bool ShouldSerializeK34String()
        {
            return this.k_34FieldSpecified;
        }

        /// <summary>
        /// 0.999 is written as 1.00 because F2 rounds up at the third decimal.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_34")]
        public string K34String
        {
            get
            {
                return this.k_34Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // On success the amount is stored and the flag set, so the value read is also
                // written on output.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_34Field = result;
                    this.k_34FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Same rule as the other amounts: setting K_35 does not mark it for output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_35
        {
            get
            {
                return this.k_35Field;
            }
            set
            {
                this.k_35Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_35Specified
        {
            get
            {
                return this.k_35FieldSpecified;
            }
            set
            {
                this.k_35FieldSpecified = value;
            }
        }

        /// <summary>
        /// Reads the same flag as K_35Specified.
        /// </summary>
        public bool ShouldSerializeK35String()
        {
            return this.k_35FieldSpecified;
        }

        /// <summary>
        /// Output example: 12.0 becomes 12.00.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_35")]
        public string K35String
        {
            get
            {
                return this.k_35Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // "12." parses to 12 because a trailing decimal point is accepted by
                // NumberStyles.Number.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_35Field = result;
                    this.k_35FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Amount K_36; it stays 0 until it is assigned or read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_36
        {
            get
            {
                return this.k_36Field;
            }
            set
            {
                this.k_36Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_36Specified
        {
            get
            {
                return this.k_36FieldSpecified;
            }
            set
            {
                this.k_36FieldSpecified = value;
            }
        }

        /// <summary>
        /// The serializer skips the K_36 element while this returns false.
        /// </summary>
        public bool ShouldSerializeK36String()
        {
            return this.k_36FieldSpecified;
        }

        /// <summary>
        /// Two-decimal invariant output: 7.777 becomes 7.78.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_36")]
        public string K36String
        {
            get
            {
                return this.k_36Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // ".5" parses to 0.5 because the integer part may be omitted.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_36Field = result;
                    this.k_36FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Amount K_37; assign it with K_37Specified so that it is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_37
        {
            get
            {
                return this.k_37Field;
            }
            set
            {
                this.k_37Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_37Specified
        {
            get
            {
                return this.k_37FieldSpecified;
            }
            set
            {
                this.k_37FieldSpecified = value;
            }
        }

        /// <summary>
        /// Shares k_37FieldSpecified with K_37Specified and with the string setter.
        /// </summary>
        public bool ShouldSerializeK37String()
        {
            return this.k_37FieldSpecified;
        }

        /// <summary>
        /// Writes 1.1 as 1.10.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_37")]
        public string K37String
        {
            get
            {
                return this.k_37Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // A value with more decimals, such as "1.123456", is stored exactly and written
                // rounded as 1.12.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_37Field = result;
                    this.k_37FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Amount K_38, at full decimal precision in memory.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_38
        {
            get
            {
                return this.k_38Field;
            }
            set
            {
                this.k_38Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_38Specified
        {
            get
            {
                return this.k_38FieldSpecified;
            }
            set
            {
                this.k_38FieldSpecified = value;
            }
        }

        /// <summary>
        /// When false, the serializer leaves out K_38; no placeholder is written.
        /// </summary>
        public bool ShouldSerializeK38String()
        {
            return this.k_38FieldSpecified;
        }

        /// <summary>
        /// -0.004 is written as -0.00 or 0.00 depending on how the runtime formats negative values
        /// that round to zero.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_38")]
        public string K38String
        {
            get
            {
                return this.k_38Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Invariant parsing of the element text; failure keeps the previous state.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_38Field = result;
                    this.k_38FieldSpecified = true;
                }
            }
        }

        /// <summary>
        /// Last amount of the row. Like the others, it needs K_39Specified set for output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_39
        {
            get
            {
                return this.k_39Field;
            }
            set
            {
                this.k_39Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_39Specified
        {
            get
            {
                return this.k_39FieldSpecified;
            }
            set
            {
                this.k_39FieldSpecified = value;
            }
        }

        /// <summary>
        /// Gate for the last amount element; tied to K_39Specified.
        /// </summary>
        public bool ShouldSerializeK39String()
        {
            return this.k_39FieldSpecified;
        }

        /// <summary>
        /// Writes K_39 as F2 invariant text, for example 88 as 88.00.
        /// </summary>
        [System.Xml.Serialization.XmlElement("K_39")]
        public string K39String
        {
            get
            {
                return this.k_39Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal result = new decimal();
                // Success stores the amount and sets the flag, failure changes nothing, matching
                // every other amount setter in the row.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out result))
                {
                    this.k_39Field = result;
                    this.k_39FieldSpecified = true;
                }
            }
        }
    }
}
