/*
 * Indexes user profile elements by their Key. The array constructor presizes the dictionary and
 * adds each element, so a repeated key throws ArgumentException.
 */
using System.Collections.Generic;

namespace TorveRia.Proxies.PhoneClient {
    public class SUserProfileElementList : Dictionary<string, TorveRia.WSPhoneClientFacade.TUserProfileElement> {
        public SUserProfileElementList()
            : base() { }

        internal SUserProfileElementList(TorveRia.WSPhoneClientFacade.TUserProfileElement[] elements)
            : base(elements.Length) {
            foreach (TorveRia.WSPhoneClientFacade.TUserProfileElement element in elements) {
                this.Add(element.Key, element);
            }
        }
    }
}
