/*
 * Lists callback-on-busy requests and offers static helpers that read and write a request's Time
 * as an SDateTime.
 */
using System.Collections.Generic;
using IpPbx.Configuration.Model.Info;
using TorveRia.Proxies.ComplexDataTypes;

namespace TorveRia.Proxies.PhoneClient
{
    public class SCallbackOnBusyRequestList : List<CallbackOnBusyRequest>
    {
        #region Constructors

        public SCallbackOnBusyRequestList()
        {
        }
        internal SCallbackOnBusyRequestList(ICollection<CallbackOnBusyRequest> list) : base (list)
        {
        }

        #endregion Constructors


        #region utility methods

        /// <summary>
        /// A null request is ignored. The time argument is dereferenced, so it must be non-null.
        /// </summary>
        public static void SetDateTime(CallbackOnBusyRequest request, SDateTime time)
        {
            if (request != null)
            {
                request.Time = time.DateTime;
            }
        }


        /// <summary>
        /// A null request gives null. Otherwise the request's Time is wrapped in a new SDateTime.
        /// </summary>
        public static SDateTime GetDateTime(CallbackOnBusyRequest request)
        {
            if (request != null)
            {
                return new SDateTime(request.Time);
            }
            return null;
        }

        #endregion
    }
}
