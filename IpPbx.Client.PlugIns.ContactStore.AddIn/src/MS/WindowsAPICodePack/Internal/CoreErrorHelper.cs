/*
 * Helpers for HRESULT-style status codes, where a negative value means failure.
 */
namespace MS.WindowsAPICodePack.Internal
{
    internal static class CoreErrorHelper
    {
        public const int Ignored = 0;
        private const int FacilityWin32 = 7;

        public static int HResultFromWin32(int win32ErrorCode)
        {
            // Positive codes keep their low 16 bits, get FacilityWin32 (7 << 16 = 458752) ORed in
            // and the sign bit set, so code 2 becomes 0x80070002. Zero and negative values are
            // returned unchanged.
            if (win32ErrorCode > 0)
                win32ErrorCode = ((int) ((uint) win32ErrorCode & (int) ushort.MaxValue) | 458752 | int.MinValue);
            return win32ErrorCode;
        }

        public static bool Succeeded(int result)
        {
            // Zero and positive values, including 1, count as success.
            return result >= 0;
        }

        public static bool Succeeded(HResult result)
        {
            return CoreErrorHelper.Succeeded((int) result);
        }

        public static bool Failed(HResult result)
        {
            return !CoreErrorHelper.Succeeded(result);
        }

        public static bool Failed(int result)
        {
            return !CoreErrorHelper.Succeeded(result);
        }

        public static bool Matches(int result, int win32ErrorCode)
        {
            return result == CoreErrorHelper.HResultFromWin32(win32ErrorCode);
        }
    }
}
