using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;
using Newtonsoft.Json;
using TorveRia.Proxies.AccessProfiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Results;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <inheritdoc />
    /// <summary>
    /// Class that provides data access for calling rights profile domain.
    /// </summary>
    class CallingRightsProfileDP : DataProvider, ICallingRightsProfileDP
    {
        /// <inheritdoc />
        /// <summary>
        /// Initializes a new instance of the <see cref="T:IpPbx.Rest.Domain.DataProviders.TenantDataProviders.CallingRightsProfileDP" /> class.
        /// </summary>
        /// <param name="dpc">The dpc.</param>
        public CallingRightsProfileDP(DataProviderContext dpc) : base(dpc)
        {
        }

        /// <inheritdoc />
        /// <summary>
        ///     Create a new calling rights profile.
        /// </summary>
        /// <param name="callingRightsProfile">The calling rights profile information to create.</param>
        /// <returns>
        ///     The numeric id of the created calling rights profile.
        /// </returns>
        public int CreateCallingRightsProfile(CallingRightsProfileWrite callingRightsProfile)
        {
            // Each call builds its own enumerator over the access profiles, so no state carries
            // over between requests.
            var aep = libManager.GetAccessProfileEnum();
            var ape = new AccessProfileEntry
            {
                Description = callingRightsProfile.Description ?? "",
                Name = callingRightsProfile.Name
            };
            // The new entry gets its ProfileID only once the enumerator is saved, which is why the
            // default-profile step below comes after Update.
            aep.PrimaryCollection.Add(ape);
            aep.Update();

            // A false flag leaves the current default alone; this method never clears an existing
            // default.
            if (callingRightsProfile.IsDefaultProfile)
            {
                var globalConfigItems = libManager.GetGlobalConfigItems();
                // Assigning the property is the whole write here; no separate save call follows
                // for the global config items.
                globalConfigItems.DefaultCallAccessProfileID = ape.ProfileID;
            }

            return ape.ProfileID;
        }

        /// <inheritdoc />
        /// <summary>
        ///     Edit a calling rights profile by id.
        /// </summary>
        /// <param name="callingRightsProfileId">The numeric id of the calling rights profile to edit.</param>
        /// <param name="callingRightsProfile">The calling rights profile information to edit.</param>
        public void
            EditCallingRightsProfile(int callingRightsProfileId, CallingRightsProfileWrite callingRightsProfile)
        {
            var aep = libManager.GetAccessProfileEnum();
            // The filter narrows the primary collection to the profile with this id, so an empty
            // collection means the id does not exist.
            aep.ExecuteFilter(callingRightsProfileId);

            if (aep.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("CallingRightsProfile not found.");
            }

            var ape = aep.PrimaryCollection[0];

            ape.Name = callingRightsProfile.Name;
            // Null and empty both end up stored as an empty string, matching what create stores
            // for a missing description.
            ape.Description = string.IsNullOrEmpty(callingRightsProfile.Description)
                ? string.Empty
                : callingRightsProfile.Description;

            // The entry is saved by itself here, while create and delete save through the
            // enumerator.
            ape.Update(true);

            // As in create, a false flag does not unset the default even if this profile is the
            // current default.
            if (callingRightsProfile.IsDefaultProfile)
            {
                var globalConfigItems = libManager.GetGlobalConfigItems();
                globalConfigItems.DefaultCallAccessProfileID = ape.ProfileID;
            }
        }

        /// <inheritdoc />
        /// <summary>
        ///     Delete a calling rights profile by id.
        /// </summary>
        /// <param name="callingRightsProfileId">The numeric id of the calling rights profile.</param>
        public void DeleteCallingRightsProfile(int callingRightsProfileId)
        {
            var aep = libManager.GetAccessProfileEnum();
            aep.ExecuteFilter(callingRightsProfileId);

            if (aep.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("CallingRightsProfile not found.");
            }

            var ape = aep.PrimaryCollection[0];

            // Only the profile is removed here; the global default id is not touched, so it can
            // still point at the deleted profile.
            aep.PrimaryCollection.Remove(ape);
            aep.Update();
        }

        /// <inheritdoc />
        /// <summary>
        ///     Get a calling rights profile by id.
        /// </summary>
        /// <param name="callingRightsProfileId">The numeric id of the calling rights profile.</param>
        /// <returns>
        ///     The calling rights profile.
        /// </returns>
        public CallingRightsProfile GetCallingRightsProfileById(int callingRightsProfileId)
        {
            var aep = libManager.GetAccessProfileEnum();
            aep.ExecuteFilter(callingRightsProfileId);

            if (aep.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("CallingRightsProfile not found.");
            }

            var ape = aep.PrimaryCollection[0];

            // Culture is always "de-DE" no matter what the request says.
            var profile = new CallingRightsProfile
            {
                Culture = "de-DE",
                Description = ape.Description,
                Id = ape.ProfileID,
                IsDefaultProfile = ape.ProfileID == libManager.GetGlobalConfigItems().DefaultCallAccessProfileID,
                Name = ape.Name,
                Url = UrlHelper.Link(DetermineRouteForVersion("tenant/callingrightsprofiles"),
                    new {callingRightsProfileId = ape.ProfileID})
            };

            return profile;
        }

        /// <inheritdoc />
        /// <summary>
        ///     Get all the calling rights profiles.
        /// </summary>
        /// <param name="page">The page number value.</param>
        /// <param name="pageSize">The max number of entries of each page.</param>
        /// <param name="name">The name of the calling rights profile.</param>
        /// <returns>
        ///     A paged list of calling rights profiles.
        /// </returns>
        public DomainList<CallingRightsProfile> GetCallingRightsProfiles(int page, int pageSize, string name = "")
        {
            var aep = libManager.GetAccessProfileEnum();
            aep.ExecuteAllFilter(new TorveRia.Data.OrderByList());

            int defaultProfileId = libManager.GetGlobalConfigItems().DefaultCallAccessProfileID;

            // Names of three characters or fewer do not filter at all, so "", "a" and "abc" all
            // return every profile. From four characters up it is a case-insensitive prefix match,
            // so "Intern" matches "internal". A null name throws. The query is lazy and is only
            // run when paged.
            var profiles = aep.PrimaryCollection.Cast<AccessProfileEntry>().Where(c => name.Length <= 3 || c.Name.ToLowerInvariant().StartsWith(name.ToLowerInvariant())).Select(c => new CallingRightsProfile
            {
                Culture = "de-DE",
                Description = c.Description,
                Id = c.ProfileID,
                IsDefaultProfile = c.ProfileID == defaultProfileId,
                Name = c.Name,
                Url = UrlHelper.Link(DetermineRouteForVersion("tenant/callingrightsprofiles"), new {callingRightsProfileId = c.ProfileID})
            });

            // Any() runs the query once here, and DomainList may run it again; both branches use
            // the same route and paging values.
            if (!profiles.Any())
            {
                return new DomainList<CallingRightsProfile>(Enumerable.Empty<CallingRightsProfile>(), page, pageSize,
                    DetermineRouteForVersion("tenant/callingrightsprofiles"), UrlHelper);
            }

            return new DomainList<CallingRightsProfile>(
                profiles,
                page,
                pageSize,
                DetermineRouteForVersion("tenant/callingrightsprofiles"), UrlHelper);
        }

        /// <inheritdoc />
        /// <summary>
        ///     Create a calling rights profile entry.
        /// </summary>
        /// <param name="callingRightsProfileId">The numeric id of the calling rights profile.</param>
        /// <param name="callingRightsProfileEntry">The calling rights profile entry to create.</param>
        /// <returns>
        ///     The numeric id of the created calling rights profile entry.
        /// </returns>
        public int CreateCallingRightsProfileEntry(int callingRightsProfileId,
            CallingRightsProfileEntryWrite callingRightsProfileEntry)
        {
            var aep = libManager.GetAccessProfileEnum();
            aep.ExecuteFilter(callingRightsProfileId);

            if (aep.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("CallingRightsProfile not found.");
            }

            var ape = aep.PrimaryCollection[0];

            var ame = new AccessProfileItemEntry
            {
                Deny = callingRightsProfileEntry.Deny,
                CalledParty = callingRightsProfileEntry.CalledParty.TrimEnd('*'),
                ProfileID = callingRightsProfileId
            };

            ape.AccessProfileItemEntryCollection.Add(ame);
            // The item id comes from the save, so it can only be read after Update.
            ape.Update(true);

            // This takes the last element of the sortable collection as the new entry. That is
            // only right when the new item sorts last.
            return ape.AccessProfileItemEntryCollection.CreateSortableFilterCollection().Last().ProfileItemID;
        }

        /// <inheritdoc />
        /// <summary>
        ///     Edit a calling rights profile entry by id.
        /// </summary>
        /// <param name="callingRightsProfileId">The numeric id of the calling rights profile.</param>
        /// <param name="entryId">The numeric id of the calling rights profile entry.</param>
        /// <param name="callingRightsProfileEntry">The calling rights profile entry to edit.</param>
        public void EditCallingRightsProfileEntry(int callingRightsProfileId, int entryId,
            CallingRightsProfileEntryWrite callingRightsProfileEntry)
        {
            var aep = libManager.GetAccessProfileEnum();
            aep.ExecuteFilter(callingRightsProfileId);

            if (aep.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("CallingRightsProfile not found.");
            }

            var ape = aep.PrimaryCollection[0];

            // An entry id that exists in a different profile is reported as not found here,
            // because the lookup only covers this profile's items.
            if (!ape.AccessProfileItemEntryCollection.ContainsObjectByPrimaryKey(entryId))
            {
                throw new NotFoundException("CallingRightsProfileEntry not found.");
            }

            var ame = ape.AccessProfileItemEntryCollection.GetObjectByPrimaryKey(entryId);
            // The same wildcard trimming as in create, so a wildcard sent in the request never
            // reaches storage.
            ame.CalledParty = callingRightsProfileEntry.CalledParty.TrimEnd('*');
            ame.Deny = callingRightsProfileEntry.Deny;

            // This saves through the enumerator, unlike create, which calls Update(true) on the
            // profile.
            aep.Update();
        }

        /// <inheritdoc />
        /// <summary>
        ///     Delete a calling rights profile entry by id.
        /// </summary>
        /// <param name="callingRightsProfileId">The numeric id of the calling rights profile.</param>
        /// <param name="entryId">The numeric id of the calling rights profile entry.</param>
        public void DeleteCallingRightsProfileEntry(int callingRightsProfileId, int entryId)
        {
            var aep = libManager.GetAccessProfileEnum();
            aep.ExecuteFilter(callingRightsProfileId);

            if (aep.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("CallingRightsProfile not found.");
            }

            var ape = aep.PrimaryCollection[0];

            if (!ape.AccessProfileItemEntryCollection.ContainsObjectByPrimaryKey(entryId))
            {
                throw new NotFoundException("CallingRightsProfileEntry not found.");
            }

            var ame = ape.AccessProfileItemEntryCollection.GetObjectByPrimaryKey(entryId);

            ape.AccessProfileItemEntryCollection.Remove(ame);
            aep.Update();
        }

        /// <inheritdoc />
        /// <summary>
        ///     Get all the calling rights profile entries of a calling rights profile by id.
        /// </summary>
        /// <param name="callingRightsProfileId">The numeric id of the calling rights profile.</param>
        /// <returns>
        ///     A list of calling rights profile entries.
        /// </returns>
        public List<CallingRightsProfileEntry> GetCallingRightsProfileEntries(int callingRightsProfileId)
        {
            var aep = libManager.GetAccessProfileEnum();
            aep.ExecuteFilter(callingRightsProfileId);

            if (aep.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("CallingRightsProfile not found.");
            }

            // On the way out, one "*" is added back when missing, so a stored "0049" is reported
            // as "0049*". This is the reverse of the trimming done on write.
            List<CallingRightsProfileEntry> entries = ((AccessProfileEntry)aep.PrimaryCollection[0])
                .AccessProfileItemEntryCollection.Cast<AccessProfileItemEntry>().Select(e =>
                    new CallingRightsProfileEntry
                    {
                        CalledParty =
                            e.CalledParty.EndsWith("*") ? e.CalledParty : e.CalledParty + "*",
                        Deny = e.Deny,
                        Id = e.ProfileItemID,
                        Url = UrlHelper.Link(DetermineRouteForVersion("tenant/callingrightsentry"),
                            new {entryId = e.ProfileItemID})
                    }).ToList();

            // Both branches return a new list, and an empty profile gives an empty list, not null.
            if (entries.Count == 0)
            {
                return new List<CallingRightsProfileEntry>(Enumerable.Empty<CallingRightsProfileEntry>());
            }

            return new List<CallingRightsProfileEntry>(entries);
        }

        /// <inheritdoc />
        /// <summary>
        ///     Get a calling rights profile entry by id.
        /// </summary>
        /// <param name="callingRightsProfileId">The numeric id of the calling rights profile.</param>
        /// <param name="entryId">The numeric id of the calling rights profile entry.</param>
        /// <returns>
        ///     The calling rights profile entry.
        /// </returns>
        public CallingRightsProfileEntry GetCallingRightsProfileEntryById(int callingRightsProfileId, int entryId)
        {
            var aep = libManager.GetAccessProfileEnum();
            aep.ExecuteFilter(callingRightsProfileId);

            if (aep.PrimaryCollection.Count == 0)
            {
                throw new NotFoundException("CallingRightsProfile not found.");
            }

            var profileEntryCollection = ((AccessProfileEntry) aep.PrimaryCollection[0]).AccessProfileItemEntryCollection;

            if (!profileEntryCollection.ContainsObjectByPrimaryKey(entryId))
            {
                throw new NotFoundException("CallingRightsProfileEntry not found.");
            }

            var entity = profileEntryCollection.GetObjectByPrimaryKey(entryId);

            var entry = new CallingRightsProfileEntry
            {
                CalledParty = entity.CalledParty.EndsWith("*") ? entity.CalledParty : entity.CalledParty + "*",
                Deny = entity.Deny,
                Id = entity.ProfileItemID,
                Url = UrlHelper.Link(DetermineRouteForVersion("tenant/callingrightsentry"),
                    new {entryId = entity.ProfileItemID})
            };

            return entry;
        }
    }
}
