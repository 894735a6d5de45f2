/*
 * Groups two optional parts, RZiSKalk and RZiSPor, each written as an element in a namespace set
 * here, which differs from the one the amount elements use; a null part is omitted.
 */
namespace XMLSprFinSk
{
    public class SkonsolidowanyRZiSJednostkaInna
    {
        private RZiSKalk rZiSKalkField;

        private RZiSPor rZiSPorField;
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public RZiSKalk RZiSKalk
        {
            get { return rZiSKalkField;}
            set {rZiSKalkField = value;}
        }
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/SkonsolidowanaJednostkaInnaStruktury")]
        public RZiSPor RZiSPor
        {
            get { return rZiSPorField;}
            set {rZiSPorField = value;}
        }
    }
}
