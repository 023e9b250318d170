/*
 * Wraps tenant-level REST routes in thin typed client classes. The routes cover trunk recordings,
 * their configuration, unrestricted system settings, user add-on features, administrator homes,
 * alternative numbers and user default values. Each client class stores the IClientFactory handed
 * to its constructor. On every call it asks that factory for a requester typed by a parameter
 * class and a result type, then calls one verb method (GetAsync, PostAsync, PutAsync, DeleteAsync,
 * DeleteAsyncWithBody or GetFileAsync) with a fixed route template, the parameter object and the
 * optional exception handler. Nested parameter classes derive from RequestParametersBase and place
 * their values by overriding BuiltInPathParameters, BuiltInQueryParameters or
 * BuiltInBodyParameters, each returning key and string pairs, while endpoints without inputs pass
 * a fresh EmptyParametersRequest.
 */
using IpPbx.UC.ManagementAPI.Client.Models;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    /// <summary>
    /// Trunk Recording API endpoints
    /// </summary>
    public class TrunkRecordings
    {
        /// <summary>
        /// The factory is the only state of this class; it is set once in the constructor, and
        /// every endpoint method calls Get on it.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        /// <summary>
        /// The constructor stores clientFactory without a null check, so a null factory shows up
        /// only as a NullReferenceException when the first endpoint method calls Get on it.
        /// </summary>
        public TrunkRecordings(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Search for trunk recordings.
        /// The request body parameters define the search criteria.
        /// The startTime and endTime attributes should always be set
        /// in order to be able to explicitly be able to define a search interval.
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<DomainListIpPbxRestDomainTenantDomainTrunkRecordingInfo>> TrunkRecordings_PostAsync(TrunkRecordings.TrunkRecordingsPostParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The search criteria travel in the request body, not the URL, because
            // TrunkRecordingsPostParameters overrides only BuiltInBodyParameters. This route
            // string is also used by TrunkRecordings_BulkDeleteAsync, which reaches it with DELETE
            // instead of POST.
            return await factory.Get<TrunkRecordings.TrunkRecordingsPostParameters, DomainListIpPbxRestDomainTenantDomainTrunkRecordingInfo>().PostAsync("/ippbx/api/v1.0/tenant/trunkrecording", callParams, exceptionHandler);
        }

        /// <summary>
        /// Remove trunk recording.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> TrunkRecordings_DeleteAsync(TrunkRecordings.TrunkRecordingsDeleteParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The result type is object, so callers get no typed body back. The literal
            // {trunkRecordingId} placeholder is matched by the trunkRecordingId key that
            // TrunkRecordingsDeleteParameters returns from BuiltInPathParameters. The two
            // spellings are identical, so keep them matched when renaming either.
            return await factory.Get<TrunkRecordings.TrunkRecordingsDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/trunkrecording/{trunkRecordingId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Remove selected trunk recordings.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> TrunkRecordings_BulkDeleteAsync(TrunkRecordings.TrunkRecordingsBulkDeleteParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Unlike the single delete, the ids travel in a body entry (trunkRecordingIdList),
            // which is why DeleteAsyncWithBody is called rather than DeleteAsync. The route has no
            // placeholder and is the same string as the search route.
            return await factory.Get<TrunkRecordings.TrunkRecordingsBulkDeleteParameters, object>().DeleteAsyncWithBody("/ippbx/api/v1.0/tenant/trunkrecording", callParams, exceptionHandler);
        }

        /// <summary>
        /// Download trunk recording file
        /// </summary>
        /// <returns>Stream file transfer</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.RequestsBase.FileResponse>> TrunkRecordings_GetAsync(TrunkRecordings.TrunkRecordingsGetParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // GetFileAsync is called instead of GetAsync because this route downloads the
            // recording file, surfaced as a FileResponse rather than a model. It uses the same
            // route template as TrunkRecordings_DeleteAsync and is told apart only by the verb.
            return await factory.Get<TrunkRecordings.TrunkRecordingsGetParameters, IpPbx.UC.ManagementAPI.Client.RequestsBase.FileResponse>().GetFileAsync("/ippbx/api/v1.0/tenant/trunkrecording/{trunkRecordingId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Search for trunk recording log.
        /// The request body parameters define the search criteria.
        /// The startTime and endTime attributes should always be
        /// set in order to be able to explicitly be able to define a
        /// search interval.
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<DomainListIpPbxRestDomainTenantDomainTrunkRecordingLog>> TrunkRecordingLog_PostAsync(TrunkRecordings.TrunkRecordingLogPostParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Follows the same pattern as the recording search but targets the separate
            // trunkrecordinglog route. The criteria go in the queryParameters body entry, and
            // results are typed as a list of TrunkRecordingLog entries.
            return await factory.Get<TrunkRecordings.TrunkRecordingLogPostParameters, DomainListIpPbxRestDomainTenantDomainTrunkRecordingLog>().PostAsync("/ippbx/api/v1.0/tenant/trunkrecordinglog", callParams, exceptionHandler);
        }

        /// <summary>
        /// Parameter object for the recording search; it overrides only BuiltInBodyParameters, so
        /// its single value goes into the body.
        /// </summary>
        public class TrunkRecordingsPostParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <remarks>
            /// <para>required</para>
            /// Query Specification
            /// </remarks>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TrunkRecordingQueryParameters TrunkRecordingQueryParameters { get; set; }

            /// <summary>
            /// Returns exactly one pair, keyed trunkRecordingQueryParameters, whose value is the
            /// query object run through JsonSerialize. A null TrunkRecordingQueryParameters is
            /// handed to JsonSerialize unchecked.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("trunkRecordingQueryParameters",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(TrunkRecordingQueryParameters))
                };
            }
        }
        /// <summary>
        /// Parameter object for deleting one recording; it overrides only BuiltInPathParameters, so
        /// its id is a route value and there are no body entries.
        /// </summary>
        public class TrunkRecordingsDeleteParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// trunk recording id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int TrunkRecordingId { get; set; }

            /// <summary>
            /// Yields a single pair keyed trunkRecordingId. Because TrunkRecordingId is an int, an
            /// unset property is 0, and nothing here rejects it, so 0 is still serialized into the
            /// pair. For example, TrunkRecordingId 15 gives the pair (trunkRecordingId,
            /// Serialize(15)).
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("trunkRecordingId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(TrunkRecordingId))
                };
            }
        }
        /// <summary>
        /// Parameter object for bulk deletion; the whole id list is carried as one body entry
        /// rather than as route values.
        /// </summary>
        public class TrunkRecordingsBulkDeleteParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <remarks>
            /// <para>required</para>
            /// list of trunk recording ids
            /// </remarks>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TrunkRecordingDeleteList TrunkRecordingIdList { get; set; }

            /// <summary>
            /// Returns one pair keyed trunkRecordingIdList holding TrunkRecordingIdList run through
            /// JsonSerialize. The list model is serialized as a whole, so however many ids it
            /// holds, the array always has exactly one pair.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("trunkRecordingIdList",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(TrunkRecordingIdList))
                };
            }
        }
        /// <summary>
        /// Parameter object for the file download. It mirrors TrunkRecordingsDeleteParameters field
        /// for field but is a separate type, which gives the download its own
        /// Get&lt;TrunkRecordingsGetParameters, FileResponse&gt; pairing.
        /// </summary>
        public class TrunkRecordingsGetParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// trunk recording id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int TrunkRecordingId { get; set; }

            /// <summary>
            /// Returns the same single trunkRecordingId path pair as the delete parameters. When
            /// the caller never sets the id, the int default of 0 is serialized.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("trunkRecordingId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(TrunkRecordingId))
                };
            }
        }
        /// <summary>
        /// Parameter object for the recording log search. Its property is named QueryParameters and
        /// its body key is queryParameters, unlike the longer trunkRecordingQueryParameters key
        /// used by the recording search.
        /// </summary>
        public class TrunkRecordingLogPostParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <remarks>
            /// <para>required</para>
            /// Query Specification
            /// </remarks>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TrunkRecordingLogQueryParameters QueryParameters { get; set; }

            /// <summary>
            /// Returns one pair keyed queryParameters, with QueryParameters run through
            /// JsonSerialize and no null check beforehand.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("queryParameters",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(QueryParameters))
                };
            }
        }
    }
    /// <summary>
    /// Reads and sets the tenant's trunk recording configuration through one route, using GET to
    /// fetch it and PUT to set it.
    /// </summary>
    public class TrunkRecordingsConfiguration
    {
        /// <summary>
        /// The only state of this class; it is set by the constructor and used by both endpoint
        /// methods.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        /// <summary>
        /// Stores clientFactory unchecked, like the other client classes in this file.
        /// </summary>
        public TrunkRecordingsConfiguration(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Get trunk recording configuration. If this configuration has been not set yet,
        /// this method returns only valid trunk recording domain types.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<TrunkRecordingConfiguration>> TrunkRecordingsConfiguration_GetAsync(IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // This route takes no inputs, so a new EmptyParametersRequest is built on each call to
            // fill the parameter type argument of factory.Get. The response model is
            // TrunkRecordingConfiguration from the TenantDomain models, singular, not this
            // plural-named client class.
            return await factory.Get<IpPbx.UC.ManagementAPI.Client.RequestsBase.EmptyParametersRequest, TrunkRecordingConfiguration>().GetAsync("/ippbx/api/v1.0/tenant/trunkrecordingconfiguration", new IpPbx.UC.ManagementAPI.Client.RequestsBase.EmptyParametersRequest(), exceptionHandler);
        }

        /// <summary>
        /// Set trunk recording configuration.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> TrunkRecordingsConfiguration_PutAsync(TrunkRecordingsConfiguration.TrunkRecordingsConfigurationPutParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Uses the same route as the get. The configuration goes in the body under the
            // configuration key, and the result type is object, so nothing typed comes back.
            return await factory.Get<TrunkRecordingsConfiguration.TrunkRecordingsConfigurationPutParameters, object>().PutAsync("/ippbx/api/v1.0/tenant/trunkrecordingconfiguration", callParams, exceptionHandler);
        }

        /// <summary>
        /// Parameter object that wraps the whole configuration model as a single body entry.
        /// </summary>
        public class TrunkRecordingsConfigurationPutParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <remarks>
            /// <para>required</para>
            /// Object specifying a trunk recording configuration
            /// </remarks>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.TrunkRecordingConfiguration Configuration { get; set; }

            /// <summary>
            /// Returns one pair keyed configuration, holding Configuration run through
            /// JsonSerialize; a null Configuration reaches JsonSerialize unchecked.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("configuration",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(Configuration))
                };
            }
        }
    }
    /// <summary>
    /// Read-only client with a single GET that takes no inputs.
    /// </summary>
    public class UnrestrictedSystemSettings
    {
        /// <summary>
        /// The only state of this class, set once by the constructor.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        public UnrestrictedSystemSettings(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Get unrestricted system settings.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.UnrestrictedSystemSettings>> UnrestrictedSystemSettings_GetAsync(IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The return type names the model with its full namespace because, inside this class,
            // the bare name UnrestrictedSystemSettings resolves to the enclosing client class
            // rather than the model. An EmptyParametersRequest is created on each call because the
            // route takes nothing.
            return await factory.Get<IpPbx.UC.ManagementAPI.Client.RequestsBase.EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.UnrestrictedSystemSettings>().GetAsync("/ippbx/api/v1.0/tenant/unrestrictedsystemsettings", new IpPbx.UC.ManagementAPI.Client.RequestsBase.EmptyParametersRequest(), exceptionHandler);
        }
    }
    /// <summary>
    /// Adds or removes one add-on feature for one user. Both methods hit the same route, differ
    /// only by verb, and are typed to return bool.
    /// </summary>
    public class UserAddOnFeature
    {
        /// <summary>
        /// The only state of this class; both endpoint methods read it.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        public UserAddOnFeature(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Add a specific add-on feature to a user, if not already assigned.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<bool>> UserAddOnFeature_PostAsync(UserAddOnFeature.UserAddOnFeaturePostParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The route carries two placeholders, {UserId} with a capital U and {featureId} in
            // camel case. The path pairs from UserAddOnFeaturePostParameters use exactly these
            // spellings. The response is typed bool.
            return await factory.Get<UserAddOnFeature.UserAddOnFeaturePostParameters, bool>().PostAsync("/ippbx/api/v1.0/tenant/users/{UserId}/addonfeatures/{featureId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Remove a specific add-on feature from a user.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<bool>> UserAddOnFeature_DeleteAsync(UserAddOnFeature.UserAddOnFeatureDeleteParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Uses the identical route and path pairs as the add. DeleteAsync is called instead of
            // PostAsync, so the verb alone selects removal.
            return await factory.Get<UserAddOnFeature.UserAddOnFeatureDeleteParameters, bool>().DeleteAsync("/ippbx/api/v1.0/tenant/users/{UserId}/addonfeatures/{featureId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Parameter object for adding a feature; it overrides only BuiltInPathParameters, so both
        /// values are used as route values.
        /// </summary>
        public class UserAddOnFeaturePostParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// User Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int UserId { get; set; }

            /// <summary>
            /// Add-On Feature Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public string FeatureId { get; set; }

            /// <summary>
            /// Returns two pairs, UserId first and then featureId, whose keys match the template's
            /// mixed casing. A FeatureId left null reaches Serialize unchecked, and an unset UserId
            /// is 0. For UserId 7 and FeatureId "f1", the pairs are (UserId, Serialize(7)) and
            /// (featureId, Serialize("f1")).
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(UserId)) , 
                    new System.Collections.Generic.KeyValuePair<string, string>("featureId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(FeatureId))
                };
            }
        }
        /// <summary>
        /// Has the same shape as the add parameters, kept as its own type for the delete pairing in
        /// factory.Get.
        /// </summary>
        public class UserAddOnFeatureDeleteParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// User Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int UserId { get; set; }

            /// <summary>
            /// Add-On Feature Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public string FeatureId { get; set; }

            /// <summary>
            /// Returns the same two path pairs, with the same casing, as the add parameters; keep
            /// both classes in step if the route template's placeholders change.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(UserId)) , 
                    new System.Collections.Generic.KeyValuePair<string, string>("featureId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(FeatureId))
                };
            }
        }
    }
    /// <summary>
    /// Lists the add-on features a user has now. It mirrors UserAddOnFeaturePossibles except for
    /// the last route segment, current instead of possibles.
    /// </summary>
    public class UserAddOnFeatureCurrent
    {
        /// <summary>
        /// The only state of this class, set by the constructor.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        public UserAddOnFeatureCurrent(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Get list of add-on features currently added to a user.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AddOnFeatureInfo[]>> UserAddOnFeatureCurrent_GetAsync(UserAddOnFeatureCurrent.UserAddOnFeatureCurrentGetParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The user id fills {UserId}, and the result is typed as an array of AddOnFeatureInfo.
            return await factory.Get<UserAddOnFeatureCurrent.UserAddOnFeatureCurrentGetParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AddOnFeatureInfo[]>().GetAsync("/ippbx/api/v1.0/tenant/users/{UserId}/addonfeatures/current", callParams, exceptionHandler);
        }

        /// <summary>
        /// Declares a single route value and no body or query entries.
        /// </summary>
        public class UserAddOnFeatureCurrentGetParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// User Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int UserId { get; set; }

            /// <summary>
            /// Returns one pair keyed UserId, using the exact casing of the route placeholder. An
            /// unset UserId is 0 and is serialized as given.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(UserId))
                };
            }
        }
    }
    /// <summary>
    /// Lists the features that could be assigned to a user, using the same UserId placeholder as
    /// the current-features client.
    /// </summary>
    public class UserAddOnFeaturePossibles
    {
        /// <summary>
        /// The only state of this class, set by the constructor.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        public UserAddOnFeaturePossibles(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Get list of features assignable to a user.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AddOnFeatureInfo[]>> UserAddOnFeaturePossibles_GetAsync(UserAddOnFeaturePossibles.UserAddOnFeaturePossiblesGetParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Has the same result type as the current-features call, AddOnFeatureInfo[]; only the
            // final route segment, possibles, differs.
            return await factory.Get<UserAddOnFeaturePossibles.UserAddOnFeaturePossiblesGetParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AddOnFeatureInfo[]>().GetAsync("/ippbx/api/v1.0/tenant/users/{UserId}/addonfeatures/possibles", callParams, exceptionHandler);
        }

        /// <summary>
        /// Declares a single route value, UserId.
        /// </summary>
        public class UserAddOnFeaturePossiblesGetParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// User Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int UserId { get; set; }

            /// <summary>
            /// Returns one UserId pair using the template's casing. There is no range check, so
            /// zero or negative ids are serialized as given.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(UserId))
                };
            }
        }
    }
    /// <summary>
    /// Works from the feature's side: it reads the users holding one add-on feature or assigns it
    /// to a list of users. Both verbs use the same route, and both are typed to return the user ids
    /// as int[].
    /// </summary>
    public class UserAddOnFeatureUsers
    {
        /// <summary>
        /// The only state of this class; both endpoint methods read it.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        public UserAddOnFeatureUsers(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Get list of users currently assigned to an add-on feature.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<int[]>> UserAddOnFeatureUsers_GetAsync(UserAddOnFeatureUsers.UserAddOnFeatureUsersGetParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The feature id fills {featureId}, spelled here in camel case, and the result is
            // typed as the user ids in an int[].
            return await factory.Get<UserAddOnFeatureUsers.UserAddOnFeatureUsersGetParameters, int[]>().GetAsync("/ippbx/api/v1.0/tenant/addonfeatures/{featureId}/users", callParams, exceptionHandler);
        }

        /// <summary>
        /// Assign an add-on feature to a list of users referenced by ID.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<int[]>> UserAddOnFeatureUsers_PutAsync(UserAddOnFeatureUsers.UserAddOnFeatureUsersPutParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Uses the same route as the get. The feature id goes into the route and the user ids
            // into the body, and the response is again typed int[].
            return await factory.Get<UserAddOnFeatureUsers.UserAddOnFeatureUsersPutParameters, int[]>().PutAsync("/ippbx/api/v1.0/tenant/addonfeatures/{featureId}/users", callParams, exceptionHandler);
        }

        /// <summary>
        /// Parameter object whose only value is the feature id, used as a route value.
        /// </summary>
        public class UserAddOnFeatureUsersGetParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// Add-On Feature Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public string FeatureId { get; set; }

            /// <summary>
            /// Returns one pair keyed featureId; a null FeatureId reaches Serialize unchecked.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("featureId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(FeatureId))
                };
            }
        }
        /// <summary>
        /// The only parameter class in this client that has both route and body values, and it also
        /// overrides GetMultipartContent.
        /// </summary>
        public class UserAddOnFeatureUsersPutParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// Add-On Feature Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public string FeatureId { get; set; }
            /// <summary>
            /// User IDs
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// </remarks>
            public int[] UserIds { get; set; }

            /// <summary>
            /// Only the feature id goes to the route, under featureId; UserIds is not part of this
            /// array.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("featureId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(FeatureId))
                };
            }

            /// <summary>
            /// UserIds is run through JsonSerialize under the userIds key. An empty array still
            /// yields one pair, and a null array reaches JsonSerialize unchecked.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("userIds",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(UserIds))
                };
            }
            /// <summary>
            /// Builds the multipart content from the UserIds array alone, through the base class
            /// overload; FeatureId is not passed to it.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent() => GetMultipartContent(UserIds);
        }
    }
    /// <summary>
    /// Read-only client for the administrator home list, typed with the UserDomain model rather
    /// than a TenantDomain one.
    /// </summary>
    public class UserAdminHome
    {
        /// <summary>
        /// The only state of this class, set once by the constructor.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        public UserAdminHome(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Get list of user administrator home list containg the name and the address of the home.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.UserDomain.UserAdminHomeInfo[]>> UserAdminHome_GetAsync(IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The route takes no inputs, so a fresh EmptyParametersRequest is passed. The route
            // segment adminHome is in mixed case, unlike the all-lowercase segments elsewhere in
            // this file.
            return await factory.Get<IpPbx.UC.ManagementAPI.Client.RequestsBase.EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.UserDomain.UserAdminHomeInfo[]>().GetAsync("/ippbx/api/v1.0/tenant/adminHome", new IpPbx.UC.ManagementAPI.Client.RequestsBase.EmptyParametersRequest(), exceptionHandler);
        }
    }
    /// <summary>
    /// Manages a user's alternative numbers with four verbs on one route,
    /// /tenant/users/{UserId}/alternativenumbers. Get and put are typed to return an
    /// AlternativeNumber array. Post and delete return object and take the number as a query value.
    /// </summary>
    public class UserAlternativeNumber
    {
        /// <summary>
        /// The only state of this class; all four endpoint methods use it.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        public UserAlternativeNumber(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Get list of list of alternative numbers currently assigned to a user.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[]>> UserAlternativeNumber_GetAsync(UserAlternativeNumber.UserAlternativeNumberGetParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The user id fills {UserId}; the read's parameter class declares no body or query
            // entries.
            return await factory.Get<UserAlternativeNumber.UserAlternativeNumberGetParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[]>().GetAsync("/ippbx/api/v1.0/tenant/users/{UserId}/alternativenumbers", callParams, exceptionHandler);
        }

        /// <summary>
        /// Assign a set of alternative numbers to a user.
        /// 
        /// Each alternative number is assigned a specific set of services.
        /// Each alternative number's  set of services may include a subset of the
        /// service set of the user's key system, but not all.
        /// 
        /// The service set of an alternative number is derived as the intersection of
        /// the key system's service set and the service set specified for the alternative number.
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[]>> UserAlternativeNumber_PutAsync(UserAlternativeNumber.UserAlternativeNumberPutParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The route is held in a local before the call, but it is the same template the other
            // three methods pass inline.
            string path = "/ippbx/api/v1.0/tenant/users/{UserId}/alternativenumbers";
            // The alternative numbers travel in the body and the user id in the route, and the
            // result is typed AlternativeNumber[].
            return await factory.Get<UserAlternativeNumber.UserAlternativeNumberPutParameters, IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[]>().PutAsync(path, callParams, exceptionHandler);
        }

        /// <summary>
        /// Add an alternative number to a user.  
        /// </summary>
        /// <returns>Typed Response</returns>
        /// <remarks>
        /// 
        /// Returns HTTP code 200 for ok.
        /// 
        /// HTTP code 400 including the error code will be returned in case there is already an
        /// alternative number with that number available in the system.
        /// </remarks>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> UserAlternativeNumber_PostAsync(UserAlternativeNumber.UserAlternativeNumberPostParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Adds one number per call, passed as the internalNumber query value rather than in a
            // body. The 400 case in the remarks is not checked anywhere in this method.
            return await factory.Get<UserAlternativeNumber.UserAlternativeNumberPostParameters, object>().PostAsync("/ippbx/api/v1.0/tenant/users/{UserId}/alternativenumbers", callParams, exceptionHandler);
        }

        /// <summary>
        /// Remove an alternative number from a user.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<object>> UserAlternativeNumber_DeleteAsync(UserAlternativeNumber.UserAlternativeNumberDeleteParameters callParams, IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // Uses the same route and the same internalNumber query value as the add, so the query
            // string, not a path segment, chooses which number is removed.
            return await factory.Get<UserAlternativeNumber.UserAlternativeNumberDeleteParameters, object>().DeleteAsync("/ippbx/api/v1.0/tenant/users/{UserId}/alternativenumbers", callParams, exceptionHandler);
        }

        /// <summary>
        /// Declares a single route value, UserId.
        /// </summary>
        public class UserAlternativeNumberGetParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// User Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int UserId { get; set; }

            /// <summary>
            /// Returns one UserId pair using the route's casing; an unset id is 0.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(UserId))
                };
            }
        }
        /// <summary>
        /// Carries the user id for the route and the whole alternative number array for the body.
        /// </summary>
        public class UserAlternativeNumberPutParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// User Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int UserId { get; set; }
            /// <summary>
            /// List of alternative numbers, only internal numbers are allowed
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// </remarks>
            public IpPbx.UC.ManagementAPI.Client.Models.TenantDomain.AlternativeNumber[] AlternativeNumbers { get; set; }

            /// <summary>
            /// Only UserId goes to the route; the numbers are handled by BuiltInBodyParameters
            /// below.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(UserId))
                };
            }

            /// <summary>
            /// The array is run through JsonSerialize as one entry under alternativeNumbers. An
            /// empty array still yields one pair, and a null array reaches JsonSerialize unchecked.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("alternativeNumbers",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.JsonSerialize(AlternativeNumbers))
                };
            }
            /// <summary>
            /// Builds the multipart content from AlternativeNumbers only, through the base class
            /// overload; UserId is not passed to it.
            /// </summary>
            public override System.Net.Http.HttpContent GetMultipartContent() => GetMultipartContent(AlternativeNumbers);
        }
        /// <summary>
        /// Parameter object for adding one number: UserId for the route, InternalNumber for the
        /// query string, and no body entries declared.
        /// </summary>
        public class UserAlternativeNumberPostParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// User Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int UserId { get; set; }
            /// <summary>
            /// Alternative number, only internal numbers are allowed
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// </remarks>
            public string InternalNumber { get; set; }

            /// <summary>
            /// Only UserId goes to the route; InternalNumber is handled by BuiltInQueryParameters
            /// below.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(UserId))
                };
            }

            /// <summary>
            /// Returns one pair keyed internalNumber, passing the string to Serialize as is, so a
            /// null number is not caught here. For InternalNumber "205", the pair is
            /// (internalNumber, Serialize("205")).
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("internalNumber",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(InternalNumber))
                };
            }
        }
        /// <summary>
        /// Has the same shape as the post parameters, kept as its own type for the delete pairing
        /// in factory.Get.
        /// </summary>
        public class UserAlternativeNumberDeleteParameters : IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase
        {
            /// <summary>
            /// User Id
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// <para>path parameter</para>
            /// </remarks>
            public int UserId { get; set; }
            /// <summary>
            /// Alternative number, only internal numbers are allowed
            /// </summary>
            /// <remarks>
            /// <para>required</para>
            /// </remarks>
            public string InternalNumber { get; set; }

            /// <summary>
            /// UserId goes to the route, as it does for the add.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("UserId",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(UserId))
                };
            }

            /// <summary>
            /// Returns the same internalNumber query pair as the add. Both methods send the number
            /// only through this key, so keep the two classes in step.
            /// </summary>
            protected override System.Collections.Generic.KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new System.Collections.Generic.KeyValuePair<string, string>[] {
                    new System.Collections.Generic.KeyValuePair<string, string>("internalNumber",IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestParametersBase.Serialize(InternalNumber))
                };
            }
        }
    }
    /// <summary>
    /// Read-only client for the tenant's user default values.
    /// </summary>
    public class UserDefaultValues
    {
        /// <summary>
        /// The only state of this class, set by the constructor.
        /// </summary>
        IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory factory;

        public UserDefaultValues(IpPbx.UC.ManagementAPI.Client.RequestsBase.IClientFactory clientFactory)
        {
            factory = clientFactory;
        }

        /// <summary>
        /// Get user default values.  
        /// </summary>
        /// <returns>Typed Response</returns>
        public async System.Threading.Tasks.Task<IpPbx.UC.ManagementAPI.Client.RequestsBase.RequestResponse<IpPbx.UC.ManagementAPI.Client.Models.UserDomain.UserDefaultValuesInfo>> UserDefaultValues_GetAsync(IpPbx.UC.ManagementAPI.Client.RequestsBase.IRestApiExceptionHandler exceptionHandler = null)
        {
            // The route takes no inputs, so a new EmptyParametersRequest is passed; the result is
            // typed UserDefaultValuesInfo from the UserDomain models.
            return await factory.Get<IpPbx.UC.ManagementAPI.Client.RequestsBase.EmptyParametersRequest, IpPbx.UC.ManagementAPI.Client.Models.UserDomain.UserDefaultValuesInfo>().GetAsync("/ippbx/api/v1.0/tenant/userdefaultvalues", new IpPbx.UC.ManagementAPI.Client.RequestsBase.EmptyParametersRequest(), exceptionHandler);
        }
    }
}
