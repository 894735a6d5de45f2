namespace P88_FK
{
    // The last counterparty of a VAT register entry, which the next new entry offers (F_RejestrVAT).
    public partial class F_Main
    {
        public int OstatniIDklienta { get; set; } = -1;
    }
}
