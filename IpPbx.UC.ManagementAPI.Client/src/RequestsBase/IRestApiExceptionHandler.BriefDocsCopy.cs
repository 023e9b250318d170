/*
 * Turns an HttpResponseMessage into an Exception object that is returned to the caller.
 */
using System;
using System.Net.Http;

namespace IpPbx.UC.ManagementAPI.Client.RequestsBase
{
    public interface IRestApiExceptionHandler
    {
        Exception HandleException(HttpResponseMessage response);
    }
}
