/*
 * Maps the section held in InformacjeOgolneJednostkaMikro for System.Xml.Serialization. The top
 * class holds parts P_1 to P_7, and three of them use the nested classes defined below. List
 * properties marked with XmlElement are written as repeated sibling elements with no wrapper, so a
 * null or empty list writes nothing. The P_6 class also offers joined strings over its four lists.
 * Those are XmlIgnore and never reach the XML.
 */
namespace XMLSprFinMikro {

    public class InformacjeOgolneJednostkaMikro {

        public InformacjeOgolneJednostkaMikro_P1 P_1 { get; set; }

        public DefTypSprFin.ZakresDatOpcjonalnych P_2 { get; set; }
        
        public DefTypSprFin.ZakresDatSF P_3 { get; set; }
        
        public string P_4 { get; set; }

        public InformacjeOgolneJednostkaMikro_P5 P_5 { get; set; }

        public InformacjeOgolneJednostkaMikro_P6 P_6 { get; set; }

        /// <summary>
        /// Each list item becomes its own P_7 element directly under the parent, in list order.
        /// When reading, each P_7 element found is appended as one item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        public System.Collections.Generic.List<DefTypSprFin.PozycjaUzytkownika> P_7 { get; set; }        
    }

    public class InformacjeOgolneJednostkaMikro_P1 {
        
        public DefTypSprFin.NazwaSiedziba P_1A { get; set; }
        
        public DefTypSprFin.AdresZOpcZagranicznym P_1B { get; set; }
        
        public string P_1C { get; set; }
                
        public string P_1D { get; set; }
        
    }

    public class InformacjeOgolneJednostkaMikro_P5 {
        
        /// <summary>
        /// A plain bool with no ShouldSerialize method, so it is always written, as false when
        /// unset.
        /// </summary>
        public bool P_5A { get; set; }
        
        public bool P_5B { get; set; }

        public string P_5C { get; set; }        
    }

    public class InformacjeOgolneJednostkaMikro_P6 {

        /// <summary>
        /// Uses the same repeated-element mapping as P_7: one P_6A element per string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("P_6A")]
        public System.Collections.Generic.List<string> P_6A { get; set; }

        /// <summary>
        /// Computed on every read from P_6A and has no setter, so it cannot drift from the list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string P_6AJoinField
        {
            get
            {
                // Null and empty lists both give an empty string rather than null, so callers need
                // no null check.
                if (P_6A == null || P_6A.Count == 0)
                {
                    return string.Empty;
                }
                // Items are joined with no separator, for example ["ab", "cd"] gives "abcd".
                return string.Join("", P_6A);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_6B")]
        public System.Collections.Generic.List<string> P_6B { get; set; }

        /// <summary>
        /// P_6B, P_6C and P_6D repeat this pattern, each joining its own list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string P_6BJoinField
        {
            get
            {
                if (P_6B == null || P_6B.Count == 0)
                {
                    return string.Empty;
                }
                return string.Join("", P_6B);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_6C")]
        public System.Collections.Generic.List<string> P_6C { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string P_6CJoinField
        {
            get
            {
                if (P_6C == null || P_6C.Count == 0)
                {
                    return string.Empty;
                }
                return string.Join("", P_6C);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_6D")]
        public System.Collections.Generic.List<string> P_6D { get; set; }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string P_6DJoinField
        {
            get
            {
                if (P_6D == null || P_6D.Count == 0)
                {
                    return string.Empty;
                }
                return string.Join("", P_6D);
            }
        }
    }

}
