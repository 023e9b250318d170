/*
 * Plain data holder pairing a SortsOfKey value with an integer Mapping.
 */
namespace TorveRia.Proxies.PhoneClient
{
    internal class ProgKeyDefault
    {
        public SortsOfKey SortOfKey { get; set; }
        public int Mapping { get; set; }
    }
}
