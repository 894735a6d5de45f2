/*
 * Classes that XmlSerializer maps to and from sections of a financial-statement XML document:
 * balance-sheet assets and liabilities, several profit-and-loss items and supplementary
 * balance-sheet information. Each amount-bearing node keeps up to three decimal amounts in
 * properties hidden from the serializer and exposes each one through a string surrogate, written
 * as invariant two-decimal text under the element names KwotaA, KwotaB and KwotaB1. Child items
 * are DefTypSprFin.KwotyPozycji values or further node classes of this file, so BilansJM leads
 * down through AktywaJM and PasywaJM to Aktywa_B, Pasywa_A and Pasywa_B. Callers work with the
 * decimal properties; the string ones exist only for the serializer.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace XMLSprFinMikro
{
    /// <summary>
    /// Wartość wydatków netto na prace rozwojowe (§ 16. ust. 1. pkt 4IN ustawy o CIT)
    /// </summary>
    public class RZiSJM_C
    {
        /// <summary>
        /// Holds the real amount, which defaults to 0 on a new instance; XmlIgnore keeps it out of
        /// the XML so only the formatted surrogate below is written or read.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// The serializer reads and writes this surrogate under the element name KwotaA in the
        /// shared type-definition namespace, so the property name KwotaAString never appears in the
        /// document.
        /// </summary>
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Fixed two-decimal invariant text, whatever the machine's culture: 1234.567 becomes
            // "1234.57", -5 becomes "-5.00", and no group separators are inserted.
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Text that does not parse, including null or an empty element, is silently
                // ignored and KwotaA keeps its previous value, 0 on an object freshly created by
                // the serializer, so a bad amount raises no error here.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaA = v;
            }
        }

        /// <summary>
        /// Second amount column, stored the same way as KwotaA; since no ShouldSerialize method
        /// covers it, its element is written even when the amount is zero, as "0.00".
        /// </summary>
        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            // Only the text is rounded; the decimal keeps full precision, so 10.126 is written as
            // "10.13" and reads back as 10.13, not 10.126.
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // NumberStyles.Number accepts a leading or trailing sign, surrounding whitespace,
                // a decimal point and commas as group separators: "1,234.50" yields 1234.50, but
                // an exponent form such as "1E3" fails and leaves KwotaB unchanged.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB = v;
            }
        }

        /// <summary>
        /// Optional third amount; unlike the other two it is left out of the XML when zero.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaB1 { get; set; }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            // Same invariant "0.00" format as the other surrogates, so all three amount elements
            // of a node look alike in the document.
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// XmlSerializer's ShouldSerialize convention: the KwotaB1 element is emitted only when
        /// this returns true, so a zero amount and an absent element look the same, and on reading
        /// a missing element leaves KwotaB1 at 0, which keeps round trips consistent.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => KwotaB1 != 0;

        /// <summary>
        /// Wartość netto wydatków na prace rozwojowe, w przypadku gdy podatnik nie zalicza ich do kosztów uzyskania przychodów, o których mowa w § 16. ust. 1. pkt 38 ustawy o CIT.
        /// </summary>
        [XmlElement("C_1")]
        public DefTypSprFin.KwotyPozycji C_1 { get; set; }
    }

    /// <summary>
    /// Profit-and-loss node with the same three-amount layout as RZiSJM_C and a single child item,
    /// D_1.
    /// </summary>
    public class RZiSJM_D
    {
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        /// <summary>
        /// Written as KwotaA in the type-definition namespace, not in whatever namespace the
        /// enclosing element uses.
        /// </summary>
        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Parsing uses the invariant culture, so a Polish-style "1234,50" does not read as
                // 1234.50: the comma counts as a group separator.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaA = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A failed parse, such as letters in the element, keeps KwotaB at its previous
                // value instead of throwing, so bad input only shows up as an unchanged amount.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB1 { get; set; }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// Because this returns false for zero, a document that carries an explicit KwotaB1 of
        /// "0.00" is written back without that element.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => KwotaB1 != 0;

        /// <summary>
        /// Wartość w ciągu roku obrotowego odpisów aktualizujących wartość należności z tytułu dostaw i usług, kwalifikowana jako podwyższenie wartości przychodu zgodnie z § 16. ust. 1. pkt 32a ustawy o CIT, zwiększająca podstawę opodatkowania zgodnie z § 16. ust. 2. pkt 2 ustawy o CIT
        /// </summary>
        [XmlElement("D_1")]
        public DefTypSprFin.KwotyPozycji D_1 { get; set; }
    }

    /// <summary>
    /// Profit-and-loss node with the three amounts and two child items, G_I and G_II, holding the
    /// current-year and earlier-years parts.
    /// </summary>
    public class RZiSJM_G
    {
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // Negative amounts keep their sign: -0.5 is written as "-0.50".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Whitespace around the number is allowed, so an element text of " 12.00 " parses
                // to 12.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaA = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB1 { get; set; }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// Leaves KwotaB1 out of the output when it is zero, the same rule every node class in this
        /// file applies.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => KwotaB1 != 0;

        /// <summary>
        /// Strata do wysokości dochodów z lat ubiegłych, w tym uzyskanych przed rokiem podatkowym, za który składane jest zeznanie (§ 7. ust. 3. ustawy o CIT), poniesiona w roku obrotowym, za który sporządzane jest sprawozdanie finansowe
        /// </summary>
        [XmlElement("G_I")]
        public DefTypSprFin.KwotyPozycji G_I { get; set; }

        /// <summary>
        /// Strata do wysokości dochodów z lat ubiegłych, w tym uzyskanych przed rokiem podatkowym, za który składane jest zeznanie (§ 7. ust. 3. ustawy o CIT), poniesiona w latach ubiegłych
        /// </summary>
        [XmlElement("G_II")]
        public DefTypSprFin.KwotyPozycji G_II { get; set; }
    }

    /// <summary>
    /// Root of the balance sheet in this model: an assets tree and a liabilities tree, each placed
    /// in the micro-entity structures namespace rather than the type-definition namespace used for
    /// the amount elements.
    /// </summary>
    public class BilansJM
    {
        /// <summary>
        /// Aktywa (Bilans)
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public AktywaJM Aktywa { get; set; }

        /// <summary>
        /// Pasywa (Bilans)
        /// </summary>
        [XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroStruktury")]
        public PasywaJM Pasywa { get; set; }
    }

    /// <summary>
    /// Aktywa
    /// </summary>
    public class AktywaJM
    {
        /// <summary>
        /// Asset total for the first amount column; its XML form is the KwotaAString surrogate
        /// below.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A parse failure leaves KwotaA as it was, so an unreadable total is never
                // reported, only missing from the result.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaA = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Thousands separators are allowed on input, so "12,000" parses to 12000, while
                // output never contains them.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB1 { get; set; }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// KwotaB1 of the asset total is written only when non-zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => KwotaB1 != 0;

        /// <summary>
        /// Koszty zakończonych prac rozwojowych oraz zakupione wartości niematerialne i prawne poniesione od uzyskania prawa wieczystego użytkowania gruntu, wytworzenia lub ich nabycia do dnia stosowania zrównującej metody wyceny
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_A { get; set; }
        /// <summary>
        /// Wartość firmy, koszty zakończonych prac rozwojowych oraz zakupione wartości niematerialne i prawne poniesione od dnia stosowania zrównującej metody wyceny do dnia jej zakończenia
        /// </summary>
        public Aktywa_B Aktywa_B { get; set; }

        /// <summary>
        /// Inwestycje w jednostkach powiązanych udziałami w ostatnim dniu roku obrotowego
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_C { get; set; }

        /// <summary>
        /// Należności z tytułu dostaw i usług
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_D { get; set; }
    }

    /// <summary>
    /// Wartość firmy, koszty zakończonych prac rozwojowych oraz zakupione wartości niematerialne i prawne poniesione od dnia stosowania zrównującej metody wyceny do dnia jej zakończenia
    /// </summary>
    public class Aktywa_B
    {
        /// <summary>
        /// Aktywa_B is a node of its own rather than a plain KwotyPozycji, because it carries these
        /// amounts along with two sub-items.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            // The text form always has exactly two digits after the point, so 7 becomes "7.00".
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaA = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB1 { get; set; }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// KwotaB1 of this node is omitted from the XML when it is zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => KwotaB1 != 0;
        /// <summary>
        /// Wartość firmy, koszty:
        /// a) poniesione od dnia stosowania zrównującej 
        ///metody wyceny do dnia jej zakończenia, 
        ///b) zakończonych prac rozwojowych
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_1 { get; set; }

        /// <summary>
        /// Zakupione wartości niematerialne i prawne 
        ///poniesione od dnia stosowania zrównującej 
        ///metody wyceny do dnia jej zakończenia
        /// </summary>
        public DefTypSprFin.KwotyPozycji Aktywa_B_2 { get; set; }
    }

    /// <summary>
    /// Pasywa
    /// </summary>
    public class PasywaJM
    {
        /// <summary>
        /// Liability total; its sub-items are the Pasywa_A and Pasywa_B nodes below.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // A value with an exponent, such as "1E3", fails to parse and leaves KwotaA
                // unchanged.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaA = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB1 { get; set; }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// KwotaB1 of the liability total is omitted when zero, so it is present only when set to a
        /// non-zero value.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => KwotaB1 != 0;

        /// <summary>
        /// Kapitał (fundusz) własny
        /// </summary>
        public Pasywa_A Pasywa_A { get; set; }

        /// <summary>
        /// Zobowiązania i rezerwy na zobowiązania
        /// </summary>
        public Pasywa_B Pasywa_B { get; set; }
    }

    /// <summary>
    /// Kapitał (fundusz) własny
    /// </summary>
    public class Pasywa_A
    {
        /// <summary>
        /// Equity node; beyond its three amounts it has one sub-item, Pasywa_A_1.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Null or empty text, for an empty KwotaA element, fails TryParse and leaves the
                // amount at its earlier value.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaA = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB1 { get; set; }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// KwotaB1 for this node is omitted when zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => KwotaB1 != 0;

        /// <summary>
        /// Zysk (strata) netto z lat ubiegłych
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_A_1 { get; set; }
    }

    /// <summary>
    /// Zobowiązania i rezerwy na zobowiązania
    /// </summary>
    public class Pasywa_B
    {
        /// <summary>
        /// Obligations node with two sub-items, Pasywa_B_1 and Pasywa_B_2, after its amounts.
        /// </summary>
        [XmlIgnore]
        public decimal KwotaA { get; set; }

        [XmlElement("KwotaA", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaAString
        {
            get => KwotaA.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaA = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB { get; set; }

        [XmlElement("KwotaB", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaBString
        {
            get => KwotaB.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                // Input such as "(100)" with parentheses is not accepted by NumberStyles.Number,
                // so it leaves KwotaB unchanged instead of giving -100.
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB = v;
            }
        }

        [XmlIgnore]
        public decimal KwotaB1 { get; set; }

        [XmlElement("KwotaB1", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
        public string KwotaB1String
        {
            get => KwotaB1.ToString("0.00", CultureInfo.InvariantCulture);
            set
            {
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var v))
                    KwotaB1 = v;
            }
        }

        /// <summary>
        /// KwotaB1 of this node is written only when non-zero.
        /// </summary>
        public bool ShouldSerializeKwotaB1String() => KwotaB1 != 0;

        /// <summary>
        /// Wierzytelności przedawnione mieszczące się w grupie Zobowiązania pozostałe
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_1 { get; set; }

        /// <summary>
        /// Długoterminowe rezerwy na podatek odroczony
        /// </summary>
        public DefTypSprFin.KwotyPozycji Pasywa_B_2 { get; set; }
    }

    /// <summary>
    /// Informacje dodatkowe
    /// </summary>
    public class InfUzupDoBilJM
    {
        /// <summary>
        /// XmlElement on a list writes each item as its own repeated
        /// InformacjeUzupelniajaceDoBilansu element with no wrapper; a null or empty list writes
        /// none, and reading a document with none of them can leave the property null.
        /// </summary>
        [XmlElement(ElementName = "InformacjeUzupelniajaceDoBilansu")]
        public List<DefTypSprFin.InformacjaDodatkowa> InformacjeUzupelniajaceDoBilansu { get; set; }

        /// <summary>
        /// With no attribute, the element takes the property's name, and XmlSerializer leaves the
        /// element out when the reference is null.
        /// </summary>
        public DefTypSprFin.InformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; }
    }
}
