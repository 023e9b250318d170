/*
 * Collects which contact information types changed, so COM event handlers can read them as an
 * array. The list keeps insertion order and duplicates, so adding the same type twice reports it
 * twice.
 */
using Microsoft.Office.Uc;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace IpPbx.Client.Office.Uc.Proxy
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class LyncContactInformationChangedEventData : ContactInformationChangedEventData
    {
        public ContactInformationType[] ChangedContactInformation
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            get
            {
                // Returns a new array on each call, marshaled to COM as a VARIANT, so callers
                // cannot change the stored list through it.
                return this.changedContactInformation.ToArray();
            }
        }

        private List<ContactInformationType> changedContactInformation = new List<ContactInformationType>();

        public void Add(ContactInformationType informationType)
        {
            this.changedContactInformation.Add(informationType);
        }

        public void AddRange(IEnumerable<ContactInformationType> informationType)
        {
            // A null sequence throws ArgumentNullException, and nothing is added.
            this.changedContactInformation.AddRange(informationType);
        }
    }
}
