/*
 * Registers or unregisters a type library under HKEY_CURRENT_USER through the oleaut32 per-user
 * APIs. Both paths load the library without registering it. Register first makes sure the HKCU
 * Classes\Interface and Classes\TypeLib keys exist. Unregister reads the library's GUID, version,
 * LCID and SYSKIND, because the unregister call needs them. With PreserveSig=false, any failing
 * HRESULT becomes an exception for the caller.
 */
namespace IpPbx.Client.TypeLibHandling
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
    using System.IO;
    using Microsoft.Win32;

    /// <summary>
	/// Registers and unregisters type libraries for the current user without admin rights
	/// </summary>
	public static class InterfacesInTlb
	{
		#region Methods
		public static void Register(string file)
		{
			string filePath = Path.GetFullPath(file);

			ITypeLib typeLib;
			// REGKIND_NONE only loads the library, so the system-wide registration that
			// LoadTypeLib would do is avoided.
			NativeMethods.LoadTypeLibEx(filePath, NativeMethods.REGKIND.REGKIND_NONE, out typeLib);

			using (RegistryKey currentUser = Registry.CurrentUser)
			{
				// Creates the per-user Interface and TypeLib parents that RegisterTypeLibForUser
				// writes under. A null key stops registration with an exception.
				using (RegistryKey key1 = currentUser.CreateSubKey(@"Software\Classes\Interface"))
				using (RegistryKey key2 = currentUser.CreateSubKey(@"Software\Classes\TypeLib"))
				{
					key1.ThrowIfNull();
					key2.ThrowIfNull();
				}
			}
			NativeMethods.RegisterTypeLibForUser(typeLib, filePath, null);
		}

		public static void Unregister(string file)
		{
			string filePath = Path.GetFullPath(file);

			ITypeLib typeLib;
			NativeMethods.LoadTypeLibEx(filePath, NativeMethods.REGKIND.REGKIND_NONE, out typeLib);

			System.Runtime.InteropServices.ComTypes.TYPELIBATTR attr;
			IntPtr pAttr = IntPtr.Zero;
			try
			{
				// The attribute block is owned by the type library, so it is copied into a managed
				// struct and then released in the finally block.
				typeLib.GetLibAttr(out pAttr);
				attr = (System.Runtime.InteropServices.ComTypes.TYPELIBATTR)Marshal.PtrToStructure(pAttr, typeof(System.Runtime.InteropServices.ComTypes.TYPELIBATTR));
			}
			finally
			{
				if (pAttr != IntPtr.Zero)
				{
					typeLib.ReleaseTLibAttr(pAttr);
					pAttr = IntPtr.Zero;
				}
			}

			Guid typeLibGuid = attr.guid;

			// Registration is matched by GUID, major and minor version, LCID and SYSKIND, all read
			// from the file's own attributes.
			NativeMethods.UnRegisterTypeLibForUser(ref typeLibGuid,
				attr.wMajorVerNum, attr.wMinorVerNum, attr.lcid, attr.syskind);
		}

		/// <summary>
		/// Turns a null result from CreateSubKey into a NullReferenceException.
		/// </summary>
		private static void ThrowIfNull<T>(this T value) where T : class
		{
			if (value == null) throw new NullReferenceException();
		}
		#endregion

		private static class NativeMethods
		{
			#region Methods

			[DllImport("oleaut32.dll", CharSet = CharSet.Unicode, SetLastError = true, PreserveSig = false)]
			internal static extern void LoadTypeLibEx(string strTypeLibName, REGKIND regKind, out ITypeLib typeLib);

			[DllImport("oleaut32.dll", CharSet = CharSet.Unicode, SetLastError = true, PreserveSig = false)]
			internal static extern void RegisterTypeLibForUser(ITypeLib typeLib,
				[MarshalAs(UnmanagedType.BStr)]string fullPath, [MarshalAs(UnmanagedType.BStr)]string helpDir);

			[DllImport("oleaut32.dll", CharSet = CharSet.Unicode, SetLastError = true, PreserveSig = false)]
			internal static extern void UnRegisterTypeLibForUser(
				ref Guid libID, short wVerMajor, short wVerMinor, int lCID, System.Runtime.InteropServices.ComTypes.SYSKIND tSysKind);
			#endregion

			#region Nested types

			/// <summary>
			/// Registration kinds accepted by LoadTypeLibEx. Only REGKIND_NONE is used here.
			/// </summary>
			internal enum REGKIND
			{
				REGKIND_DEFAULT = 0,
				REGKIND_REGISTER = 1,
				REGKIND_NONE = 2,
				REGKIND_LOAD_TLB_AS_32BIT = 32,
				REGKIND_LOAD_TLB_AS_64BIT = 64
			}
			#endregion
		}
	}
}
