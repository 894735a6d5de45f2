using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorsaTec
{
    /// <summary>
    /// Root element of a transfer export format, serialized with XmlSerializer, which needs the
    /// public parameterless constructor and public read/write properties kept.
    /// </summary>
    public class P88XMLFormatPrzelewu
    {
        public P88XMLFormatPrzelewu()
        {
            // A format created in code always carries a form code with its default version and
            // system code. When reading XML, the element replaces it.
            _kodFormularza = new KodFormularza();
            this.BezSymboluKraju = false;
        }

        private KodFormularza _kodFormularza;
        [XmlElement(ElementName = "KodFormularza")]
        public KodFormularza KodFormularza
        {
            get
            {
                return this._kodFormularza;
            }
            set
            {
                this._kodFormularza = value;
            }
        }

        /// <summary>
        /// Nazwa banku lub przelewu
        /// </summary>
        public string NazwaFormatu { get; set; }        
        public string DodatkowyOpis { get; set; }
        /// <summary>
        /// XmlSerializer calls ShouldSerializeX by name, so renaming the property without renaming
        /// this method silently writes empty elements again.
        /// </summary>
        public bool ShouldSerializeDodatkowyOpis()
        {
            return !string.IsNullOrEmpty(DodatkowyOpis);
        }        
        /// <summary>
        /// Pole w którym określimy format w jakim ma być przekazana data do przekazu.
        /// </summary>
        public string FormatDaty { get; set; }
        /// <summary>
        /// A byte, so any stored value must fit 0 to 255. A value outside that range makes
        /// deserialization fail.
        /// </summary>
        public byte KodowanieZnakow { get; set; }
        public string Rozszerzenie { get; set; }
        public bool ShouldSerializeRozszerzenie()
        {
            return !string.IsNullOrEmpty(Rozszerzenie);
        }
        /// <summary>
        /// Jakie znaki należy usunąć z przekazu
        /// </summary>
        public string ZnakiNiedozwolone { get; set; }
        public bool ShouldSerializeZnakiNiedozwolone()
        {
            return !string.IsNullOrEmpty(ZnakiNiedozwolone);
        }
        /// <summary>
        /// Czy należy usunąć symbol kraju (PL) NIP
        /// </summary>
        public bool BezSymboluKraju {get; set; }
        /// <summary>
        /// Wiersze sekcji definicji formatu
        /// </summary>
        [XmlArray("SzczegolyFormatu")]
        [XmlArrayItem("WierszFormatu")]
        public List<XMLSzczegolyFormatu> SzczegolyFormatu { get; set; }
    }

    /// <summary>
    /// Written as attributes on the KodFormularza element. The constructor defaults let a file that
    /// omits them still read back with the same values.
    /// </summary>
    public class KodFormularza
    {
        public KodFormularza()
        {
            this.wersja = "1-0";
            this.kodSystemowy = "P88XML_FormatPrzelewu";
        }

        private string wersja;
        [XmlAttribute]
        public string Wersja
        {
            get { return this.wersja; }
            set { this.wersja = value; }
        }

        private string kodSystemowy;
        [XmlAttribute]
        public string KodSystemowy
        {
            get { return this.kodSystemowy; }
            set { this.kodSystemowy = value; }
        }

    }

    /// <summary>
    /// One row of the format definition. The byte positions and lengths limit offsets and widths to
    /// 255 characters.
    /// </summary>
    public class XMLSzczegolyFormatu
    {
        public Byte TypWiersza {get; set; }
        /// <summary>
        /// W którym wierszu ma się pojawić taki tekst
        /// </summary>
        public byte LpWiersza { get; set; }
        public byte LpPozWiersz { get; set; }
        /// <summary>
        /// Czy jakieś ograniczenia w stosowaniu tego wiersza
        /// </summary>
        public byte OgraniczoneStosowanie { get; set; }
        /// <summary>
        /// Znaki dodawane przed polem, jeżeli nie to puste (pusty tekst)
        /// </summary>
        public string ZnakiPrzedPolem { get; set; }
        /// <summary>
        /// Znaki dodawane po polu
        /// </summary>
        public string ZnakiPoPolu { get; set; }
        /// <summary>
        /// Nazwa pola, którego wartość trafia do przelewu
        /// </summary>
        public string NazwaPola { get; set; }
        /// <summary>
        /// Od jakiego znaku pola mamy umieścić znaki na przekazie
        /// </summary>
        public byte? OdZnaku { get; set; }
        /// <summary>
        /// A null start position is left out of the XML rather than written as an empty element,
        /// which could not be read back as a byte.
        /// </summary>
        public bool ShouldSerializeOdZnaku()
        {
            return OdZnaku.HasValue;
        }
        /// <summary>
        /// Ile znaków pozwalamy wstawić od pola "OdZnaku"
        /// </summary>
        public byte? IloscZnakow { get; set; }
        public bool ShouldSerializeIloscZnakow()
        {
            return IloscZnakow.HasValue;
        }
        /// <summary>
        /// Znak wypełnienia pola
        /// </summary>
        public string Znak { get; set; }
        public bool ShouldSerializeZnak()
        {
            return !String.IsNullOrEmpty(Znak);  
        }
        /// <summary>
        /// Jak należy uzupełniać pola: spacjami (S) lub zerami (Z)
        /// </summary>
        public string JakUzupelniac { get; set; }
        /// <summary>
        /// Padding mode, spaces (S) or zeros (Z). An empty value is dropped from the XML and reads
        /// back as null.
        /// </summary>
        public bool ShouldSerializeJakUzupelniac()
        {
            return !String.IsNullOrEmpty(JakUzupelniac);
        }
    }
}
