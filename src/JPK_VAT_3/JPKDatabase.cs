/*
 * Defines three XML element types for XmlSerializer that hold decimals in code but write them as
 * text. Each amount lives in a private field behind two public properties. One is an XmlIgnore
 * decimal for code; the other is a string proxy mapped to the element name, which writes two
 * decimals in the invariant culture and parses with that culture on read. In the row type, each
 * amount also has a flag that the proxy's ShouldSerialize method reads. A successful parse sets
 * that flag, but assigning the decimal from code does not.
 */
using System;
using System.Xml.Serialization;

namespace JPK_VAT_3
{
    /// <summary>
    /// LiczbaWierszySprzedazy is plain text written as given, and the decimal reaches XML only
    /// through PodatekNaleznyString.
    /// </summary>
    public class JPKSprzedazCtrl
    {

        private string liczbaWierszySprzedazyField;

        private decimal podatekNaleznyField;

        public string LiczbaWierszySprzedazy
        {
            get
            {
                return this.liczbaWierszySprzedazyField;
            }
            set
            {
                this.liczbaWierszySprzedazyField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing the decimal directly. The element comes only
        /// from the proxy below, which fixes the number of decimal places.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal PodatekNalezny
        {
            get
            {
                return this.podatekNaleznyField;
            }
            set
            {
                this.podatekNaleznyField = value;
            }
        }

        /// <summary>
        /// The getter writes two decimals with no group separators: 7m gives "7.00" and 1234.5m
        /// gives "1234.50". There is no ShouldSerialize method, so the element is always written.
        /// On read, unparsable text leaves the field unchanged and raises no exception.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PodatekNalezny")]
        public string PodatekNaleznyString
        {
            get
            {
                return this.podatekNaleznyField.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                // TryParse here uses the invariant culture, like the getter, so "1234.50" reads
                // back as it was written whatever the thread culture.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.podatekNaleznyField = number;
                }
            }
        }
    }

    /// <summary>
    /// LpZakupu, NrDostawcy, NazwaDostawcy, AdresDostawcy, DowodZakupu and DataZakupu have no
    /// presence control. DataWplywu and the eight amounts K_43 to K_50 are each written only while
    /// their own flag is true.
    /// </summary>
    public class JPKZakupWiersz
    {

        private string lpZakupuField;

        private string nrDostawcyField;

        private string nazwaDostawcyField;

        private string adresDostawcyField;

        private string dowodZakupuField;

        private System.DateTime dataZakupuField;

        private System.DateTime dataWplywuField;

        /// <summary>
        /// Backs DataWplywuSpecified and starts false, so a new row omits DataWplywu until the flag
        /// is set.
        /// </summary>
        private bool dataWplywuFieldSpecified;

        /// <summary>
        /// Each amount field is followed by its flag. Only the flag decides whether the amount's
        /// element is written, so 0 can appear as "0.00" while a non-zero amount stays out as long
        /// as its flag is false.
        /// </summary>
        private decimal k_43Field;

        private bool k_43FieldSpecified;

        private decimal k_44Field;

        private bool k_44FieldSpecified;

        private decimal k_45Field;

        private bool k_45FieldSpecified;

        private decimal k_46Field;

        private bool k_46FieldSpecified;

        private decimal k_47Field;

        private bool k_47FieldSpecified;

        private decimal k_48Field;

        private bool k_48FieldSpecified;

        private decimal k_49Field;

        private bool k_49FieldSpecified;

        private decimal k_50Field;

        private bool k_50FieldSpecified;

        public string LpZakupu
        {
            get
            {
                return this.lpZakupuField;
            }
            set
            {
                this.lpZakupuField = value;
            }
        }

        public string NrDostawcy
        {
            get
            {
                return this.nrDostawcyField;
            }
            set
            {
                this.nrDostawcyField = value;
            }
        }

        public string NazwaDostawcy
        {
            get
            {
                return this.nazwaDostawcyField;
            }
            set
            {
                this.nazwaDostawcyField = value;
            }
        }

        public string AdresDostawcy
        {
            get
            {
                return this.adresDostawcyField;
            }
            set
            {
                this.adresDostawcyField = value;
            }
        }

        public string DowodZakupu
        {
            get
            {
                return this.dowodZakupuField;
            }
            set
            {
                this.dowodZakupuField = value;
            }
        }

        /// <summary>
        /// DataType date writes only the date part. There is no Specified member, so the element
        /// always appears, and when unset it carries the date of a default DateTime.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DataZakupu
        {
            get
            {
                return this.dataZakupuField;
            }
            set
            {
                this.dataZakupuField = value;
            }
        }

        /// <summary>
        /// XmlSerializer pairs DataWplywu with DataWplywuSpecified by name. The element is written
        /// only while the flag is true, and reading a document that contains the element sets the
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DataWplywu
        {
            get
            {
                return this.dataWplywuField;
            }
            set
            {
                this.dataWplywuField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataWplywuSpecified
        {
            get
            {
                return this.dataWplywuFieldSpecified;
            }
            set
            {
                this.dataWplywuFieldSpecified = value;
            }
        }

        /// <summary>
        /// Assigning K_43 from code leaves K_43Specified untouched, so a caller sets that flag to
        /// true as well or the value never reaches XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_43
        {
            get
            {
                return this.k_43Field;
            }
            set
            {
                this.k_43Field = value;
            }
        }

        /// <summary>
        /// This flag shapes output only through ShouldSerializeK43String. The member that is
        /// serialized is K43String, whose name the flag does not match.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_43Specified
        {
            get
            {
                return this.k_43FieldSpecified;
            }
            set
            {
                this.k_43FieldSpecified = value;
            }
        }

        /// <summary>
        /// XmlSerializer calls this before writing K43String. The result depends on the flag alone,
        /// so K_43 = 0 with the flag set writes "0.00".
        /// </summary>
        public bool ShouldSerializeK43String()
        {
            return this.k_43FieldSpecified;
        }

        /// <summary>
        /// The element is named K_43 even though the property is K43String; 12.3m is written as
        /// "12.30". The setter raises the flag only after a successful parse, so an amount read
        /// from a document is written back on the next save. Bad text leaves both the field and the
        /// flag as they were.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_43")]
        public string K43String
        {
            get
            {
                return this.k_43Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.k_43Field = number;
                    this.k_43FieldSpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_44
        {
            get
            {
                return this.k_44Field;
            }
            set
            {
                this.k_44Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_44Specified
        {
            get
            {
                return this.k_44FieldSpecified;
            }
            set
            {
                this.k_44FieldSpecified = value;
            }
        }

        /// <summary>
        /// Reads the private flag directly, so it always agrees with K_44Specified.
        /// </summary>
        public bool ShouldSerializeK44String()
        {
            return this.k_44FieldSpecified;
        }

        [System.Xml.Serialization.XmlElementAttribute("K_44")]
        public string K44String
        {
            get
            {
                return this.k_44Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                // NumberStyles.Number accepts a sign, surrounding white space, a decimal point and
                // group separators, but no exponent or currency symbol. For example, " -1,200.5 "
                // parses to -1200.5, while "1e3" fails and changes nothing.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.k_44Field = number;
                    this.k_44FieldSpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_45
        {
            get
            {
                return this.k_45Field;
            }
            set
            {
                this.k_45Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_45Specified
        {
            get
            {
                return this.k_45FieldSpecified;
            }
            set
            {
                this.k_45FieldSpecified = value;
            }
        }

        public bool ShouldSerializeK45String()
        {
            return this.k_45FieldSpecified;
        }

        [System.Xml.Serialization.XmlElementAttribute("K_45")]
        public string K45String
        {
            get
            {
                return this.k_45Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                // In the invariant culture a comma is a group separator, so "45,50" parses as 4550
                // rather than 45.5, and the flag is still set.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.k_45Field = number;
                    this.k_45FieldSpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_46
        {
            get
            {
                return this.k_46Field;
            }
            set
            {
                this.k_46Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_46Specified
        {
            get
            {
                return this.k_46FieldSpecified;
            }
            set
            {
                this.k_46FieldSpecified = value;
            }
        }

        public bool ShouldSerializeK46String()
        {
            return this.k_46FieldSpecified;
        }

        [System.Xml.Serialization.XmlElementAttribute("K_46")]
        public string K46String
        {
            get
            {
                return this.k_46Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                // Field and flag are set together, and only after a successful parse. Empty
                // element text fails TryParse and leaves K_46 unspecified.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.k_46Field = number;
                    this.k_46FieldSpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_47
        {
            get
            {
                return this.k_47Field;
            }
            set
            {
                this.k_47Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_47Specified
        {
            get
            {
                return this.k_47FieldSpecified;
            }
            set
            {
                this.k_47FieldSpecified = value;
            }
        }

        public bool ShouldSerializeK47String()
        {
            return this.k_47FieldSpecified;
        }

        [System.Xml.Serialization.XmlElementAttribute("K_47")]
        public string K47String
        {
            get
            {
                return this.k_47Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                // More than two decimals are kept in full in the field, but the getter rounds them
                // to two places on output. For example, "1.005" is stored as 1.005 and written
                // back with two decimals.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.k_47Field = number;
                    this.k_47FieldSpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_48
        {
            get
            {
                return this.k_48Field;
            }
            set
            {
                this.k_48Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_48Specified
        {
            get
            {
                return this.k_48FieldSpecified;
            }
            set
            {
                this.k_48FieldSpecified = value;
            }
        }

        /// <summary>
        /// Once a parse has raised this flag, clearing K_48Specified is the only way to drop the
        /// element. Setting K_48 to 0 still writes "0.00".
        /// </summary>
        public bool ShouldSerializeK48String()
        {
            return this.k_48FieldSpecified;
        }

        [System.Xml.Serialization.XmlElementAttribute("K_48")]
        public string K48String
        {
            get
            {
                return this.k_48Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.k_48Field = number;
                    this.k_48FieldSpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_49
        {
            get
            {
                return this.k_49Field;
            }
            set
            {
                this.k_49Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_49Specified
        {
            get
            {
                return this.k_49FieldSpecified;
            }
            set
            {
                this.k_49FieldSpecified = value;
            }
        }

        public bool ShouldSerializeK49String()
        {
            return this.k_49FieldSpecified;
        }

        [System.Xml.Serialization.XmlElementAttribute("K_49")]
        public string K49String
        {
            get
            {
                return this.k_49Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.k_49Field = number;
                    this.k_49FieldSpecified = true;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal K_50
        {
            get
            {
                return this.k_50Field;
            }
            set
            {
                this.k_50Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool K_50Specified
        {
            get
            {
                return this.k_50FieldSpecified;
            }
            set
            {
                this.k_50FieldSpecified = value;
            }
        }

        public bool ShouldSerializeK50String()
        {
            return this.k_50FieldSpecified;
        }

        /// <summary>
        /// Uses the same formatting, so a negative amount such as -3m is written as "-3.00", with
        /// the sign in front.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("K_50")]
        public string K50String
        {
            get
            {
                return this.k_50Field.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.k_50Field = number;
                    this.k_50FieldSpecified = true;
                }
            }
        }
    }

    /// <summary>
    /// Has the same layout as JPKSprzedazCtrl: LiczbaWierszyZakupow is plain text written as given,
    /// and the decimal is written only through PodatekNaliczonyString.
    /// </summary>
    public class JPKZakupCtrl
    {

        private string liczbaWierszyZakupowField;

        private decimal podatekNaliczonyField;

        public string LiczbaWierszyZakupow
        {
            get
            {
                return this.liczbaWierszyZakupowField;
            }
            set
            {
                this.liczbaWierszyZakupowField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal PodatekNaliczony
        {
            get
            {
                return this.podatekNaliczonyField;
            }
            set
            {
                this.podatekNaliczonyField = value;
            }
        }

        /// <summary>
        /// With no flag and no ShouldSerialize method, this element is always written, as "0.00"
        /// when the amount was never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PodatekNaliczony")]
        public string PodatekNaliczonyString
        {
            get
            {
                return this.podatekNaliczonyField.ToString("F2", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                decimal number;
                // A failed parse keeps the earlier amount, so on a new instance bad text leaves 0
                // in place and raises no error.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
                {
                    this.podatekNaliczonyField = number;
                }
            }
        }
    }
}
