namespace P88_FK
{
    /// <summary>The main window gives the report window (F_PrintFR) its current period.</summary>
    public partial class F_Main : FRPrintingForm.IOkresBiezacy
    {
    }
}
