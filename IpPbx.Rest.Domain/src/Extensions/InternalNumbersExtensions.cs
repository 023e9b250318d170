/*
 * Lists the kinds of number that a candidate internal number would collide with, one entry per
 * distinct NumberType.
 */
using TorveRia.Proxies.InternalNumbers;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.Extensions
{
    public static class InternalNumbersExtensions
    {
        public static ICollection<string> GetCollisionTypes(this InternalNumberEnum internalNumberEnum, string number,
            string currentNumberValue = null)
        {
            // Collisions whose Number equals currentNumberValue are dropped, so an entry being
            // edited does not collide with its own current number. With the default null, only
            // collisions whose Number is null are dropped.
            return internalNumberEnum.GetCollisionInfosForInternalNumber(number)
                .Where(collisionInfo => collisionInfo.Number != currentNumberValue).GroupBy(
                    collisionInfo => collisionInfo.NumberType,
                    (numberType, collisionInfo) => numberType).ToList();
        }
    }
}
