/*
 * Carries nullable byte flags that XmlSerializer writes only when above zero, through the matching
 * ShouldSerialize methods, so null and 0 both leave the element out.
 */
namespace TorsaTec
{
    public class TJPKTypDok
    {
        public byte? RO { get; set; } = 0;
        public byte? WEW { get; set; } = 0;
        public byte? FP { get; set; } = 0;
        public byte? MK { get; set; } = 0;
        public byte? VAT_RR { get; set; } = 0;


        /// <summary>
        /// Each method must keep its property's exact name, or the serializer ignores it.
        /// </summary>
        public bool ShouldSerializeRO() { return RO > 0; }
        public bool ShouldSerializeWEW() { return WEW > 0; }
        public bool ShouldSerializeFP() { return FP > 0; }
        public bool ShouldSerializeMK() { return MK > 0; }
        public bool ShouldSerializeVAT_RR() { return VAT_RR > 0; }

    }
}
