/*
 * Describes a CSV import definition as an XML-serializable object: a date format, a KodFormularza
 * element carrying two attributes, a name, line counts, separator, delimiter, encoding byte and a
 * list of Wiersz entries, each holding an Lp number and a name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace P88_FK {
    public class P88XML_ImportDekCSV {
        private string FormatDatyField = "DD-MM-RRRR";

        private KodFormularza _kodFormularza;

        public P88XML_ImportDekCSV() {
            _kodFormularza = new KodFormularza();
        }

        public string FormatDaty {
            get { return FormatDatyField; }
            set { FormatDatyField = value; }
        }

        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza kodFormularza {
            get { return _kodFormularza; }
            set { _kodFormularza = value; }
        }

        public string Nazwa { get; set; }
        public int LinieP { get; set; }
        public int LinieK { get; set; }
        public string Separator { get; set; }
        public string Ogranicznik { get; set; }
        public byte Kodowanie { get; set; }

        /// <summary>
        /// Null until assigned; the constructor creates only KodFormularza.
        /// </summary>
        private List<Wiersz> wierszField;

        public List<Wiersz> Wiersze {
            get { return wierszField; }
            set { wierszField = value; }
        }

        public class KodFormularza {
            /// <summary>
            /// Serialized as attributes of the KodFormularza element, with these defaults when not
            /// set.
            /// </summary>
            [XmlAttribute] public string Wersja { get; set; } = "1-0";
            [XmlAttribute] public string KodSystemowy { get; set; } = "P88XML_ImportDekCSV";
        }
    }

    public class Wiersz {
        public short Lp { get; set; }
        public string Nazwa { get; set; }
    }

}
