/*
 * Maps a cash-flow element to two optional children, PrzeplywyBezp and PrzeplywyPosr, for
 * XmlSerializer.
 */
namespace XMLSprFin {
    using System.Xml.Serialization;


    /// <summary>
    /// Both children start null, and the serializer omits a null child, so setting only one writes
    /// only that element.
    /// </summary>
    public class RachPrzeplywowJednostkaInna {
        
        private PrzeplywyBezp przeplywyBezpField;
        
        private PrzeplywyPosr przeplywyPosrField;
        
        /// <summary>
        /// Both elements use the JednostkaInnaStruktury namespace, not the one used for amounts in
        /// RZiSPor.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyBezp", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jed" +
            "nostkaInnaStruktury")]
        public PrzeplywyBezp PrzeplywyBezp {
            get {
                return this.przeplywyBezpField;
            }
            set {
                this.przeplywyBezpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyPosr", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jed" +
            "nostkaInnaStruktury")]
        public PrzeplywyPosr PrzeplywyPosr {
            get {
                return this.przeplywyPosrField;
            }
            set {
                this.przeplywyPosrField = value;
            }
        }
    }
}
