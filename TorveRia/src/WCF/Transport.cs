namespace TorveRia
{
    /// <summary>XML namespace of the transport records that the code names and no generated file holds.</summary>
    internal static class Transport
    {
        public const string Namespace = "http://schemas.datacontract.org/2004/07/SWConfigDataWSLib.Transport";
    }
}
