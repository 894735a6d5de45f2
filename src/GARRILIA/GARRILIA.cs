/*
 * Declares three plain enumerations with no logic; in two of them the zero value, and so the
 * default, is a none or unknown member.
 */
using lanroVio;
using System.Windows.Forms;

namespace GARRILIA
{
    public enum P88Modules
    {
        FK,
        OBROT,
        CZYNSZE,
        KAPLA
    }

    public enum P88TypJPK
    {
        NONE,
        KR,
        WB,
        VAT,
        MAG,
        FA,
        V7
    }

    public enum P88TypDok
    {
        UNKNOWN,
        JPK,
        DEKLARACJA
    }
}
