/*
 * Declares an internal, non-static class named FeatureExtensions that has no members.
 */
namespace IpPbx.Web.Model.Extensions
{
    class FeatureExtensions
    {
    }
}
