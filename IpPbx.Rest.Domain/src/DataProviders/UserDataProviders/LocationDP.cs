/*
 * Maps a user's phone client configuration view to a Location resource. The public overload
 * fetches the view by user id through the phone client facade and passes it to the internal
 * overload. Code that already holds a view can call the internal overload directly and skip the
 * fetch. The Url is a link built from the version-specific user/location route, with the view's
 * UserID as id.
 */
namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    using IpPbx.Rest.Domain.UserDomain;

    using TorveRia.Proxies.PhoneClient;

    internal class LocationDP : DataProvider, ILocationDP
    {
        public LocationDP(DataProviderContext dpc)
            : base(dpc)
        {
        }

        public Location GetLocation(int userId)
        {
            var config = this.libManager.GetPhoneClientFacade().GetPhoneClientConfigurationView(userId);
            return this.GetLocation(config);
        }

        internal Location GetLocation(PhoneClientViewEntry config)
        {
            return new Location
                {
                    AreaCode = config.AreaCode,
                    CountryCode = config.CountryCode,
                    InternationalCallPrefix = config.InternationalCallPrefix,
                    LocationId = config.LocationID,
                    Name = config.LocationName,
                    LongDistCallPrefix = config.LongDistCallPrefix,
                    PublicAccessPrefix = config.PublicAccessPrefixes,
                    Url = this.UrlHelper.Link(
                        this.DetermineRouteForVersion("user/location"),
                        new
                        {
                            id = config.UserID
                        })
                };
        }
    }
}
