/*
 * Holds a list of file categories and two move-ratio settings, one named for on-premises and one
 * for the cloud.
 */
using IpPbx.Configuration.Model.Entities;
using System;
using System.Collections.Generic;

namespace IpPbx.Configuration.Model.Info
{
    public class FileDataLocationConfiguration
    {
        public List<FileCategory> Categories { get; set; }
        public FileDataLocationMoveRatio LocationMoveRatioOnPremises { get; set; }
        public FileDataLocationMoveRatio LocationMoveRatioPowerCloud { get; set; }
    }

    /// <summary>
    /// Pairs a base TimeSpan interval with a maximum count of movements.
    /// </summary>
    public class FileDataLocationMoveRatio
    {
        public TimeSpan BaseInterval { get; set; }
        public int MaxMovements { get; set; }
    }

}
