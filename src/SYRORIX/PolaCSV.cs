/*
 * Plain holder for two settable strings, Nazwa and Pole; both start null.
 */
namespace SYRORIX
{
    public class PolaCSV
    {
        public string Nazwa { get; set; }
        public string Pole { get; set; }
    }
}
