/*
 * Holds a set of nullable byte flags that XmlSerializer writes as child elements. Each flag is
 * emitted only when its paired ShouldSerialize method reports a value above zero, so zero and
 * unset flags are left out of the output.
 */
using System.Xml.Serialization;

namespace TorsaTec
{
    public class TJPKProc
    {
        [XmlElement]
        public byte? MPP { get; set; }
        /// <summary>
        /// The lifted comparison null &gt; 0 is false, so an unset MPP is omitted just like 0. For
        /// example, MPP = 1 is written, while MPP = null or 0 is not.
        /// </summary>
        public bool ShouldSerializeMPP() { return MPP > 0; }

        /// <summary>
        /// Starting at 0 instead of null does not change the output, since both fail the &gt; 0
        /// check.
        /// </summary>
        public byte? SW { get; set; } = 0;
        public byte? EE { get; set; } = 0;
        public byte? TP { get; set; } = 0;
        public byte? TT_WNT { get; set; } = 0;
        public byte? TT_D { get; set; } = 0;
        public byte? MR_T { get; set; } = 0;
        public byte? MR_UZ { get; set; } = 0;
        public byte? I_42 { get; set; } = 0;
        public byte? I_63 { get; set; } = 0;
        public byte? B_SPV { get; set; } = 0;
        [XmlElement]
        public byte? B_SPV_DOSTAWA { get; set; } = 0;
        [XmlElement]
        public byte? B_MPV_PROWIZJA { get; set; } = 0;

        /// <summary>
        /// XmlSerializer finds these methods by the ShouldSerialize prefix plus the exact property
        /// name. Renaming a property without its method makes that flag serialize even when 0.
        /// </summary>
        public bool ShouldSerializeSW() { return SW > 0; }
        public bool ShouldSerializeEE() { return EE > 0; }
        public bool ShouldSerializeTP() { return TP > 0; }
        public bool ShouldSerializeTT_WNT() { return TT_WNT > 0; }
        public bool ShouldSerializeTT_D() { return TT_D > 0; }
        public bool ShouldSerializeMR_T() { return MR_T > 0; }
        public bool ShouldSerializeMR_UZ() { return MR_UZ > 0; }
        public bool ShouldSerializeI_42() { return I_42 > 0; }
        public bool ShouldSerializeI_63() { return I_63 > 0; }
        public bool ShouldSerializeB_SPV() { return B_SPV > 0; }
        public bool ShouldSerializeB_SPV_DOSTAWA() { return B_SPV_DOSTAWA > 0; }
        public bool ShouldSerializeB_MPV_PROWIZJA() { return B_MPV_PROWIZJA > 0; }
        

    }
}
