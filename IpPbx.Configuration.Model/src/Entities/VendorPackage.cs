/*
 * Describes one vendor package by id, version, state and vendor name, with FileID held as a Guid.
 */
using System;

namespace IpPbx.Configuration.Model.Entities
{
    public class VendorPackage
    {
        public string PackageId { get; set; }
        public string Version { get; set; }
        public VendorPackageState State { get; set; }
        public string VendorName { get; set; }
        public Guid FileID { get; set; }
    }
}
