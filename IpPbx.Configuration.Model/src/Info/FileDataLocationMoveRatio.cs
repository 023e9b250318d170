/*
 * Pairs a base time interval with a maximum number of moves.
 */
using System;

namespace IpPbx.Configuration.Model.Info
{
	public class FileDataLocationMoveRatio
	{
		public TimeSpan BaseInterval { get; set; }

		public int MaxMovements { get; set; }
	}
}
