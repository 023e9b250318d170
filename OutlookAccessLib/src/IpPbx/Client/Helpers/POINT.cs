using System.Runtime.InteropServices;

namespace IpPbx.Client.Helpers
{
    /// <summary>
    /// 
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        /// <summary>
        /// 
        /// </summary>
        public int X;
        /// <summary>
        /// 
        /// </summary>
        public int Y;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public POINT(int x, int y)
        {
            // Keep X before Y: the sequential layout matches the Win32 POINT of two 32-bit ints.
            X = x;
            Y = y;
        }
    }

}
