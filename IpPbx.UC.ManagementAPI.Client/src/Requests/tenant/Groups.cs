/*
 * Wraps the tenant group endpoints: listing, creating, reading, editing and deleting groups, plus
 * uploading and removing a group's voicemail audio file. Each public method asks the shared client
 * factory for a requester typed by its nested parameter class and its response type, then sends
 * one HTTP verb to a fixed route. Each nested parameter class derives from RequestParametersBase
 * and overrides only the hooks it needs. Path pairs are keyed to match the {groupId} and {fileId}
 * placeholders in the route, query pairs go onto the URL, and models go into the body as JSON or
 * as multipart content.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System;

namespace IpPbx.UC.ManagementAPI.Client.Requests.tenant
{
    public class Groups
    {
        /// <summary>
        /// Set once in the constructor and read by each endpoint method; the class keeps no other
        /// state.
        /// </summary>
        private IClientFactory _clientFactory;
        public Groups(IClientFactory clientFactory)
        {
            _clientFactory = clientFactory;
        }

        /// <summary>
        /// Returns a paged collection containing all groups in the tenant
        /// </summary>
        public async Task<RequestResponse<Models.DomainListTenantDomainGroupInfo>> Groups_GetAsync(GroupsGetParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // The route has no placeholders, so GroupsGetParameters supplies only query values for
            // filtering and paging, and the reply is a paged list of group info.
            return await _clientFactory.Get<GroupsGetParameters,Models.DomainListTenantDomainGroupInfo>().GetAsync("/ippbx/api/v1.0/tenant/groups", callParams, exceptionHandler);
        }

        /// <summary>
        /// Query filters for the list call. Name is a string and the paging values are nullable
        /// ints, so the caller can leave any of them unset.
        /// </summary>
        public class GroupsGetParameters : RequestParametersBase
        {
            public string Name { get; set; }

            /// <summary>
            /// For example, Page = 2 and PageSize = 50 produce page and pageSize query pairs built
            /// from 2 and 50 by the base Serialize helper.
            /// </summary>
            public int? Page { get; set; }

            public int? PageSize { get; set; }

            /// <summary>
            /// Pairs each property with the literal key it is sent under. Renaming a property does
            /// not change its key, and the keys must match what the server reads.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"name", Serialize(Name)),
                    new KeyValuePair<string, string>(@"page", Serialize(Page)),
                    new KeyValuePair<string, string>(@"pageSize", Serialize(PageSize)),
                };
            }
        }

        /// <summary>
        /// Creates a new group in the tenant 
        /// </summary>
        public async Task<RequestResponse<int>> Groups_PostAsync(GroupsPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // The response is typed as int, the single value the create endpoint returns.
            return await _clientFactory.Get<GroupsPostParameters,int>().PostAsync("/ippbx/api/v1.0/tenant/groups", callParams, exceptionHandler);
        }

        /// <summary>
        /// Carries one CreateGroupModel, offered both as a named JSON body pair and as multipart
        /// content; the requester decides which of the two it sends.
        /// </summary>
        public class GroupsPostParameters : RequestParametersBase
        {
            /// <summary>
            /// The new group
            /// </summary>
            public CreateGroupModel Group { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"group", JsonSerialize(Group)),
                };
            }

            /// <summary>
            /// Hands the group model to the base overload that takes an object, so a multipart send
            /// carries the model itself.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(Group);
            }
        }

        /// <summary>
        /// Returns additional information about the group.
        /// </summary>
        public async Task<RequestResponse<GroupFullInfo>> Groups_GetByGroupIdAsync(GroupsGetByGroupIdParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // The {groupId} placeholder in the route is matched by the groupId key that
            // BuiltInPathParameters returns below.
            return await _clientFactory.Get<GroupsGetByGroupIdParameters,GroupFullInfo>().GetAsync("/ippbx/api/v1.0/tenant/groups/{groupId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// GroupId is a non-nullable int, so if it is never set it stays 0, which is below the
        /// documented range of ids greater than 0.
        /// </summary>
        public class GroupsGetByGroupIdParameters : RequestParametersBase
        {
            /// <summary>
            /// The group id (>0) 
            /// </summary>
            public int GroupId { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"groupId", Serialize(GroupId)),
                };
            }
        }

        /// <summary>
        /// Change the group properties. 
        /// </summary>
        public async Task<RequestResponse<object>> Groups_PutAsync(GroupsPutParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // Uses PUT on the same route as the single-group read. The id travels in the path and
            // the EditGroupModel in the body, and the reply is typed as object.
            return await _clientFactory.Get<GroupsPutParameters,object>().PutAsync("/ippbx/api/v1.0/tenant/groups/{groupId}", callParams, exceptionHandler);
        }

        /// <summary>
        /// Combines a path value and a body model: GroupId picks the group, and Group carries the
        /// new properties.
        /// </summary>
        public class GroupsPutParameters : RequestParametersBase
        {
            /// <summary>
            /// The group id (>0) 
            /// </summary>
            public int GroupId { get; set; }

            /// <summary>
            /// The edit group model
            /// </summary>
            public EditGroupModel Group { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"groupId", Serialize(GroupId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"group", JsonSerialize(Group)),
                };
            }

            /// <summary>
            /// Only the edit model goes into the multipart content, because the id is already in
            /// the path.
            /// </summary>
            public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(Group);
            }
        }

        /// <summary>
        /// Removes a group. 
        /// </summary>
        public async Task<RequestResponse<object>> Groups_DeleteAsync(GroupsDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // Sends only the path id; no query or body values are built for a delete.
            return await _clientFactory.Get<GroupsDeleteParameters,object>().DeleteAsync("/ippbx/api/v1.0/tenant/groups/{groupId}", callParams, exceptionHandler);
        }

        public class GroupsDeleteParameters : RequestParametersBase
        {
            /// <summary>
            /// The id group to remove
            /// </summary>
            public int GroupId { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"groupId", Serialize(GroupId)),
                };
            }
        }

        /// <summary>
        /// Upload the group voicemail audio file
        /// </summary>
        public async Task<RequestResponse<string>> GroupVoicemail_PostAsync(GroupVoicemailPostParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // Uses PostMultipartAsync rather than PostAsync because the request carries a file
            // stream. The route uses the singular group segment, and the reply is typed as string.
            return await _clientFactory.Get<GroupVoicemailPostParameters,string>().PostMultipartAsync("/ippbx/api/v1.0/tenant/group/{groupId}/voicemail/file", callParams, exceptionHandler);
        }

        /// <summary>
        /// Uses all three parameter kinds: GroupId in the path, MustOverwrite in the query, and
        /// FileInfo plus the Part1 stream in the body.
        /// </summary>
        public class GroupVoicemailPostParameters : RequestParametersBase
        {
            public int GroupId { get; set; }

            /// <summary>
            /// Nullable, so the caller can leave the overwrite choice unset.
            /// </summary>
            public bool? MustOverwrite { get; set; }

            public SelectableFileInfo FileInfo { get; set; }

            /// <summary>
            /// Wrapped in StreamContent when the multipart content is built. StreamContent reads
            /// the stream when the request is sent, so it must still be open and positioned at the
            /// audio data at that moment.
            /// </summary>
            public System.IO.Stream Part1 { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"groupId", Serialize(GroupId)),
                };
            }

            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"mustOverwrite", Serialize(MustOverwrite)),
                };
            }

            protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"fileInfo", JsonSerialize(FileInfo)),
                    new KeyValuePair<string, string>(@"part1", JsonSerialize(Part1)),
                };
            }

            public override HttpContent GetMultipartContent()
            {
                // Starts from the base multipart content built from FileInfo, then appends the
                // audio stream to it as a further part.
                var c = GetMultipartContent(FileInfo);
                // The stream part is given fixed form-field and file name strings, whatever the
                // source of Part1.
                c.Add( new StreamContent(Part1), "part1name", "part1fileName");
                return c;
            }
        }

        /// <summary>
        /// remove group voicemail audio file
        /// </summary>
        public async Task<RequestResponse<object>> GroupVoicemail_DeleteAsync(GroupVoicemailDeleteParameters callParams, IRestApiExceptionHandler exceptionHandler = null) 
        {
            // Both route placeholders, {groupId} and {fileId}, are matched by the two path pairs
            // built below.
            return await _clientFactory.Get<GroupVoicemailDeleteParameters,object>().DeleteAsync("/ippbx/api/v1.0/tenant/group/{groupId}/voicemail/file/{fileId}", callParams, exceptionHandler);
        }

        public class GroupVoicemailDeleteParameters : RequestParametersBase
        {
            public int GroupId { get; set; }

            public string FileId { get; set; }

            /// <summary>
            /// FileId is a string and so may be null, unlike GroupId; there is one pair for each
            /// placeholder in the route.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[] {
                    new KeyValuePair<string, string>(@"groupId", Serialize(GroupId)),
                    new KeyValuePair<string, string>(@"fileId", Serialize(FileId)),
                };
            }
        }
    }
}
