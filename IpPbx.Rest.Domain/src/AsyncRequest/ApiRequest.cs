using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Net;

namespace IpPbx.Rest.Domain.AsyncRequest
{
    /// <summary>
    /// Tracks one long-running admin request so a client can poll its state by RequestId after the
    /// call that started it has returned.
    /// </summary>
    public class ApiRequest
    {
        /// <summary>
        /// Request ID that is returned to client and can be used for request status check
        /// </summary>
        public Guid RequestId { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Set by the caller; RequestId is the only member given a value when an instance is
        /// created.
        /// </summary>
        public ApiRequestType Type { get; set; }

        /// <summary>
        /// Defaults to Running, the first enum member, until a caller sets Finished.
        /// </summary>
        public ApiRequestStatus Status { get; set; }

        /// <summary>
        /// Result in form of HTTP status code (e.g. 200 OK, 400 Bad request)
        /// </summary>
        public HttpStatusCode? Result { get; set; }

        /// <summary>
        /// Result message: e.g. validation error message or update/installation log message
        /// </summary>
        public string ResultMessage { get; set; }

        /// <summary>
        /// XML document request
        /// </summary>
        public string RequestDocument { get; set; }

        /// <summary>
        /// XML document result
        /// </summary>
        public string ResultDocument { get; set; }

        /// <summary>
        /// Request creation date
        /// </summary>
        [Required]
        public DateTimeOffset CreatedAt { get; set; }

        /// <summary>
        /// Request completion date
        /// </summary>
        public DateTimeOffset? FinishedAt { get; set; }

        /// <summary>
        /// User ID of request initiator (the admin who executed the request)
        /// </summary>
        [Display(Name = "Created by")]
        public int? CreatedBy { get; set; }
    }

    /// <summary>
    /// Process-wide in-memory store of requests; entries exist only in this process and are lost
    /// when it restarts.
    /// </summary>
    public static class ApiRequestList
    {
        /// <summary>
        /// A concurrent dictionary lets request threads and background work read and write entries
        /// without extra locking.
        /// </summary>
        private static readonly ConcurrentDictionary<Guid, ApiRequest> _apiRequests = new ConcurrentDictionary<Guid, ApiRequest>();

        /// <summary>
        /// Indexer assignment adds or replaces, so putting a request whose RequestId is already
        /// stored overwrites the earlier entry.
        /// </summary>
        public static void PutApiRequest(ApiRequest request)
        {
            _apiRequests[request.RequestId] = request;
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing, so callers must check for null.
        /// </summary>
        public static ApiRequest GetApiRequest(Guid id)
        {
            return _apiRequests.TryGetValue(id, out var result) ? result : null;
        }

        /// <summary>
        /// Removing an id that is not present is a no-op.
        /// </summary>
        public static void DeleteApiRequest(Guid id)
        {
            _apiRequests.TryRemove(id, out _);
        }
    }

    /// <summary>
    /// Explicit values start at 1, so a default (zero) value matches no defined request type.
    /// </summary>
    public enum ApiRequestType
    {
        RedeployUcTenants = 1,
        UpdateUcTenants = 2,
        RestartUcTenants = 3,
        Hardphones = 4
    }

    /// <summary>
    /// Running is the zero value, so an uninitialised status reads as Running.
    /// </summary>
    public enum ApiRequestStatus
    {
        Running,
        Finished
    }
}
