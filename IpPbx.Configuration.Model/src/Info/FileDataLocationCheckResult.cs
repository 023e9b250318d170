/*
 * Pairs the result type of a file data location check with a text report.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class FileDataLocationCheckResult
    {
        public FileDataLocationCheckResultType ResultType { get; set; }

        public string Report { get; set; }

    }
}
