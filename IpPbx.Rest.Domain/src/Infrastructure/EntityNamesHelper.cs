/*
 * Turns a named value list into EntityName objects.
 */
using System.Collections.Generic;
using System.Linq;
using IpPbx.Rest.Domain.UserDomain;
using TorveRia;
using TorveRia.Proxies;

namespace IpPbx.Rest.Domain.Infrastructure
{
    public static class EntityNamesHelper
    {
        public static List<EntityName> GetEntityNames(ValueListCollection collection, string criteria)
        {
            // The criteria string is the key that picks the list from the collection.
            var valueList = collection[criteria];
            var buttonModes = new List<EntityName>(valueList.Count);
            for (int i = 0; i < valueList.Count; i++)
            {
                var valueItem = valueList[i];                
                // Each item keeps its position; KeyInt becomes Id and Text becomes Name.
                var buttonMode = new EntityName() {Id = valueItem.KeyInt, Name = valueItem.Text};
                buttonModes.Add(buttonMode);                
            }
            return buttonModes;            
        }
    }
}
