/*
 * Event data holding a message code and a parameter, both set only in the constructor.
 */
using System;

namespace CalbeVel
{
	public class LineManagerEventArgs : EventArgs
	{
		public int Msg
		{
			get;
		}

		public int Param
		{
			get;
		}

		public LineManagerEventArgs(int msg, int param)
		{
			Msg = msg;
			Param = param;
		}
	}
}
