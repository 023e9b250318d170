using System.Collections.Generic;
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer
{
    public class MatchingNumberOwnerRequestList : List<MatchingNumberOwnerRequest>
    {
        public MatchingNumberOwnerRequestList() : base() { }

        #region Transport array methods

        /// <summary>
        /// The requests' own transport objects are put into the array, not copies, so any answer
        /// written into them is seen through each MatchingNumberOwnerRequest.
        /// </summary>
        internal TMatchingNumberOwnerRequest[] ToTranportArray()
        {
            // We create a list of transport objects.
            List<TMatchingNumberOwnerRequest> tRequestList = new List<TMatchingNumberOwnerRequest>();

            // For each request
            foreach (MatchingNumberOwnerRequest request in this)
            {
                // we add it to the list.
                tRequestList.Add(request.m_tRequest);
            }

            // We convert the list and return it.
            return tRequestList.ToArray();
        }

        /// <summary>
        /// Clear runs first, so the list ends up holding exactly one wrapper for each transport
        /// request.
        /// </summary>
        internal void FillFromTranportArray(TMatchingNumberOwnerRequest[] requests)
        {
            Clear();
            // For each entry in the transport array,
            foreach (TMatchingNumberOwnerRequest request in requests)
            {
                // we add a mapping request.
                Add(new MatchingNumberOwnerRequest(request));
            }
        }

        #endregion
    }
}
