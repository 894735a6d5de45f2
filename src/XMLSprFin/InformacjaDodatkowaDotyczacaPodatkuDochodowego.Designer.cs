namespace XMLSprFin {
    using System.Xml.Serialization;
    
    
    public class InformacjaDodatkowaDotyczacaPodatkuDochodowego {
        
        private KwotaOkres p_ID_1Field;
        
        private PozycjaInformacjiDodatkowej p_ID_2Field;
        
        private PozycjaInformacjiDodatkowej p_ID_3Field;
        
        private PozycjaInformacjiDodatkowej p_ID_4Field;
        
        private PozycjaInformacjiDodatkowej p_ID_5Field;
        
        private PozycjaInformacjiDodatkowej p_ID_6Field;
        
        private PozycjaInformacjiDodatkowej p_ID_7Field;
        
        private PozycjaInformacjiDodatkowej2 p_ID_8Field;
        
        private PozycjaInformacjiDodatkowej p_ID_9Field;
        
        private KwotaOkres p_ID_10Field;
        
        private KwotaOkres p_ID_11Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_1 {
            get {
                return this.p_ID_1Field;
            }
            set {
                this.p_ID_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_2 {
            get {
                return this.p_ID_2Field;
            }
            set {
                this.p_ID_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_3 {
            get {
                return this.p_ID_3Field;
            }
            set {
                this.p_ID_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_4 {
            get {
                return this.p_ID_4Field;
            }
            set {
                this.p_ID_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_5 {
            get {
                return this.p_ID_5Field;
            }
            set {
                this.p_ID_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_6 {
            get {
                return this.p_ID_6Field;
            }
            set {
                this.p_ID_6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_7 {
            get {
                return this.p_ID_7Field;
            }
            set {
                this.p_ID_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej2 P_ID_8 {
            get {
                return this.p_ID_8Field;
            }
            set {
                this.p_ID_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public PozycjaInformacjiDodatkowej P_ID_9 {
            get {
                return this.p_ID_9Field;
            }
            set {
                this.p_ID_9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_10 {
            get {
                return this.p_ID_10Field;
            }
            set {
                this.p_ID_10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
            "eTypySprawozdaniaFinansowe/")]
        public KwotaOkres P_ID_11 {
            get {
                return this.p_ID_11Field;
            }
            set {
                this.p_ID_11Field = value;
            }
        }
    }
}
