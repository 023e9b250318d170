/*
 * Builds one server-side user enumeration query and runs it against a UserEnumClient. A caller
 * picks the query by calling one of the set methods, which records the kind of query in `type` and
 * stores its argument in the inherited Dictionary under the enum member's name. ExcecuteFilter
 * then reads `type`, pulls the stored argument back out with a cast to its expected type, and
 * calls the matching client method with the paging values. ClearFilter resets both the type and
 * the stored values so the instance can be reused.
 */
using TorveRia.Data;
using TorveRia.WSGroup;
using TorveRia.WSUser;
using TorroTia.Exceptions;
using TorroTia.Tracing;
using System;

namespace TorveRia.Proxies.Users
{
    /// <summary>
    /// Filter used to enumerate the available users.
    /// </summary>
    internal class UserEnumFilter : Filter
    {
        #region Fields

        /// <summary>
        /// Each member except None selects one client enumeration call in ExcecuteFilter; its
        /// ToString() name also serves as the Dictionary key for that filter's argument.
        /// </summary>
        internal enum FilterType
        {
            None,
            Name,
            H323Alias,
            InternalName,
            NameOrH323Alias,
            Vanity,
            AutoLoginPhone,
            ObleRoPin,
            LocationID,
            ProfileID,
            FaxNumberOwners
        }
        /// <summary>
        /// Set by the most recent set method, so only the last one called decides which query runs;
        /// entries left by earlier setters stay in the Dictionary but are not read.
        /// </summary>
        internal FilterType type;

        /// <summary>
        /// Static, so every instance shares it, including the Function name assigned in
        /// ExcecuteFilter.
        /// </summary>
        protected static readonly STraceInfo ClassTrace = new STraceInfo(TraceModules.WSlib, typeof(UserEnumFilter));
        #endregion

        #region Constructors

        /// <summary>
        /// Leaves `type` at None, so ExcecuteFilter throws until a set method has been called.
        /// </summary>
        internal UserEnumFilter()
        {
        }
        #endregion


        /// <summary>
        /// Clearing the Dictionary as well as the type removes stale arguments, so a later setter
        /// starts from an empty store.
        /// </summary>
        public void ClearFilter()
        {
            type = FilterType.None;
            Dictionary.Clear();
        }

        internal void setNameFilter(string name)
        {
            type = FilterType.Name;

            Dictionary.Add(type.ToString(), name);
        }

        internal void setVanityFilter(string vanityName)
        {
            type = FilterType.Vanity;

            Dictionary.Add(type.ToString(), vanityName);
        }

        /// <summary>
        /// Two entries are stored: the alias under "H323Alias" and the flag under the literal key
        /// "checkLoginPermissions", which ExcecuteFilter reads back as a bool.
        /// </summary>
        internal void setH323Filter(string h323Alias, bool checkLoginPermissions)
        {
            type = FilterType.H323Alias;

            Dictionary.Add(type.ToString(), h323Alias);
            Dictionary.Add("checkLoginPermissions", checkLoginPermissions);

        }

        internal void setInternalNameFilter(string internalName)
        {
            type = FilterType.InternalName;

            Dictionary.Add(type.ToString(), internalName);
        }
        internal void setUserNameOrH323AliasFilter(string szFilter)
        {
            type = FilterType.NameOrH323Alias;

            Dictionary.Add(type.ToString(), szFilter);
        }

        internal void setAutoLoginPhoneFilter(string szFilter)
        {
            type = FilterType.AutoLoginPhone;

            Dictionary.Add(type.ToString(), szFilter);
        }

        internal void setObleRoPinFilter(string szFilter)
        {
            type = FilterType.ObleRoPin;

            Dictionary.Add(type.ToString(), szFilter);
        }
        internal void setLocationFilter(int LocationID)
        {
            type = FilterType.LocationID;

            Dictionary.Add(type.ToString(), LocationID);
        }
        internal void setProfileFilter(int ProfileID)
        {
            type = FilterType.ProfileID;

            Dictionary.Add(type.ToString(), ProfileID);
        }
        /// <summary>
        /// Stores no argument, because the matching client call takes only paging and ordering
        /// values.
        /// </summary>
        internal void setFaxNumberOwnerFilter()
        {
            type = FilterType.FaxNumberOwners;
        }

        /// <summary>
        /// Executes a defined enumeration filter.
        /// </summary>
        /// <param name="client">An initialized instance of a client interface</param>
        /// <param name="aRowID">The current row ID. use initial value of 0</param>
        /// <param name="firstRow">The first row to return (0 for first row)</param>
        /// <param name="MaxRowCount"> The maximum rows to return, returns 0- rows when no more rows to return</param>
        /// <param name="orderByList"> The order in which to return rows</param>
        /// <returns></returns>
        internal TUserEnum ExcecuteFilter(UserEnumClient client, Guid aRowID, int firstRow, int MaxRowCount, OrderByList orderByList)
        {
            ClassTrace.Function = "ExcecuteFilter";
            ClassTrace.TraceInfo("entering:");

            ClassTrace.TraceInfo("Type: " + type.ToString());

            
            // A null ordering is replaced by a default OrderByList, so the calls below that
            // convert it never receive null.
            if (orderByList == null)
            {
                orderByList = new OrderByList();
                ClassTrace.TraceInfo("OrderByList: "  + orderByList.ToString() + " (default)");
            }
            else
            {
                ClassTrace.TraceInfo("OrderByList: " + orderByList.ToString());
            }

            // Only the Name, InternalName, LocationID, ProfileID and FaxNumberOwners calls pass
            // the ordering; the others ignore it.
            switch (type)
            {              
                case (FilterType.Name):
                    return client.getEnumByNameFilter(aRowID, firstRow, MaxRowCount, (string)Dictionary[type.ToString()], orderByList.ToWSUserTOrderBy());
                case (FilterType.InternalName):
                    return client.getEnumByInternalNameFilter(aRowID, firstRow, MaxRowCount, (string)Dictionary[type.ToString()], orderByList.ToWSUserTOrderBy());
                case (FilterType.H323Alias):
                    // The H323Alias query replaces the ordering argument with the stored
                    // permission flag.
                    return client.getEnumByH323Alias(aRowID, firstRow, MaxRowCount, (string)Dictionary[type.ToString()], (bool)Dictionary["checkLoginPermissions"]);
                case (FilterType.NameOrH323Alias):
                    return client.getEnumByNameOrH323Alias(aRowID, firstRow, MaxRowCount, (string)Dictionary[type.ToString()]);
                case (FilterType.Vanity):
                    return client.getEnumByVanityNumberName(aRowID, firstRow, MaxRowCount, (string)Dictionary[type.ToString()]);
                case (FilterType.ObleRoPin):
                    return client.getEnumByObleRoPin(aRowID, firstRow, MaxRowCount, (string)Dictionary[type.ToString()]);
                case (FilterType.AutoLoginPhone):
                    return client.getEnumByAutoLoginPhone(aRowID, firstRow, MaxRowCount, (string)Dictionary[type.ToString()]);
                case (FilterType.LocationID):
                    return client.getEnumByLocationFilter(aRowID, firstRow, MaxRowCount, (int)Dictionary[type.ToString()], orderByList.ToWSUserTOrderBy());
                case (FilterType.ProfileID):
                    return client.getEnumByProfileFilter(aRowID, firstRow, MaxRowCount, (int)Dictionary[type.ToString()], orderByList.ToWSUserTOrderBy());
                case (FilterType.FaxNumberOwners):
                    // This call takes the ordering before firstRow and MaxRowCount, unlike the
                    // other calls.
                    return client.getEnumByUsersWithFaxNumber(aRowID, orderByList.ToWSUserTOrderBy(), firstRow, MaxRowCount);
                // Reached for None, after ClearFilter or on a fresh instance.
                default:
                    throw new SBaseException("Unknown FilterType");
            }
        }

    }
}
