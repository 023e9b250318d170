/*
 * Declares opaque 16-byte value types in five namespace groups: phone client, port bundle, port
 * manager, public numbers and reporting. Each type carries the NativeCppClass marker. Every struct
 * has the same shape: sequential layout, an explicit Size of 0x10 and a single private long, so no
 * managed code can read or set its contents by name. The types have no methods, share no state and
 * need no call order. Their only difference is type identity, which is what stops one native shape
 * from being passed where another is expected. Several names are declared again, as separate
 * types, in both the port-bundle and the port-manager namespaces.
 */
namespace SConfigStore.SPhoneClient
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Size=0x10 is 16 bytes, but the only field is a long at offset 0 that fills bytes 0 to 7. The
    /// runtime pads bytes 8 to 15, so Marshal.SizeOf and unsafe sizeof both report 16, not 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMDataCachePhones
    {
        /// <summary>
        /// This field is private and no member here reads or writes it. Its bytes change only
        /// through whole-value assignment, default zero initialisation or unsafe pointer access to
        /// the struct.
        /// </summary>
        private long nativeData;
    }

    /// <summary>
    /// This type has the same 16-byte shape as CMDataCachePhones, yet C# treats the two as
    /// unrelated. Passing one where the other is declared fails to compile unless the bytes are
    /// reinterpreted through unsafe code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMFederationConfigInfo
    {
        /// <summary>
        /// The struct holds only a long, so it is blittable. Marshaling it to native code copies
        /// the 16 bytes as they are, with no per-field conversion.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMLineKeyConfiguration
    {
        /// <summary>
        /// Assigning one value to another copies all 16 bytes, padding included. No constructor,
        /// copy logic or destructor runs, because the managed type declares none.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMNameKeyListEntry
    {
        /// <summary>
        /// An array of these has a 16-byte stride. Element 0 starts at byte 0 and element 2 at byte
        /// 32, so three elements take 48 bytes of element storage.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMNarrowUserListEntry
    {
        /// <summary>
        /// A long aligns to 8, and 16 is a multiple of 8. In an array, each element's long
        /// therefore sits at offset 16 times its index, which is always 8-aligned.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMNarrowUserListEntrySortableCollection
    {
        /// <summary>
        /// If another sequential struct holds two of these back to back, the second starts at
        /// offset 16. Changing Size here would move it and every field after it.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMNarrowUserListPrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMNumberHistory
    {
        /// <summary>
        /// Boxing a value, for example to store it as object, copies the full 16 bytes to the heap.
        /// Later changes to the box do not reach the original, and changes to the original do not
        /// reach the box.
        /// </summary>
        private long nativeData;
    }

    /// <summary>
    /// The managed declaration does nothing to separate this facade from the entry and collection
    /// types around it. The type name alone decides which signatures accept it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPhoneClientFacade
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPhoneClientViewEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMProfileEntry
    {
        /// <summary>
        /// The type has no finalizer or Dispose. Letting a value go out of scope releases nothing
        /// beyond its own 16 bytes of stack or containing storage.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMReadOnlyUserPinAuthCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMRedialItemEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMRedialItemEntrySortableCollection
    {
        /// <summary>
        /// A value passed as an ordinary argument is copied, all 16 bytes, on every call. A ref or
        /// in parameter passes an address instead.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMRedialItemPrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMRemoteInquiryConfiguration
    {
        /// <summary>
        /// default(T) and new T() give the same result here, all 16 bytes zero, because the struct
        /// declares no parameterless constructor.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMSLineKeyList
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMSNameKeyList
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMSProfileEntryList
    {
        private long nativeData;
    }

    /// <summary>
    /// With a single field, sequential layout has no field order to fix. The explicit Size is what
    /// sets the total.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMSUserProfileElementList
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMTCtiSettings
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMTUserProfileElement
    {
        /// <summary>
        /// Reflection finds exactly one instance field, nativeData, of type Int64. The eight
        /// padding bytes have no FieldInfo.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserDevice
    {
        private long nativeData;
    }

    /// <summary>
    /// The type is internal, so only this assembly, or assemblies it grants friend access, can name
    /// it. Public members of public types cannot take or return it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserDeviceList
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserObleRoPINMACListEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserObleRoPINMACListEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserObleRoPINMACListPrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserNumberMappingViewEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserNumberMappingViewEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserNumberMappingViewPrimaryCollection
    {
        /// <summary>
        /// A class field of this type is stored inline in the object. One such field adds 16 bytes
        /// of struct data, not a reference.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserPhoneCallListEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserPhoneCallListEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserPhoneCallListPrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserPhoneCallbackRequestEntry
    {
        /// <summary>
        /// Comparing two values with == does not compile because no operator is declared. Equals
        /// falls back to the ValueType implementation.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserPhoneCallbackRequestEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserPhoneCallbackRequestPrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMUserPinAuthEntry
    {
        /// <summary>
        /// This is the last phone-client type. Like the others, it is identified only by its name,
        /// not by any member that code could inspect.
        /// </summary>
        private long nativeData;
    }
}
namespace SConfigStore.SPortBundle
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// This starts the port-bundle group. Many names here, such as CMPortEntry and
    /// CMProviderProfileEntry, are declared again in SConfigStore.SPortManager. The two copies are
    /// distinct types even though their layout is identical.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMGenericNumberFormatProfile
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMGenericProviderProfile
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMNumberProfileEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMNumberProfileEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMNumberProfilePrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMNumberRelpacementCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleEntrySortableCollection
    {
        private long nativeData;
    }

    /// <summary>
    /// Despite the Enum suffix, this is a struct, not a C# enum. It has no named constants and
    /// cannot be cast to or from an integer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleEnum
    {
        private long nativeData;
    }

    /// <summary>
    /// A file that imports both SConfigStore.SPortBundle and SConfigStore.SPortManager cannot use
    /// this name unqualified, because the compiler reports an ambiguous reference. Use the full
    /// namespace or a using alias.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleLineOutNumReplEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleLineOutNumReplEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleLineOutNumReplEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleParameterEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleParameterEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleParameterEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundlePrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortEntry
    {
        private long nativeData;
    }

    /// <summary>
    /// CMPortEntryCollection has no twin in SConfigStore.SPortManager, which declares CMPortEntry
    /// and CMPortEntrySortableCollection but not this collection.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortNumberRangeEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortNumberRangeEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortNumberRangeEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortParameterEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortParameterEntryCollection
    {
        /// <summary>
        /// The compiler rejects direct access to nativeData from outside the struct because the
        /// field is private. Reading it from outside needs reflection or unsafe pointers.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortParameterEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMProviderProfileEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMProviderProfileEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMProviderProfilePrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPublishedItemEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPublishedItemEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPublishedItemEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMRoutedNumberEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMRoutedNumberEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMRoutedNumberEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMTimeSliceEntry
    {
        /// <summary>
        /// The struct holds only unmanaged data, so it meets the unmanaged constraint and pointer
        /// types over it compile. For example, stackalloc of 4 values reserves 64 bytes.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMTimeSliceEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMTimeSliceEntrySortableCollection
    {
        private long nativeData;
    }
}
namespace SConfigStore.SPortManager
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// This starts the port-manager group. The gateway board and port types, the CMLocationPAPEntry
    /// group, CMPortManagerFacade, CMPortPrimaryCollection and the CMPortPublicNumberEntry group
    /// appear only here. The remaining names repeat those in SConfigStore.SPortBundle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMGatewayBoard
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMGatewayBoardConfig
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMGatewayPort
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMLocationPAPEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMLocationPAPEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMLocationPAPEntrySortableCollection
    {
        private long nativeData;
    }

    /// <summary>
    /// This type twins the SConfigStore.SPortBundle type of the same name. A value of one cannot be
    /// assigned to the other without reinterpreting its bytes through unsafe code or a marshal
    /// round trip.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleLineOutNumReplEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleLineOutNumReplEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleLineOutNumReplEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleParameterEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleParameterEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortBundleParameterEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortEntry
    {
        /// <summary>
        /// This CMPortEntry matches its port-bundle namesake byte for byte, but overloads taking
        /// each type remain separate and the compiler picks one by namespace.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortManagerFacade
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortNumberRangeEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortNumberRangeEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortNumberRangeEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortParameterEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortParameterEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortParameterEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortPrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortPublicNumberEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortPublicNumberEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPortPublicNumberEntrySortableCollection
    {
        private long nativeData;
    }

    /// <summary>
    /// This is the last repeated name. From CMPortBundleLineOutNumReplEntry down to here, the group
    /// mirrors the port-bundle declarations one to one, except for the collections that only one
    /// side declares.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMProviderProfileEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMProviderProfileEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMProviderProfilePrimaryCollection
    {
        private long nativeData;
    }
}
namespace SConfigStore.SPublicNumbers
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// CMPublicNumberEntry here and CMPortPublicNumberEntry in SConfigStore.SPortManager have
    /// different names, so they never collide even when both namespaces are imported.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPublicNumberEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPublicNumberEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPublicNumberEnum
    {
        /// <summary>
        /// Like CMPortBundleEnum, this is a plain struct, not an enum type, so it cannot serve as a
        /// switch constant or take bitwise flag operations.
        /// </summary>
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMPublicNumberPrimaryCollection
    {
        private long nativeData;
    }
}
namespace SConfigStore.SReporting
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// This starts the reporting group. None of its names repeat elsewhere in the file, so it can
    /// be imported alongside any other namespace here without ambiguity.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMClientEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMClientEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMClientPrimaryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMReportDocEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMReportDocEntryCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMReportDocEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMReportListEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMReportListEntrySortableCollection
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMReportListPrimaryCollection
    {
        private long nativeData;
    }

    /// <summary>
    /// This facade is laid out exactly like the entry and collection types beside it: 16 bytes, one
    /// hidden long.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMReportingFacade
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMResellerEntry
    {
        private long nativeData;
    }

    [StructLayout(LayoutKind.Sequential, Size=0x10), NativeCppClass]
    internal struct CMResellerEntrySortableCollection
    {
        /// <summary>
        /// A second long would fit in the padded bytes 8 to 15 without changing the size. A third
        /// would push the struct past 16 bytes, because Size only sets a minimum.
        /// </summary>
        private long nativeData;
    }
}
