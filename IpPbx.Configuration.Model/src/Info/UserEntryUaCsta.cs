/*
 * A user entry with ID, name, locked flag, login GUID and feature profile ID.
 */
using System;

namespace IpPbx.Configuration.Model.Info
{
    public class UserEntryUaCsta
    {
        public int UserID { get; set; }

        public string Name { get; set; }

        public bool Locked { get; set; }

        public Guid LoginId { get; set; }

        public int FeatureProfileID { get; set; }
    }
}
