/*
 * Models purchase rows and purchase control data for XmlSerializer. TZakupWiersz keeps each value
 * in a private field behind a property. It pairs optional members with ShouldSerialize methods, so
 * the serializer omits an element whose value is null, or, for the two optional strings, empty.
 * Its K_40 to K_47 amounts and ZakupVAT_Marza are nullable decimals hidden from XML. String twins
 * carry them as two-decimal invariant text, and an empty element reads back as null. TZakupCtrl
 * holds a row count and a nullable tax amount that the caller sets; nothing here derives them from
 * the rows.
 */
namespace JPK_V7M_1
{
    using System;

    /// <summary>
    /// Members without a ShouldSerialize method (LpZakupu, NrDostawcy, NazwaDostawcy, DowodZakupu,
    /// DataZakupu) are always written, except that the serializer leaves out a null string.
    /// Elements appear in property declaration order.
    /// </summary>
    public class TZakupWiersz {
        
        /// <summary>
        /// The backing fields only store values; no property in this class checks or converts what
        /// it is given, apart from the string twins of the amounts.
        /// </summary>
        private int lpZakupuField;
        
        private string kodKrajuNadaniaTINField;
        
        private string nrDostawcyField;
        
        private string nazwaDostawcyField;
        
        private string dowodZakupuField;
        
        private System.DateTime dataZakupuField;
        
        private System.Nullable<System.DateTime> dataWplywuField;
        
        private string dokumentZakupuField;
        
        private System.Nullable<byte> mPPField;
        
        private System.Nullable<byte> iMPField;

        private System.Nullable<decimal> k_40Field;
        
        private System.Nullable<decimal> k_41Field;
        
        private System.Nullable<decimal> k_42Field;
        
        private System.Nullable<decimal> k_43Field;
        
        private System.Nullable<decimal> k_44Field;
        
        private System.Nullable<decimal> k_45Field;
        
        private System.Nullable<decimal> k_46Field;
        
        private System.Nullable<decimal> k_47Field;
        
        private System.Nullable<decimal> zakupVAT_MarzaField;
        
        public int LpZakupu {
            get {
                return this.lpZakupuField;
            }
            set {
                this.lpZakupuField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer finds a public bool method named ShouldSerialize plus the property name by
        /// convention. Returning false drops the KodKrajuNadaniaTIN element, so both null and empty
        /// codes are left out rather than written as an empty element.
        /// </summary>
        public bool ShouldSerializeKodKrajuNadaniaTIN() {
            return !string.IsNullOrEmpty(this.kodKrajuNadaniaTINField);
        }
        
        public string KodKrajuNadaniaTIN {
            get {
                return this.kodKrajuNadaniaTINField;
            }
            set {
                this.kodKrajuNadaniaTINField = value;
            }
        }
        
        /// <summary>
        /// NrDostawcy has no such method: the serializer omits a null value, but writes an empty
        /// string as an empty element.
        /// </summary>
        public string NrDostawcy {
            get {
                return this.nrDostawcyField;
            }
            set {
                this.nrDostawcyField = value;
            }
        }
        
        public string NazwaDostawcy {
            get {
                return this.nazwaDostawcyField;
            }
            set {
                this.nazwaDostawcyField = value;
            }
        }
        
        public string DowodZakupu {
            get {
                return this.dowodZakupuField;
            }
            set {
                this.dowodZakupuField = value;
            }
        }
        
        /// <summary>
        /// Written as yyyy-MM-dd only. DataZakupu is not nullable, so a value never set appears as
        /// 0001-01-01.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataZakupu {
            get {
                return this.dataZakupuField;
            }
            set {
                this.dataZakupuField = value;
            }
        }
        
        /// <summary>
        /// The date-only form also applies to this nullable value; ShouldSerializeDataWplywu below
        /// drops the element when it holds no value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.Nullable<System.DateTime> DataWplywu {
            get {
                return this.dataWplywuField;
            }
            set {
                this.dataWplywuField = value;
            }
        }

        public bool ShouldSerializeDataWplywu() {
            return this.dataWplywuField.HasValue;
        }

        /// <summary>
        /// As with the TIN country code, an empty document type is treated the same as null and not
        /// written.
        /// </summary>
        public bool ShouldSerializeDokumentZakupu() {
            return !string.IsNullOrEmpty(this.dokumentZakupuField);
        }

        public string DokumentZakupu {
            get {
                return this.dokumentZakupuField;
            }
            set {
                this.dokumentZakupuField = value;
            }
        }
        
        /// <summary>
        /// MPP and IMP are written only when they hold a value. Setting 0 still writes the element,
        /// since only null suppresses it.
        /// </summary>
        public bool ShouldSerializeMPP() {
            return this.mPPField.HasValue;
        }
        
        public System.Nullable<byte> MPP {
            get {
                return this.mPPField;
            }
            set {
                this.mPPField = value;
            }
        }
        
        public bool ShouldSerializeIMP() {
            return this.iMPField.HasValue;
        }
        
        public System.Nullable<byte> IMP {
            get {
                return this.iMPField;
            }
            set {
                this.iMPField = value;
            }
        }
        
        /// <summary>
        /// Code should use K_40 itself. XmlIgnore hides it so that only K_40String, which carries
        /// the K_40 element name, appears in XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> K_40 {
            get {
                return this.k_40Field;
            }
            set {
                this.k_40Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_40")]
        public string K_40String
        {
            get
            {
                // A null amount gives an empty string here, but ShouldSerializeK_40String stops
                // the element from being written. The empty text only shows when the getter is
                // called directly.
                if (K_40 == null)
                    return String.Empty;
                // Writes two decimals with a dot, rounding extra places: 1500 writes 1500.00,
                // 0.1289 writes 0.13, and -3.5 writes -3.50.
                return ((decimal)K_40).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                // Empty text becomes null, matching what the getter returns for null, so a null
                // amount survives a write and read.
                if (value == String.Empty)
                {
                    K_40 = null;
                    return;
                }

                decimal parsedValue;

                // Accepts signs, parentheses, exponents and comma group separators, so 2,000 reads
                // as 2000 and 1e3 as 1000. Text that fails to parse leaves K_40 as it was, without
                // an error.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    K_40 = parsedValue;
                }
            }
        }

        /// <summary>
        /// The name must match K_40String exactly for the serializer to find it. Renaming one
        /// without the other makes a null amount appear as an empty K_40 element.
        /// </summary>
        public bool ShouldSerializeK_40String()
        {
            return K_40 != null;
        }

        /// <summary>
        /// K_41 through K_47 repeat the K_40 pattern exactly, so any change to the parsing,
        /// formatting or omission rules has to be made in each copy.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> K_41 {
            get {
                return this.k_41Field;
            }
            set {
                this.k_41Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_41")]
        public string K_41String
        {
            get
            {
                if (K_41 == null)
                    return String.Empty;
                return ((decimal)K_41).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    K_41 = null;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    K_41 = parsedValue;
                }
            }
        }

        public bool ShouldSerializeK_41String()
        {
            return K_41 != null;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> K_42 {
            get {
                return this.k_42Field;
            }
            set {
                this.k_42Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_42")]
        public string K_42String
        {
            get
            {
                if (K_42 == null)
                    return String.Empty;
                return ((decimal)K_42).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    K_42 = null;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    K_42 = parsedValue;
                }
            }
        }

        public bool ShouldSerializeK_42String()
        {
            return K_42 != null;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> K_43 {
            get {
                return this.k_43Field;
            }
            set {
                this.k_43Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_43")]
        public string K_43String
        {
            get
            {
                if (K_43 == null)
                    return String.Empty;
                return ((decimal)K_43).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    K_43 = null;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    K_43 = parsedValue;
                }
            }
        }

        public bool ShouldSerializeK_43String()
        {
            return K_43 != null;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> K_44 {
            get {
                return this.k_44Field;
            }
            set {
                this.k_44Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_44")]
        public string K_44String
        {
            get
            {
                if (K_44 == null)
                    return String.Empty;
                return ((decimal)K_44).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    K_44 = null;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    K_44 = parsedValue;
                }
            }
        }

        public bool ShouldSerializeK_44String()
        {
            return K_44 != null;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> K_45 {
            get {
                return this.k_45Field;
            }
            set {
                this.k_45Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_45")]
        public string K_45String
        {
            get
            {
                if (K_45 == null)
                    return String.Empty;
                return ((decimal)K_45).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    K_45 = null;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    K_45 = parsedValue;
                }
            }
        }

        public bool ShouldSerializeK_45String()
        {
            return K_45 != null;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> K_46 {
            get {
                return this.k_46Field;
            }
            set {
                this.k_46Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_46")]
        public string K_46String
        {
            get
            {
                if (K_46 == null)
                    return String.Empty;
                return ((decimal)K_46).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    K_46 = null;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    K_46 = parsedValue;
                }
            }
        }

        public bool ShouldSerializeK_46String()
        {
            return K_46 != null;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Nullable<decimal> K_47 {
            get {
                return this.k_47Field;
            }
            set {
                this.k_47Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("K_47")]
        public string K_47String
        {
            get
            {
                if (K_47 == null)
                    return String.Empty;
                return ((decimal)K_47).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    K_47 = null;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    K_47 = parsedValue;
                }
            }
        }

        public bool ShouldSerializeK_47String()
        {
            return K_47 != null;
        }

        /// <summary>
        /// Checks the field instead of the property, which gives the same result because the
        /// property returns the field unchanged.
        /// </summary>
        public bool ShouldSerializeZakupVAT_MarzaString()
        {
            return zakupVAT_MarzaField.HasValue;
        }

        [System.Xml.Serialization.XmlIgnore]
        public System.Nullable<decimal> ZakupVAT_Marza
        {
            get
            {
                return this.zakupVAT_MarzaField;
            }
            set { this.zakupVAT_MarzaField = value;}
        }

        /// <summary>
        /// Same text conversion as the K_ amounts: two decimals out, empty to null, and unparsable
        /// text leaves the value as it was.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ZakupVAT_Marza")]
        public string ZakupVAT_MarzaString
        {
            get
            {
                if (ZakupVAT_Marza == null)
                    return String.Empty;
                return ((decimal)ZakupVAT_Marza).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    ZakupVAT_Marza = null;
                    return;
                }

                decimal parsedValue;

                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    ZakupVAT_Marza = parsedValue;
                }
            }
        }
    }

    public class TZakupCtrl {
        
        private int liczbaWierszyZakupowField;

        /// <summary>
        /// Stored as given; nothing compares it with the number of TZakupWiersz rows.
        /// </summary>
        public int LiczbaWierszyZakupow {
            get {
                return this.liczbaWierszyZakupowField;
            }
            set {
                this.liczbaWierszyZakupowField = value;
            }
        }

        /// <summary>
        /// Nullable, so the amount can be absent; reading an empty element sets it back to null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.Nullable<decimal> PodatekNaliczony
        {
            get;
            set;
        }

        /// <summary>
        /// There is no ShouldSerializePodatekNaliczonyString method, so a null amount is written as
        /// an empty PodatekNaliczony element instead of being left out. Reading that empty element
        /// restores null.
        /// </summary>
        [System.Xml.Serialization.XmlElement("PodatekNaliczony")]
        public string PodatekNaliczonyString
        {
            get
            {
                if (PodatekNaliczony == null)
                    return String.Empty;
                // Two-decimal invariant text: 230 becomes 230.00 and 19.999 becomes 20.00.
                return ((decimal)PodatekNaliczony).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
            }
            set
            {
                if (value == String.Empty)
                {
                    PodatekNaliczony = null;
                    return;
                }

                decimal parsedValue;

                // Unparsable text leaves the previous amount unchanged. Exponents, parentheses and
                // comma group separators are accepted, as for the row amounts.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out parsedValue))
                {
                    PodatekNaliczony = parsedValue;
                }
            }
        }
    }
}
