/*
 * Lists the report kinds; None comes first, so it is the zero default.
 */
namespace ValteTra.Models
{
    public enum ReportType
    {
        None,
        Public,
        Field,
        Biologist,
        Alert
    }
}
