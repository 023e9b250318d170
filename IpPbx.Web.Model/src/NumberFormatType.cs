/*
 * Marks a number's format as Canonical or Internal; zero means Unknown.
 */
namespace IpPbx.Web.Model
{
    public enum NumberFormatType
    {
        Unknown = 0,
        Canonical = 1,
        Internal = 2
    }
}
