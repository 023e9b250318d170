/*
 * Helpers for COM HRESULT values: a Win32 error code is turned into an HRESULT, and success means
 * a non-negative value.
 */
namespace MS.WindowsAPICodePack.Internal
{
    internal static class CoreErrorHelper
    {
        private const int FacilityWin32 = 7;
        public const int Ignored = 0;

        public static int HResultFromWin32(int win32ErrorCode)
        {
            if (win32ErrorCode > 0)
            {
                // Positive codes keep their low 16 bits and get the failure bit plus facility 7,
                // so error 5 becomes 0x80070005; zero and negative values pass through unchanged.
                win32ErrorCode = (win32ErrorCode & 0xffff) | unchecked((int)0x80070000);
            }
            return win32ErrorCode;
        }

        public static bool Matches(int result, int win32ErrorCode)
        {
            return (result == HResultFromWin32(win32ErrorCode));
        }

        public static bool Succeeded(int result)
        {
            return (result >= 0);
        }

        public static bool Succeeded(HResult result)
        {
			return Succeeded((int)result);
        }

		public static bool Failed(HResult result)
		{
			return !Succeeded(result);
		}

		public static bool Failed(int result)
		{
			return !Succeeded(result);
		}
    }
}
