namespace XMLSprFinSk
{

    /// <summary>
    /// No constructor runs any setup, so every list and section starts null, and a caller must
    /// assign each one it wants written.
    /// </summary>
    public class SkonsolidowaneZestawienieZmianWKapitaleJednostkaInna
    {

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1field;

        private ZestZmianWKapitale_I ZestZmianWKapitale_IField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2field;

         private ZestZmianWKapitale_IA ZestZmianWKapitale_IAField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3field;

         private KwotyPozycji ZestZmianWKapitale_IIField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4field;

        private KwotyPozycji ZestZmianWKapitale_IIIField;

        private System.Collections.Generic.List<KwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5field;

        /// <summary>
        /// With XmlElement on a List and no XmlArray, each item becomes its own repeated
        /// PozycjaUszczegolawiajaca_1 element with no wrapper element around them, and an empty
        /// list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public ZestZmianWKapitale_I I
        {
            get
            {
                return this.ZestZmianWKapitale_IField;
            }
            set
            {
                this.ZestZmianWKapitale_IField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public ZestZmianWKapitale_IA IA
        {
            get
            {
                return this.ZestZmianWKapitale_IAField;
            }
            set
            {
                this.ZestZmianWKapitale_IAField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public KwotyPozycji II
        {
            get
            {
                return this.ZestZmianWKapitale_IIField;
            }
            set
            {
                this.ZestZmianWKapitale_IIField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_4field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_4field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public KwotyPozycji III
        {
            get
            {
                return this.ZestZmianWKapitale_IIIField;
            }
            set
            {
                this.ZestZmianWKapitale_IIIField = value;
            }
        }

        /// <summary>
        /// The last detail list, written after III; the getter returns the stored list itself, so
        /// adding items to it changes what gets serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<KwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_5field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_5field = value;
            }
        }
    }



}
