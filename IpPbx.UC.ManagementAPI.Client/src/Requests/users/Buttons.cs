/*
 * Client calls for a user's button configuration: reading it, saving it, importing it from an
 * uploaded stream and exporting it as a file. Each method asks the client factory for a request
 * object typed by its parameter class and result type, then hands it a path template. The
 * parameter classes supply the value for {UserId} through BuiltInPathParameters, plus the query
 * pairs, body pairs or multipart content the request needs. The optional exception handler is
 * passed on unchanged.
 */
using IpPbx.UC.ManagementAPI.Client.Models.UserDomain;
using System.Net.Http;
using System.Threading.Tasks;
using CallInfo = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.ButtonsConfiguration;
using Parameters1 = IpPbx.UC.ManagementAPI.Client.Models.UserDomain.ButtonsImportParameters;
namespace IpPbx.UC.ManagementAPI.Client.Requests.users
{
    public class Buttons
    {
        public Buttons(RequestsBase.IClientFactory clientFactory)
        {
            this.clientFactory = clientFactory;
        }

         /// <summary>
         /// Supplies the request object for each call. It is set only in the constructor.
         /// </summary>
         private readonly RequestsBase.IClientFactory clientFactory;

        /// <summary>
        /// Returns the user's button configuration deserialized as the aliased model type.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<CallInfo>> Buttons_GetAsync(Buttons.ButtonsGetParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<ButtonsGetParameters, CallInfo>()
                .GetAsync(@"/ippbx/api/v1.0/users/{UserId}/buttons", callParams, exceptionHandler);
        }

        public async Task<RequestsBase.RequestResponse<object>> Buttons_PostAsync(Buttons.ButtonsPostParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<ButtonsPostParameters, object>()
                .PostAsync(@"/ippbx/api/v1.0/users/{UserId}/buttons", callParams, exceptionHandler);
        }

        /// <summary>
        /// Sent as multipart content built by ButtonsImportPostParameters.GetMultipartContent, and
        /// the result is read as a bool.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<bool>> ButtonsImport_PostAsync(Buttons.ButtonsImportPostParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<ButtonsImportPostParameters, bool>()
                .PostMultipartAsync(@"/ippbx/api/v1.0/users/{UserId}/buttons/import", callParams, exceptionHandler);
        }

        /// <summary>
        /// Fetches the export as a file response rather than a deserialized model. The include
        /// flags and the file name travel as query parameters.
        /// </summary>
        public async Task<RequestsBase.RequestResponse<RequestsBase.FileResponse>> Buttons_ExportButtonsFile(Buttons.ButtonsExportParameters callParams, RequestsBase.IRestApiExceptionHandler exceptionHandler = default)
        {
            return await clientFactory.Get<ButtonsExportParameters, RequestsBase.FileResponse>()
                .GetFileAsync(@"/ippbx/api/v1.0/users/{UserId}/buttons/export", callParams, exceptionHandler);
        }

        /// <summary>
        /// UserId is sent here as a query parameter and also fills {UserId} in the path.
        /// </summary>
        public class ButtonsExportParameters : RequestsBase.RequestParametersBase
        {
            public bool IncludeSpeedDials { get; set; }
            public bool IncludeShortcuts { get; set; }
            public string FileName { get; set; }
            public int UserId { get; set; }
            /// <summary>
            /// The same UserId value fills both the query pair and the path, so the two cannot
            /// disagree.
            /// </summary>
            protected override KeyValuePair<string, string>[] BuiltInQueryParameters()
            {
                return new[]
                {
                     new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(UserId))
                        , new KeyValuePair<string, string>("includeSpeedDials", RequestsBase.RequestParametersBase.Serialize(IncludeSpeedDials))
                        , new KeyValuePair<string, string>("includeShortcuts", RequestsBase.RequestParametersBase.Serialize(IncludeShortcuts))
                        , new KeyValuePair<string, string>("fileName", RequestsBase.RequestParametersBase.Serialize(FileName))
                };
            }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(UserId)),
                };
            }
        }

        public class ButtonsGetParameters : RequestsBase.RequestParametersBase
        {
             public int UserId { get; set; }
            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[]
                {
                     new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(UserId))
                };
            }
        }

        /// <summary>
        /// Parameters for saving a configuration. Config is sent as JSON under "config", or as
        /// multipart content built from the same object.
        /// </summary>
        public class ButtonsPostParameters : RequestsBase.RequestParametersBase
        {
            public int UserId { get; set; }
            public CallInfo Config { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                return new[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.Serialize(UserId)),
                };
            }

           protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
 {
                return new[]
                {
                    new KeyValuePair<string, string>("config", RequestsBase.RequestParametersBase.JsonSerialize(Config)),
                };
            }

             public override HttpContent GetMultipartContent()
            {
                return GetMultipartContent(Config);
            }
         }

         /// <summary>
         /// Parameters for importing buttons from a stream. ImportParams forms the multipart base
         /// and Part1 is attached to it as a file part.
         /// </summary>
         public class ButtonsImportPostParameters : RequestsBase.RequestParametersBase
        {
            public System.IO.Stream Part1 { get; set; }
            public Parameters1 ImportParams { get; set; }
            public int UserId { get; set; }

            protected override KeyValuePair<string, string>[] BuiltInPathParameters()
            {
                // Unlike the other parameter classes, UserId is converted here with JsonSerialize
                // instead of Serialize.
                return new[]
                {
                    new KeyValuePair<string, string>("UserId", RequestsBase.RequestParametersBase.JsonSerialize(UserId)),
                };
            }

           protected override KeyValuePair<string, string>[] BuiltInBodyParameters()
 {
                return new[]
                {
                    new KeyValuePair<string, string>("importParams", RequestsBase.RequestParametersBase.JsonSerialize(ImportParams))
                ,    new KeyValuePair<string, string>("part1", RequestsBase.RequestParametersBase.JsonSerialize(Part1)),
                };
            }

             public override HttpContent GetMultipartContent()
            {
                // The base multipart content is built from ImportParams first, and the file part
                // is appended to it afterwards.
                var multipartContent = GetMultipartContent(ImportParams);

                    // Part1 must be set, because StreamContent throws ArgumentNullException on a
                    // null stream. The stream is read when the content is sent, and disposing the
                    // content disposes the stream, so the caller must keep it open until then.
                    multipartContent.Add(new StreamContent(Part1),
                                    "part1name",
                                    "part1fileName");
                return multipartContent;
            }
         }

    }
}
