/*
 * Works out the internal number range and number collision types from library data. Both methods
 * read through the LibManager handed to the constructor: GetNumbersRange uses the current global
 * configuration entry, and GetCollisionTypes uses the collision infos for one number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia;
using TorveRia.Proxies.GlobalConfig;
using TorveRia.WSInternalNumber;
using InternalCollisionInfo = IpPbx.Configuration.Model.Info.InternalCollisionInfo;

namespace IpPbx.Rest.Domain.Helpers
{
    public class InternalNumbersHelper
    {
        private readonly LibManager libManager;

        public InternalNumbersHelper(LibManager libManager)
        {
            this.libManager = libManager;
        }
        public InternalNumbersRange GetNumbersRange()
        {
            GlobalConfigEntry globalConfigEntry = libManager.GetGlobalConfigEnum().GetCurrentObject();
            string internalRangeEnd = globalConfigEntry.NumberRangeEnd;
            // The start becomes "1" padded with zeros to the end's length when the configured
            // start begins with "0" or is shorter than the end. For example, start "050" with end
            // "999" gives "100", and start "10" with end "999" also gives "100".
            string internalRangeStart = globalConfigEntry.NumberRangeStart.StartsWith("0") || globalConfigEntry.NumberRangeStart.Length < internalRangeEnd.Length
                                           ? "1".PadRight(internalRangeEnd.Length, '0')
                                           : globalConfigEntry.NumberRangeStart;
            return new InternalNumbersRange { Start = internalRangeStart, End = internalRangeEnd };
        }

        public ICollection<string> GetCollisionTypes(string number)
        {
            // Grouping by NumberType with a selector that returns only the key gives each number
            // type once, even when several collisions share it.
            return libManager.GetInternalNumberEnum().GetCollisionInfosForInternalNumber(number)
                .GroupBy((InternalCollisionInfo collisionInfo) => collisionInfo.NumberType, (string numberType, IEnumerable<InternalCollisionInfo> collisionInfo) => numberType)
                .ToList();
        }
    }
}
