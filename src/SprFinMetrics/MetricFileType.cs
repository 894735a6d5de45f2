/*
 * Declares three file kinds; Base, as value zero, is the default.
 */
namespace SprFinMetrics
{
    public enum MetricFileType
    {
        Base,
        XML,
        Other
    }
}
