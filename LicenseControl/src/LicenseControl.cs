/*
 * Declares the managed view of a COM licensing control so .NET code can call it. The pieces are a
 * dual interface listing 31 methods, an interface bound to a coclass so code can use new on it,
 * the COM class the runtime activates, and empty event and sink types. Calls go from C# through
 * LicenseControlWrapper or LicenseControlWrapperClass into stubs the runtime supplies, which
 * marshal strings as BSTRs and integers as 32-bit values to the registered COM object and back.
 * The only managed-side state is the sink helper's public integer field. The interface and the
 * class must stay in step, with the same method order, DispIds and marshaling attributes.
 */
namespace LicenseControl {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime that this interface is defined by COM under the GUID below, not
    /// implemented in .NET. With no InterfaceType attribute it is treated as dual, so early-bound
    /// calls go through vtable slots in the order the methods are declared here. Reordering,
    /// inserting or removing a method shifts every later slot and sends calls to the wrong native
    /// function. FDispatchable and FDual say it also answers IDispatch, and FHidden keeps it out of
    /// type browsers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("60C1C14B-02F3-4D79-A750-71DDD935A802")]
    public interface _LicenseControlWrapper {
        
        /// <summary>
        /// DispIds serve late-bound callers that go through IDispatch. They run one per method,
        /// from 1610809344 for Init to 1610809374 for VolumeID, which makes 31 ids for 31 methods,
        /// and each must equal the id on the matching class member. No member uses PreserveSig, so
        /// a failing HRESULT from the control is raised as an exception and the int seen here is
        /// the method's output value, not the HRESULT. All three strings are marshaled as BSTRs and
        /// marked In, so data flows only from the caller to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        int Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOrganization, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLicenseKey);
        
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy.
        /// Every BStr return in this interface works the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string VerifyDLL();
        
        /// <summary>
        /// Takes a single BSTR file name. Nothing on the managed side checks or resolves the path,
        /// so it reaches the control exactly as the caller wrote it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        int SetDataFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename);
        
        /// <summary>
        /// sAppID is passed as a BSTR. Which values are accepted, and what the int result means, is
        /// decided inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        int StartUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppID);
        
        /// <summary>
        /// No arguments and a BSTR result. The wrapper caches nothing, so each call asks the COM
        /// object again.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string AppID();
        
        /// <summary>
        /// Returned as a string, not a DateTime. Any parsing into a date is left to the caller, and
        /// the format is whatever the control produces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string InstallDate();
        
        /// <summary>
        /// A plain int result with no arguments. The managed side keeps no count of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        int StartedCount();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        int DaysUsed();
        
        /// <summary>
        /// Like InstallDate, this comes back as an unparsed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string LastRunDate();
        
        /// <summary>
        /// IsRegistered returns int, not bool. The declaration fixes no mapping from values to true
        /// or false, so callers must compare the raw number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        int IsRegistered();
        
        /// <summary>
        /// HasExpired is also int rather than bool, for the same reason as IsRegistered.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        int HasExpired();
        
        /// <summary>
        /// nExpired is a 32-bit int passed by value. There is no managed range check, so any value
        /// the caller gives reaches the control unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        int SetExpired([System.Runtime.InteropServices.InAttribute()] int nExpired);
        
        /// <summary>
        /// Index is passed by value with no managed bounds check. Any limit on valid indexes is
        /// enforced, if at all, inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        int GetUserCounter([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Same Index rules as GetUserCounter. The int result is whatever the control hands back
        /// after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        int IncUserCounter([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// nData selects an entry by number and the text comes back as a BSTR. As with the
        /// counters, no range is checked here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUserData([System.Runtime.InteropServices.InAttribute()] int nData);
        
        /// <summary>
        /// nData and sData travel together as an int and a BSTR, both In. Nothing is written back
        /// into the caller's string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        int SetUserData([System.Runtime.InteropServices.InAttribute()] int nData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sData);
        
        /// <summary>
        /// Anything this reports is produced by the COM object. The wrapper stores no error state
        /// of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        int LastErrorCode();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Version();
        
        /// <summary>
        /// The key is passed as a BSTR and only an int comes back. The managed side does no
        /// validation of the string first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        int CheckKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        int SaveUserData();
        
        /// <summary>
        /// bDeleteFile is declared int rather than bool. It marshals as a 32-bit integer, so the
        /// caller passes a number and no bool conversion takes place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        int ReadKeyFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFile, [System.Runtime.InteropServices.InAttribute()] int bDeleteFile);
        
        /// <summary>
        /// ReadUserData is the only member declared void. A failure still surfaces as an exception
        /// through HRESULT translation, but there is no result value to check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        void ReadUserData();
        
        /// <summary>
        /// nOption is passed by value. Its accepted values are not described anywhere in the
        /// managed declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        int RemoveData([System.Runtime.InteropServices.InAttribute()] int nOption);
        
        /// <summary>
        /// Two ints passed by value, in this order. Swapping the arguments compiles without
        /// complaint because both have the same type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        int ResetData([System.Runtime.InteropServices.InAttribute()] int nData, [System.Runtime.InteropServices.InAttribute()] int nMaxRestart);
        
        /// <summary>
        /// Same Index handling as GetUserCounter and IncUserCounter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        int ResetUserCounter([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The file name goes out as a BSTR, and the file access itself happens inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        int WriteKeyFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFile);
        
        /// <summary>
        /// Both the argument and the result are BSTRs. The returned string becomes managed and its
        /// native copy is freed by the marshaler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string CreateNewKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppID);
        
        /// <summary>
        /// Returns an int and takes nothing. The declaration does not link the result to the nIndex
        /// values used by MacAddress or MacAdapter, so any such relation belongs to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        int EnumMacAddresses();
        
        /// <summary>
        /// nIndex is passed by value with no managed check against any count.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MacAddress([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// Takes the same kind of nIndex as MacAddress and also returns a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string MacAdapter([System.Runtime.InteropServices.InAttribute()] int nIndex);
        
        /// <summary>
        /// The drive letter is passed as a BSTR in whatever form the caller supplies. No
        /// normalisation happens here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string VolumeID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDriveLetter);
    }
    
    /// <summary>
    /// CoClass lets C# code write new LicenseControlWrapper(), which creates a
    /// LicenseControlWrapperClass and hands it back typed as this interface. The interface adds no
    /// members and exists only to carry that binding.
    /// </summary>
    [System.Runtime.InteropServices.CoClassAttribute(typeof(LicenseControlWrapperClass))]
    public interface LicenseControlWrapper : _LicenseControlWrapper {
    }
    
    /// <summary>
    /// ComSourceInterfaces names the event source interface as a fully qualified name in a
    /// null-separated list that ends in a double null, so the name must match
    /// __LicenseControlWrapper below, namespace included. ComImport with the class GUID means
    /// constructing this class asks COM to create the registered object with that id, and an
    /// unregistered class raises an exception. ClassInterfaceType.None adds no class interface, so
    /// callers reach it through _LicenseControlWrapper. FControl marks it as a control in type
    /// library terms.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("LicenseControl.__LicenseControlWrapper\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.GuidAttribute("7EEF7BAB-E845-4095-A148-A413D1C256BD")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LicenseControlWrapperClass : _LicenseControlWrapper, LicenseControlWrapper, __LicenseControlWrapper_Event {
        
        /// <summary>
        /// Each extern InternalCall member has no managed body. The runtime supplies one that
        /// forwards the call to the COM object through the matching interface. The DispId, return
        /// marshaling and parameter attributes must be copied exactly from the interface member, or
        /// calls made through the class and through the interface can marshal differently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sUserName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOrganization, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLicenseKey) ;
        
        /// <summary>
        /// Repeats the BSTR return marshaling of the interface member, so the string conversion and
        /// freeing also happen when the call is made on the class type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809345)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string VerifyDLL() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SetDataFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFilename) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809347)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int StartUp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppID) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string AppID() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string InstallDate() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int StartedCount() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DaysUsed() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string LastRunDate() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsRegistered() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int HasExpired() ;
        
        /// <summary>
        /// Virtual like every stub here, so a derived class could override it. The base call still
        /// goes to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SetExpired([System.Runtime.InteropServices.InAttribute()] int nExpired) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetUserCounter([System.Runtime.InteropServices.InAttribute()] int Index) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809357)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IncUserCounter([System.Runtime.InteropServices.InAttribute()] int Index) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUserData([System.Runtime.InteropServices.InAttribute()] int nData) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SetUserData([System.Runtime.InteropServices.InAttribute()] int nData, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sData) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809360)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int LastErrorCode() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string Version() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int CheckKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sKey) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int SaveUserData() ;
        
        /// <summary>
        /// bDeleteFile stays int here as well. Changing it to bool on only one side would break the
        /// match with the interface member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ReadKeyFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFile, [System.Runtime.InteropServices.InAttribute()] int bDeleteFile) ;
        
        /// <summary>
        /// The only void stub, matching the interface member of the same DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadUserData() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int RemoveData([System.Runtime.InteropServices.InAttribute()] int nOption) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ResetData([System.Runtime.InteropServices.InAttribute()] int nData, [System.Runtime.InteropServices.InAttribute()] int nMaxRestart) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int ResetUserCounter([System.Runtime.InteropServices.InAttribute()] int Index) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int WriteKeyFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFile) ;
        
        /// <summary>
        /// Both the argument and the return carry BStr attributes, copied from the interface
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string CreateNewKey([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sAppID) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int EnumMacAddresses() ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809372)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MacAddress([System.Runtime.InteropServices.InAttribute()] int nIndex) ;
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string MacAdapter([System.Runtime.InteropServices.InAttribute()] int nIndex) ;
        
        /// <summary>
        /// The last stub, holding the highest DispId, 1610809374, which closes the consecutive
        /// range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string VolumeID([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDriveLetter) ;
    }
    
    /// <summary>
    /// Declared as pure IDispatch, so calls on it go through Invoke by DispId rather than vtable
    /// slots. FRestricted keeps it away from scripting clients. It declares no members, so the
    /// source interface named on the class exposes no event methods.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("6FF97FC1-8FBE-41DC-8AA5-54AEDD893358")]
    public interface __LicenseControlWrapper {
    }
    
    /// <summary>
    /// The class implements this empty interface, which adds no methods or events to
    /// LicenseControlWrapperClass. Unlike __LicenseControlWrapper it has no Guid attribute, so the
    /// runtime derives one from the type.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FRestricted)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __LicenseControlWrapper_Event {
    }
    
    /// <summary>
    /// Hidden and sealed, this class implements __LicenseControlWrapper with no class interface.
    /// Because that interface has no members, the class only needs to exist and carry its integer
    /// field.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __LicenseControlWrapper_SinkHelper : __LicenseControlWrapper {
        
        /// <summary>
        /// Public so code outside the class can store a value in it. It holds zero until something
        /// assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink helper.
        /// </summary>
        internal __LicenseControlWrapper_SinkHelper()
        {
            // Matches the default an int field already has, so a new instance starts at zero
            // either way.
            m_dwCookie = 0;
        }
    }
}
