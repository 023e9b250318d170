namespace IpPbx.Rest.Domain.DataProviders
{
    /// <summary>
    /// Marks a data provider contract; the providers that implement it derive from
    /// <see cref="DataProvider"/>.
    /// </summary>
    public interface IDataProvider
    {
    }
}
