/*
 * Groups file categories with two move-rate settings, one for each hosting variant named in the
 * property names.
 */
using IpPbx.Configuration.Model.Entities;
using System.Collections.Generic;
using IpPbx.Web.Model;

namespace IpPbx.Configuration.Model.Info
{
	public class FileDataLocationConfiguration
	{
		public List<FileCategory> Categories { get; set; }

		public FileDataLocationMoveRatio LocationMoveRatioOnPremises { get; set; }

		public FileDataLocationMoveRatio LocationMoveRatioPowerCloud { get; set; }
	}
}
