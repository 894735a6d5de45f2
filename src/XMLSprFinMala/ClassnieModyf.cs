/*
 * Models a tree of XML-serializable nodes. Every class here stores three decimal amounts and hands
 * them to XmlSerializer as strings with exactly two decimals in invariant culture. The third
 * amount is left out of the output whenever it is zero. Each amount lives in an XmlIgnore decimal,
 * and a string wrapper formats it on write and parses it back on read. Nodes link through plain
 * reference properties: PasywaJM leads to Pasywa_A and Pasywa_B, Aktywa_B leads to Aktywa_B_II and
 * Aktywa_B_III, and the ends are DefTypSprFin.KwotyPozycji values. No state is shared and no call
 * order is required, because the serializer drives everything through getters, setters and the
 * ShouldSerialize hooks.
 */
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace XMLSprFinMala
{
    /// <summary>
    /// Node with the three amounts and two numbered KwotyPozycji children. Its amounts are set on
    /// their own, and nothing here derives them from the children.
    /// </summary>
    public class Aktywa_A_II
    {
        /// <summary>
        /// XmlIgnore keeps the raw decimal away from the serializer, so only KwotaAString produces
        /// the KwotaA element. Removing it would make the serializer map the decimal property as a
        /// second member.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Carries KwotaA through XML. Writing 1234.5 gives "1234.50", 1234.567 gives "1234.57" and
        /// -7 gives "-7.00", with no group separators. Reading "1,234.50" gives 1234.50, because
        /// the comma is the invariant thousands separator. Text that fails to parse, or null,
        /// leaves KwotaA as it was, which is 0 on a new object.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Invariant culture keeps the decimal point as "." on every machine. Formatting with a
            // comma-decimal current culture would write "1234,50" instead, which this setter would
            // read back as a grouped integer.
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // TryParse drops a bad value silently instead of throwing, so one malformed amount
                // does not abort deserialization of the whole tree. The cost is that the error
                // goes unreported.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }

        /// <summary>
        /// KwotaB has no ShouldSerialize method, so its element is written even when the amount is
        /// zero, as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// Same two-way conversion as KwotaAString, but for KwotaB. For example, 50 is written as
        /// "50.00", and " -3.1 " reads back as -3.1 because NumberStyles.Number allows surrounding
        /// whitespace and a sign.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        /// <summary>
        /// Third amount. Unlike KwotaA and KwotaB, its element is optional in the output; see
        /// ShouldSerializeKwotaB1String below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Reading an element such as "12.00" sets KwotaB1 to 12. When the element is missing, the
        /// setter is never called and KwotaB1 keeps its default of 0, which matches what the writer
        /// leaves out.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// XmlSerializer finds a public bool method named ShouldSerialize plus a property name, and
        /// skips that element when it returns false. Renaming KwotaB1String without renaming this
        /// method turns the hook off, and the element is then always written. For example, 0 is
        /// omitted, while 0.001 is written as "0.00" because the test uses the unrounded decimal.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Leaf children with no XML attributes serialize under their property names. A null child
        /// writes no element, and after reading, a missing element leaves the property null, so
        /// callers must check for null before use.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_II_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_II_2 { get; set; }
    }
    /// <summary>
    /// Node with the same shape as Aktywa_A_II: three amounts, the zero-skipping third amount, and
    /// two numbered KwotyPozycji leaves.
    /// </summary>
    public class Aktywa_A_IV
    {
        /// <summary>
        /// Decimal backing value for KwotaA, kept out of the XML so only the formatted string is
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Formats KwotaA with "0.00" on output. On input it accepts what NumberStyles.Number
        /// allows: whitespace, sign, point and thousands commas. It rejects exponents and currency
        /// symbols, so "1e3" and "$5" both leave KwotaA unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // The fully qualified names here behave the same as the short NumberStyles and
                // CultureInfo forms used by the other classes.
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB is always emitted. A value of 999999.999 rounds to "1000000.00" on output, so
        /// writing and reading back does not restore the exact decimal when it has more than two
        /// fractional digits.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Round trip for KwotaB1. Its element appears only when ShouldSerializeKwotaB1String below
        /// reports a non-zero amount.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Hides the KwotaB1 element when the amount is exactly zero. Negative amounts such as -2
        /// still pass the test and are written as "-2.00".
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Two leaf children, each omitted from the XML when null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_A_IV_2 { get; set; }
    }
    /// <summary>
    /// Branch node that mixes leaf and nested children. Aktywa_B_I and Aktywa_B_IV are KwotyPozycji
    /// leaves, while Aktywa_B_II and Aktywa_B_III are classes with their own amounts and children.
    /// </summary>
    public class Aktywa_B
    {
        /// <summary>
        /// Decimal behind the KwotaA element. Code that fills the tree sets this value, and the
        /// string wrapper handles the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// On input, "0.5" gives 0.50 and "-0" gives 0. Either way KwotaA is written back as two
        /// decimals: "0.50" and "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // Parsing uses the invariant culture whatever the thread culture is, so a file
                // written on one locale reads back the same on another.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper. Its element has no skip hook, so a node with every amount at zero still
        /// writes KwotaA and KwotaB as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Optional third amount wrapper, paired with the ShouldSerialize method below.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Returning false for zero keeps KwotaB1 out of the output for this node only; children
        /// decide for themselves.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Leaf child, written under its property name when not null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_I { get; set; }
        /// <summary>
        /// Nested branch typed by Aktywa_B_II, which carries its own three amounts. Nothing here
        /// adds the child amounts into this node's amounts.
        /// </summary>
        public Aktywa_B_II Aktywa_B_II { get; set; }
        /// <summary>
        /// Nested branch typed by Aktywa_B_III, serialized recursively when not null.
        /// </summary>
        public Aktywa_B_III Aktywa_B_III { get; set; }
        /// <summary>
        /// Last child, a leaf like Aktywa_B_I.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_IV { get; set; }
    }
    /// <summary>
    /// Middle link in the chain Aktywa_B to Aktywa_B_II to Aktywa_B_II_A to leaves. Each of the
    /// three levels keeps its amounts independently.
    /// </summary>
    public class Aktywa_B_II
    {
        /// <summary>
        /// Backing decimal, default 0 until a caller or the KwotaAString setter assigns it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// For example, 10.25 is written as "10.25", and "10.250" reads back as 10.250, which is
        /// written again as "10.25".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper. A failed parse keeps the earlier value, so reading into a reused
        /// instance can leave stale amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// Third amount. It is skipped from the output at zero and defaults to zero when absent
        /// from the input.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Hook named to match KwotaB1String exactly; the serializer finds it by name.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// The property shares its type's name, which C# allows; the XML element takes the property
        /// name Aktywa_B_II_A.
        /// </summary>
        public Aktywa_B_II_A Aktywa_B_II_A { get; set; }
    }
    /// <summary>
    /// Lower node under Aktywa_B_II. It has two numbered KwotyPozycji leaves besides its own
    /// amounts.
    /// </summary>
    public class Aktywa_B_II_A
    {
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// Formats and parses KwotaA. An input of "1,000,000.00" reads as 1000000.00 and is written
        /// back as "1000000.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper with the same rules: output is always present and has two decimals.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// KwotaB1 wrapper. It reads "7" as 7 and writes "7.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Leaves out KwotaB1 when it is zero, so a file containing
        /// "&lt;KwotaB1&gt;0.00&lt;/KwotaB1&gt;" is read back and written again without that
        /// element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Numbered leaf children. Either one may be null and is then omitted.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_A_1 { get; set; }
        public DefTypSprFin.KwotyPozycji Aktywa_B_II_A_2 { get; set; }
    }
    /// <summary>
    /// Branch with one nested child class, Aktywa_B_III_A, plus its own three amounts.
    /// </summary>
    public class Aktywa_B_III
    {
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// KwotaA wrapper. A thousands comma is accepted on input but never produced on output.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper. An empty element string fails TryParse and leaves KwotaB untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// KwotaB1 wrapper, with its element controlled by the hook below.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Zero test on the stored decimal: 0.00 and 0 count as equal here, so both suppress the
        /// element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Nested child. A null value writes no element for this branch.
        /// </summary>
        public Aktywa_B_III_A Aktywa_B_III_A { get; set; }
    }
    /// <summary>
    /// Bottom class of the Aktywa_B_III branch. It has a single numbered KwotyPozycji leaf besides
    /// its amounts.
    /// </summary>
    public class Aktywa_B_III_A
    {
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// For example, -0.01 is written as "-0.01", and "(5)" fails to parse because
        /// NumberStyles.Number does not allow parentheses.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper, always written.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// KwotaB1 wrapper, omitted at zero.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Suppression hook for KwotaB1 on this class.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Only child of this node, written when not null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_III_A_1 { get; set; }
    }
    /// <summary>
    /// Upper node of the Pasywa branch, with Pasywa_A and Pasywa_B as its two children. When
    /// serialized as the root object, the element name defaults to the class name PasywaJM because
    /// no XmlRoot attribute is given.
    /// </summary>
    public class PasywaJM
    {
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// KwotaA wrapper for this node. Its amount is set independently of the values in Pasywa_A
        /// and Pasywa_B.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                // A string with both a leading and a trailing sign, such as "-5-", is rejected,
                // and KwotaA is left as it was.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper; zero is still written as "0.00".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// KwotaB1 wrapper, read when present and written only when non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Zero check behind the optional KwotaB1 element of PasywaJM.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// First child branch. Its amounts and its seven children are serialized recursively.
        /// </summary>
        public Pasywa_A Pasywa_A { get; set; }
        /// <summary>
        /// Second child branch, with four children of its own.
        /// </summary>
        public Pasywa_B Pasywa_B { get; set; }
    }
    /// <summary>
    /// Widest node in the file: seven children, five of them KwotyPozycji leaves and two of them
    /// nested classes, Pasywa_A_II and Pasywa_A_III.
    /// </summary>
    public class Pasywa_A
    {
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// KwotaA wrapper. A value of 100 is written as "100.00", and "100" reads back as 100.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper with the same invariant two-decimal format.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// KwotaB1 wrapper, dropped from the output at zero.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Hook that skips KwotaB1 at zero for Pasywa_A.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Leaf child, emitted under the name Pasywa_A_I when set.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_A_I { get; set; }
        /// <summary>
        /// Nested class child with its own amounts and a single leaf.
        /// </summary>
        public Pasywa_A_II Pasywa_A_II { get; set; }
        /// <summary>
        /// Nested class child, shaped like Pasywa_A_II.
        /// </summary>
        public Pasywa_A_III Pasywa_A_III { get; set; }
        /// <summary>
        /// Remaining leaf children. Each is independent and omitted when null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_A_IV { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_A_V { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_A_VI { get; set; }
        public DefTypSprFin.KwotyPozycji Pasywa_A_VII { get; set; }
    }
    /// <summary>
    /// Node under Pasywa_A with one numbered KwotyPozycji leaf.
    /// </summary>
    public class Pasywa_A_II
    {
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// KwotaA wrapper. An input of "+3.5" is accepted as 3.5, because a leading plus sign is
        /// allowed.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper, always written.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// KwotaB1 wrapper, conditional on the hook below.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Omits KwotaB1 when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Single leaf child of Pasywa_A_II.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_A_II_1 { get; set; }
    }
    /// <summary>
    /// Node under Pasywa_A, with the same single-leaf shape as Pasywa_A_II.
    /// </summary>
    public class Pasywa_A_III
    {
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// KwotaA wrapper. "12.3" reads as 12.3 and is written as "12.30".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// KwotaB1 wrapper; its element is optional.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Zero test for KwotaB1 of Pasywa_A_III.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Single leaf child, omitted when null.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_A_III_1 { get; set; }
    }
    /// <summary>
    /// Second branch under PasywaJM. Pasywa_B_I, Pasywa_B_II and Pasywa_B_III are nested class
    /// types, and Pasywa_B_IV is a leaf.
    /// </summary>
    public class Pasywa_B
    {
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// KwotaA wrapper for this branch. Its value is independent of the children's amounts.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// KwotaB1 wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Skips KwotaB1 for Pasywa_B when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Nested child classes. Each one is serialized with its own amounts when not null.
        /// </summary>
        public Pasywa_B_I Pasywa_B_I { get; set; }
        public Pasywa_B_II Pasywa_B_II { get; set; }
        public Pasywa_B_III Pasywa_B_III { get; set; }
        /// <summary>
        /// Leaf child, written only when set.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_IV { get; set; }
    }
    /// <summary>
    /// Last node in the file: three amounts and one numbered leaf. It follows the same
    /// zero-skipping rule for KwotaB1 as every other class here.
    /// </summary>
    public class Pasywa_B_I
    {
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaA { get; set; }
        /// <summary>
        /// KwotaA wrapper. For example, 0.1 + 0.2 in decimal is exactly 0.3 and is written as
        /// "0.30".
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get { return KwotaA.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaA = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB { get; set; }
        /// <summary>
        /// KwotaB wrapper; it writes "0.00" even when untouched.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get { return KwotaB.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB = val;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public decimal KwotaB1 { get; set; }
        /// <summary>
        /// KwotaB1 wrapper, read on input and written only when non-zero.
        /// </summary>
        [System.Xml.Serialization.XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get { return KwotaB1.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture); }
            set
            {
                decimal val;
                if (decimal.TryParse(value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out val))
                    KwotaB1 = val;
            }
        }
        /// <summary>
        /// Hook that lets the serializer drop KwotaB1 from Pasywa_B_I when the amount is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String()
        {
            return KwotaB1 != 0;
        }
        /// <summary>
        /// Only child of Pasywa_B_I; a null value produces no element.
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_I_1 { get; set; }
    }
}
