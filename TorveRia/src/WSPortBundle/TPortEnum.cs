/*
 * Defines a serializable data contract that carries two arrays of port entries across a service
 * boundary; each entry is a flat record of per-port settings. On both types, every setter compares
 * the incoming value with the stored one. Only when they differ does it store the value and raise
 * a property-change notification carrying the property's own name, so listeners hear of actual
 * changes only. Most value settings in an entry are paired with a boolean "_Is_Null" member,
 * because bool, int, short and byte cannot hold null. The two halves of each pair are stored
 * independently, and nothing in this code keeps them consistent. Members received for an entry
 * that it does not declare are held in ExtensionData, so they can be written back out.
 */
namespace TorveRia.WSPortBundle {
    /// <summary>
    /// The contract name and namespace given here identify this type on the wire, not the CLR class
    /// name. Renaming the class leaves peers unaffected, but changing either string breaks
    /// compatibility with them. Serializable also lets formatter-based serialization handle the
    /// type through its private fields. DebuggerStepThrough makes the debugger step over these
    /// members.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TPortEnum", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortB" +
        "undle")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class TPortEnum : TEnum {
        
        /// <summary>
        /// Backing store for PortDeletedEntries. OptionalField lets formatter-based deserialization
        /// accept a stream that lacks this field, leaving it null instead of failing. Null is
        /// therefore a normal value that readers must handle.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private TPortEnum.TPortEntry[] PortDeletedEntriesField;
        
        /// <summary>
        /// Backing store for PortEntries. It is null after construction and stays null when
        /// incoming data omits it, just like the deleted list.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalField()]
        private TPortEnum.TPortEntry[] PortEntriesField;
        
        /// <summary>
        /// Because DataMember sits on the property, not the field, the data-contract serializer
        /// reads and writes through this getter and setter under the name PortDeletedEntries.
        /// Nothing here ties its contents to PortEntries, so a given entry may appear in either
        /// array, both or neither.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TPortEnum.TPortEntry[] PortDeletedEntries {
            // Returns the stored array itself, so a caller that edits its elements edits this
            // object's data directly.
            get {
                return this.PortDeletedEntriesField;
            }
            set {
                // The test is reference identity. Assigning a new array with identical elements
                // still raises a notification. Replacing elements inside the current array raises
                // nothing, because the reference does not change.
                if ((object.ReferenceEquals(this.PortDeletedEntriesField, value) != true)) {
                    this.PortDeletedEntriesField = value;
                    this.RaisePropertyChanged("PortDeletedEntries");
                }
            }
        }
        
        /// <summary>
        /// Same shape as PortDeletedEntries, serialized under the name PortEntries. The data
        /// contract itself sets no order between these two arrays.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TPortEnum.TPortEntry[] PortEntries {
            get {
                return this.PortEntriesField;
            }
            set {
                // Reference comparison again: a null value replacing a null value raises nothing,
                // while any other change of array instance raises once.
                if ((object.ReferenceEquals(this.PortEntriesField, value) != true)) {
                    this.PortEntriesField = value;
                    // The string passed must match the property name exactly, since listeners
                    // usually compare it with names. Renaming the property without renaming this
                    // string leaves listeners watching a name that never fires.
                    this.RaisePropertyChanged("PortEntries");
                }
            }
        }
        
        /// <summary>
        /// Nested entry type, named "TPortEnum.TPortEntry" on the wire. It implements
        /// IExtensibleDataObject to carry unknown members through a round trip and
        /// INotifyPropertyChanged to report changes. It declares its own RaisePropertyChanged,
        /// which every setter below calls.
        /// </summary>
        [global::System.Runtime.Serialization.DataContractAttribute(Name="TPortEnum.TPortEntry", Namespace="http://schemas.datacontract.org/2004/07/SelneRioWSLib.Transport.PortBundle" +
            "")]
        [global::System.SerializableAttribute()]
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        public class TPortEntry : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
            
            /// <summary>
            /// Holds members found in incoming data that this type does not declare, so a peer's
            /// extra data survives a read, modify and write cycle. NonSerialized keeps it out of
            /// formatter-based serialization, so that path drops such data.
            /// </summary>
            [global::System.NonSerializedAttribute()]
            private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
            
            /// <summary>
            /// Every backing field is marked OptionalField, so formatter-based reads tolerate
            /// streams missing it. A missing bool stays false, a number stays zero, and a string or
            /// object stays null. For example, a stream without this field yields m_CodecG711
            /// false, which looks the same as an explicit false.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecG711Field;
            
            /// <summary>
            /// Stands beside m_CodecG711Field as a separate flag with its own _Is_Null companion,
            /// not as a variant stored in that field.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecG711_A_lawField;
            
            /// <summary>
            /// Companion flag for m_CodecG711_A_lawField. The two are set separately: changing one
            /// neither reads nor writes the other.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecG711_A_law_Is_NullField;
            
            /// <summary>
            /// Companion flag for m_CodecG711Field. A reader that honours it should ignore the
            /// value when the flag is true, whatever the value says.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecG711_Is_NullField;
            
            /// <summary>
            /// Value and flag pair, with the same independent storage as the pairs above.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecG722Field;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecG722_Is_NullField;
            
            /// <summary>
            /// Value and flag pair; the default after construction is false for both.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecG729Field;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecG729_Is_NullField;
            
            /// <summary>
            /// A short-typed setting with no range check, so any value from -32768 to 32767 is
            /// accepted and sent as given.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private short m_CodecPreferenceModeField;
            
            /// <summary>
            /// Marks m_CodecPreferenceModeField as absent. Without it, a zero value could not be
            /// told apart from a missing one.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecPreferenceMode_Is_NullField;
            
            /// <summary>
            /// Value and flag pair, stored independently like the other codec settings.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecT38Field;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecT38_Is_NullField;
            
            /// <summary>
            /// Value and flag pair; both default to false.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecTransparentField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_CodecTransparent_Is_NullField;
            
            /// <summary>
            /// The only value-type member of the entry without an _Is_Null companion, so it always
            /// travels with a value.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private System.Guid m_DataRowIdField;
            
            /// <summary>
            /// Strings carry both a possible null reference and a separate _Is_Null flag, and the
            /// two are independent. For example, m_Description can be null while
            /// m_Description_Is_Null is false, so readers must decide which one to trust.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private string m_DescriptionField;
            
            /// <summary>
            /// Flag for m_DescriptionField; setting it leaves the string untouched.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_Description_Is_NullField;
            
            /// <summary>
            /// Value and flag pair; with both fields at their default of false, the flag does not
            /// mark the value as absent.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_EnabledField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_Enabled_Is_NullField;
            
            /// <summary>
            /// String plus flag, with the same independence as m_Description.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private string m_HostField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_Host_Is_NullField;
            
            /// <summary>
            /// The three int limits for total, incoming and outgoing calls are each stored without
            /// checks. Nothing here requires them to be non-negative or to relate the incoming and
            /// outgoing limits to the total.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private int m_MaxCallsField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_MaxCalls_Is_NullField;
            
            /// <summary>
            /// Int value and flag pair for the incoming limit.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private int m_MaxIncommingCallsField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_MaxIncommingCalls_Is_NullField;
            
            /// <summary>
            /// Int value and flag pair for the outgoing limit.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private int m_MaxOutgoingCallsField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_MaxOutgoingCalls_Is_NullField;
            
            /// <summary>
            /// Short value with no range check, paired with a flag below.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private short m_MediaEncryptionTypeField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_MediaEncryptionType_Is_NullField;
            
            /// <summary>
            /// String plus flag; a null name and a flagged-null name are separate states.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private string m_NameField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_Name_Is_NullField;
            
            /// <summary>
            /// Value and flag pair; the flag is stored independently of the value.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_NoSupportOfInitialInvitesWithG711AndT38Field;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
            
            /// <summary>
            /// A byte, so only values 0 to 255 fit; a wider value must be narrowed before
            /// assignment.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private byte m_NonMatchingNumberBehaviorField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_NonMatchingNumberBehavior_Is_NullField;
            
            /// <summary>
            /// String plus flag, with the same independence rule as the other strings.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private string m_NonMatchingNumberCallingNumberField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_NonMatchingNumberCallingNumber_Is_NullField;
            
            /// <summary>
            /// Plain int, paired with a flag. Nothing here checks it against the bundle that holds
            /// the entry.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private int m_PortBundleIDField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_PortBundleID_Is_NullField;
            
            /// <summary>
            /// Plain int, paired with a flag. Nothing here keeps it unique within an entry array.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private int m_PortIDField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_PortID_Is_NullField;
            
            /// <summary>
            /// Int value and flag pair.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private int m_SiteConnectionTypeField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_SiteConnectionType_Is_NullField;
            
            /// <summary>
            /// Value and flag pair.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_SupportsFaxmethod3Field;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_SupportsFaxmethod3_Is_NullField;
            
            /// <summary>
            /// Int value and flag pair.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private int m_SyncDataTypeField;
            
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_SyncDataType_Is_NullField;
            
            /// <summary>
            /// The three object-typed members have no _Is_Null companion, so a null reference is
            /// their only way of saying absent.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private TPortNumberRangeEnum m_TPortNumberRangeEnumField;
            
            /// <summary>
            /// Object-typed member; null both after construction and when incoming data omits it.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private TPortParameterEnum m_TPortParameterEnumField;
            
            /// <summary>
            /// Object-typed member; null both after construction and when incoming data omits it.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private TPublishedItemEnum m_TPublishedItemEnumField;
            
            /// <summary>
            /// Int value paired with the last flag in the list.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private int m_TransportDataTypeField;
            
            /// <summary>
            /// Flag for m_TransportDataTypeField, stored independently of it.
            /// </summary>
            [global::System.Runtime.Serialization.OptionalField()]
            private bool m_TransportDataType_Is_NullField;
            
            /// <summary>
            /// Required by IExtensibleDataObject. The data-contract serializer fills it on read and
            /// writes its contents back out on write. It is not a DataMember, and it raises no
            /// change notification.
            /// </summary>
            public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
                get {
                    return this.extensionDataField;
                }
                // Stores whatever it is given, including null, which drops any carried-over
                // unknown members.
                set {
                    this.extensionDataField = value;
                }
            }
            
            /// <summary>
            /// Every entry property follows one pattern: the getter returns the backing field, and
            /// the setter compares, assigns and then raises. DataMember has no Name, so the wire
            /// name is the property name itself, here "m_CodecG711". With no Order set, the
            /// data-contract serializer writes members in alphabetical order.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711 {
                get {
                    return this.m_CodecG711Field;
                }
                set {
                    // Equals on a bool compares by value. Setting true when the field is already
                    // true raises nothing, while setting false then raises exactly once with
                    // "m_CodecG711".
                    if ((this.m_CodecG711Field.Equals(value) != true)) {
                        this.m_CodecG711Field = value;
                        this.RaisePropertyChanged("m_CodecG711");
                    }
                }
            }
            
            /// <summary>
            /// Same compare, assign and raise pattern; it does not touch m_CodecG711 or its flag.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_A_law {
                get {
                    return this.m_CodecG711_A_lawField;
                }
                set {
                    if ((this.m_CodecG711_A_lawField.Equals(value) != true)) {
                        this.m_CodecG711_A_lawField = value;
                        this.RaisePropertyChanged("m_CodecG711_A_law");
                    }
                }
            }
            
            /// <summary>
            /// Setting this flag does not change m_CodecG711_A_law and raises only under its own
            /// name. A caller marking the value absent must set the flag itself.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_A_law_Is_Null {
                get {
                    return this.m_CodecG711_A_law_Is_NullField;
                }
                set {
                    if ((this.m_CodecG711_A_law_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG711_A_law_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG711_A_law_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Flag setter. Assigning m_CodecG711 never clears it, so a stale true flag persists
            /// until it is set to false explicitly.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG711_Is_Null {
                get {
                    return this.m_CodecG711_Is_NullField;
                }
                set {
                    if ((this.m_CodecG711_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG711_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG711_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Bool value property; the event fires only on a real change of value.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG722 {
                get {
                    return this.m_CodecG722Field;
                }
                set {
                    if ((this.m_CodecG722Field.Equals(value) != true)) {
                        this.m_CodecG722Field = value;
                        this.RaisePropertyChanged("m_CodecG722");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG722_Is_Null {
                get {
                    return this.m_CodecG722_Is_NullField;
                }
                set {
                    if ((this.m_CodecG722_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG722_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG722_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Bool value property with the same value comparison.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG729 {
                get {
                    return this.m_CodecG729Field;
                }
                set {
                    if ((this.m_CodecG729Field.Equals(value) != true)) {
                        this.m_CodecG729Field = value;
                        this.RaisePropertyChanged("m_CodecG729");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecG729_Is_Null {
                get {
                    return this.m_CodecG729_Is_NullField;
                }
                set {
                    if ((this.m_CodecG729_Is_NullField.Equals(value) != true)) {
                        this.m_CodecG729_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecG729_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Short comparison by value, so reassigning the same number raises nothing.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public short m_CodecPreferenceMode {
                get {
                    return this.m_CodecPreferenceModeField;
                }
                set {
                    if ((this.m_CodecPreferenceModeField.Equals(value) != true)) {
                        this.m_CodecPreferenceModeField = value;
                        this.RaisePropertyChanged("m_CodecPreferenceMode");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecPreferenceMode_Is_Null {
                get {
                    return this.m_CodecPreferenceMode_Is_NullField;
                }
                set {
                    if ((this.m_CodecPreferenceMode_Is_NullField.Equals(value) != true)) {
                        this.m_CodecPreferenceMode_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecPreferenceMode_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Bool value property paired with the flag that follows.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecT38 {
                get {
                    return this.m_CodecT38Field;
                }
                set {
                    if ((this.m_CodecT38Field.Equals(value) != true)) {
                        this.m_CodecT38Field = value;
                        this.RaisePropertyChanged("m_CodecT38");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecT38_Is_Null {
                get {
                    return this.m_CodecT38_Is_NullField;
                }
                set {
                    if ((this.m_CodecT38_Is_NullField.Equals(value) != true)) {
                        this.m_CodecT38_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecT38_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Bool value property paired with the flag that follows.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecTransparent {
                get {
                    return this.m_CodecTransparentField;
                }
                set {
                    if ((this.m_CodecTransparentField.Equals(value) != true)) {
                        this.m_CodecTransparentField = value;
                        this.RaisePropertyChanged("m_CodecTransparent");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_CodecTransparent_Is_Null {
                get {
                    return this.m_CodecTransparent_Is_NullField;
                }
                set {
                    if ((this.m_CodecTransparent_Is_NullField.Equals(value) != true)) {
                        this.m_CodecTransparent_Is_NullField = value;
                        this.RaisePropertyChanged("m_CodecTransparent_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Guid is compared by value. A separately built Guid with the same value is equal and
            /// raises nothing.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public System.Guid m_DataRowId {
                get {
                    return this.m_DataRowIdField;
                }
                set {
                    // Uses Equals, not reference identity, because Guid is a struct.
                    if ((this.m_DataRowIdField.Equals(value) != true)) {
                        this.m_DataRowIdField = value;
                        this.RaisePropertyChanged("m_DataRowId");
                    }
                }
            }
            
            /// <summary>
            /// String property. Its setter compares by reference, unlike the value-type setters
            /// around it.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Description {
                get {
                    return this.m_DescriptionField;
                }
                set {
                    // Strings are compared by reference, not content. Equal text built separately,
                    // for example parsed from two messages, counts as different and raises a
                    // notification although nothing visible changed. The same instance, or null
                    // replacing null, raises nothing.
                    if ((object.ReferenceEquals(this.m_DescriptionField, value) != true)) {
                        this.m_DescriptionField = value;
                        this.RaisePropertyChanged("m_Description");
                    }
                }
            }
            
            /// <summary>
            /// Flag setter; it leaves m_Description as it is.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Description_Is_Null {
                get {
                    return this.m_Description_Is_NullField;
                }
                set {
                    if ((this.m_Description_Is_NullField.Equals(value) != true)) {
                        this.m_Description_Is_NullField = value;
                        this.RaisePropertyChanged("m_Description_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Bool value property, compared by value.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Enabled {
                get {
                    return this.m_EnabledField;
                }
                set {
                    if ((this.m_EnabledField.Equals(value) != true)) {
                        this.m_EnabledField = value;
                        this.RaisePropertyChanged("m_Enabled");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Enabled_Is_Null {
                get {
                    return this.m_Enabled_Is_NullField;
                }
                set {
                    if ((this.m_Enabled_Is_NullField.Equals(value) != true)) {
                        this.m_Enabled_Is_NullField = value;
                        this.RaisePropertyChanged("m_Enabled_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// String property with the same reference rule as m_Description.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Host {
                get {
                    return this.m_HostField;
                }
                set {
                    // Reference comparison: setting equal text from a new instance still raises.
                    if ((object.ReferenceEquals(this.m_HostField, value) != true)) {
                        this.m_HostField = value;
                        this.RaisePropertyChanged("m_Host");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Host_Is_Null {
                get {
                    return this.m_Host_Is_NullField;
                }
                set {
                    if ((this.m_Host_Is_NullField.Equals(value) != true)) {
                        this.m_Host_Is_NullField = value;
                        this.RaisePropertyChanged("m_Host_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Int value property. A negative number is stored and sent without objection.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxCalls {
                get {
                    return this.m_MaxCallsField;
                }
                set {
                    // Int Equals compares by value, so assigning the current number raises
                    // nothing.
                    if ((this.m_MaxCallsField.Equals(value) != true)) {
                        this.m_MaxCallsField = value;
                        this.RaisePropertyChanged("m_MaxCalls");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxCalls_Is_Null {
                get {
                    return this.m_MaxCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxCalls_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Int value property for the incoming limit, compared by value.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxIncommingCalls {
                get {
                    return this.m_MaxIncommingCallsField;
                }
                set {
                    if ((this.m_MaxIncommingCallsField.Equals(value) != true)) {
                        this.m_MaxIncommingCallsField = value;
                        this.RaisePropertyChanged("m_MaxIncommingCalls");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxIncommingCalls_Is_Null {
                get {
                    return this.m_MaxIncommingCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxIncommingCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxIncommingCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxIncommingCalls_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Int value property for the outgoing limit, compared by value.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_MaxOutgoingCalls {
                get {
                    return this.m_MaxOutgoingCallsField;
                }
                set {
                    if ((this.m_MaxOutgoingCallsField.Equals(value) != true)) {
                        this.m_MaxOutgoingCallsField = value;
                        this.RaisePropertyChanged("m_MaxOutgoingCalls");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MaxOutgoingCalls_Is_Null {
                get {
                    return this.m_MaxOutgoingCalls_Is_NullField;
                }
                set {
                    if ((this.m_MaxOutgoingCalls_Is_NullField.Equals(value) != true)) {
                        this.m_MaxOutgoingCalls_Is_NullField = value;
                        this.RaisePropertyChanged("m_MaxOutgoingCalls_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Short value property, compared by value.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public short m_MediaEncryptionType {
                get {
                    return this.m_MediaEncryptionTypeField;
                }
                set {
                    if ((this.m_MediaEncryptionTypeField.Equals(value) != true)) {
                        this.m_MediaEncryptionTypeField = value;
                        this.RaisePropertyChanged("m_MediaEncryptionType");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_MediaEncryptionType_Is_Null {
                get {
                    return this.m_MediaEncryptionType_Is_NullField;
                }
                set {
                    if ((this.m_MediaEncryptionType_Is_NullField.Equals(value) != true)) {
                        this.m_MediaEncryptionType_Is_NullField = value;
                        this.RaisePropertyChanged("m_MediaEncryptionType_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// String property, compared by reference.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_Name {
                get {
                    return this.m_NameField;
                }
                set {
                    // Only a different reference triggers assignment and notification; contents
                    // are not inspected.
                    if ((object.ReferenceEquals(this.m_NameField, value) != true)) {
                        this.m_NameField = value;
                        this.RaisePropertyChanged("m_Name");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_Name_Is_Null {
                get {
                    return this.m_Name_Is_NullField;
                }
                set {
                    if ((this.m_Name_Is_NullField.Equals(value) != true)) {
                        this.m_Name_Is_NullField = value;
                        this.RaisePropertyChanged("m_Name_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Bool value property, paired with its flag below.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NoSupportOfInitialInvitesWithG711AndT38 {
                get {
                    return this.m_NoSupportOfInitialInvitesWithG711AndT38Field;
                }
                set {
                    if ((this.m_NoSupportOfInitialInvitesWithG711AndT38Field.Equals(value) != true)) {
                        this.m_NoSupportOfInitialInvitesWithG711AndT38Field = value;
                        this.RaisePropertyChanged("m_NoSupportOfInitialInvitesWithG711AndT38");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null {
                get {
                    return this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField;
                }
                set {
                    if ((this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField.Equals(value) != true)) {
                        this.m_NoSupportOfInitialInvitesWithG711AndT38_Is_NullField = value;
                        this.RaisePropertyChanged("m_NoSupportOfInitialInvitesWithG711AndT38_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Byte value property; the caller must narrow any wider value before assigning it.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public byte m_NonMatchingNumberBehavior {
                get {
                    return this.m_NonMatchingNumberBehaviorField;
                }
                set {
                    // Byte Equals compares by value.
                    if ((this.m_NonMatchingNumberBehaviorField.Equals(value) != true)) {
                        this.m_NonMatchingNumberBehaviorField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberBehavior");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NonMatchingNumberBehavior_Is_Null {
                get {
                    return this.m_NonMatchingNumberBehavior_Is_NullField;
                }
                set {
                    if ((this.m_NonMatchingNumberBehavior_Is_NullField.Equals(value) != true)) {
                        this.m_NonMatchingNumberBehavior_Is_NullField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberBehavior_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// String property, compared by reference like the other strings.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public string m_NonMatchingNumberCallingNumber {
                get {
                    return this.m_NonMatchingNumberCallingNumberField;
                }
                set {
                    // A new string instance with the same digits still raises a notification.
                    if ((object.ReferenceEquals(this.m_NonMatchingNumberCallingNumberField, value) != true)) {
                        this.m_NonMatchingNumberCallingNumberField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberCallingNumber");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_NonMatchingNumberCallingNumber_Is_Null {
                get {
                    return this.m_NonMatchingNumberCallingNumber_Is_NullField;
                }
                set {
                    if ((this.m_NonMatchingNumberCallingNumber_Is_NullField.Equals(value) != true)) {
                        this.m_NonMatchingNumberCallingNumber_Is_NullField = value;
                        this.RaisePropertyChanged("m_NonMatchingNumberCallingNumber_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Int property for the bundle id. It is compared by value, and nothing here checks it
            /// against any other entry.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortBundleID {
                get {
                    return this.m_PortBundleIDField;
                }
                set {
                    if ((this.m_PortBundleIDField.Equals(value) != true)) {
                        this.m_PortBundleIDField = value;
                        this.RaisePropertyChanged("m_PortBundleID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortBundleID_Is_Null {
                get {
                    return this.m_PortBundleID_Is_NullField;
                }
                set {
                    if ((this.m_PortBundleID_Is_NullField.Equals(value) != true)) {
                        this.m_PortBundleID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortBundleID_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Int property for the port id, compared by value. Duplicates across entries are not
            /// detected here.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_PortID {
                get {
                    return this.m_PortIDField;
                }
                set {
                    if ((this.m_PortIDField.Equals(value) != true)) {
                        this.m_PortIDField = value;
                        this.RaisePropertyChanged("m_PortID");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_PortID_Is_Null {
                get {
                    return this.m_PortID_Is_NullField;
                }
                set {
                    if ((this.m_PortID_Is_NullField.Equals(value) != true)) {
                        this.m_PortID_Is_NullField = value;
                        this.RaisePropertyChanged("m_PortID_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Int value property, compared by value.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SiteConnectionType {
                get {
                    return this.m_SiteConnectionTypeField;
                }
                set {
                    if ((this.m_SiteConnectionTypeField.Equals(value) != true)) {
                        this.m_SiteConnectionTypeField = value;
                        this.RaisePropertyChanged("m_SiteConnectionType");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SiteConnectionType_Is_Null {
                get {
                    return this.m_SiteConnectionType_Is_NullField;
                }
                set {
                    if ((this.m_SiteConnectionType_Is_NullField.Equals(value) != true)) {
                        this.m_SiteConnectionType_Is_NullField = value;
                        this.RaisePropertyChanged("m_SiteConnectionType_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Bool value property, paired with its flag below.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SupportsFaxmethod3 {
                get {
                    return this.m_SupportsFaxmethod3Field;
                }
                set {
                    if ((this.m_SupportsFaxmethod3Field.Equals(value) != true)) {
                        this.m_SupportsFaxmethod3Field = value;
                        this.RaisePropertyChanged("m_SupportsFaxmethod3");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SupportsFaxmethod3_Is_Null {
                get {
                    return this.m_SupportsFaxmethod3_Is_NullField;
                }
                set {
                    if ((this.m_SupportsFaxmethod3_Is_NullField.Equals(value) != true)) {
                        this.m_SupportsFaxmethod3_Is_NullField = value;
                        this.RaisePropertyChanged("m_SupportsFaxmethod3_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Int value property, compared by value.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_SyncDataType {
                get {
                    return this.m_SyncDataTypeField;
                }
                set {
                    if ((this.m_SyncDataTypeField.Equals(value) != true)) {
                        this.m_SyncDataTypeField = value;
                        this.RaisePropertyChanged("m_SyncDataType");
                    }
                }
            }
            
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_SyncDataType_Is_Null {
                get {
                    return this.m_SyncDataType_Is_NullField;
                }
                set {
                    if ((this.m_SyncDataType_Is_NullField.Equals(value) != true)) {
                        this.m_SyncDataType_Is_NullField = value;
                        this.RaisePropertyChanged("m_SyncDataType_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Object-typed property with no companion flag.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public TPortNumberRangeEnum m_TPortNumberRangeEnum {
                get {
                    return this.m_TPortNumberRangeEnumField;
                }
                set {
                    // Reference comparison: a different instance raises even when its contents are
                    // equal. Mutating the current instance raises nothing on this entry.
                    if ((object.ReferenceEquals(this.m_TPortNumberRangeEnumField, value) != true)) {
                        this.m_TPortNumberRangeEnumField = value;
                        this.RaisePropertyChanged("m_TPortNumberRangeEnum");
                    }
                }
            }
            
            /// <summary>
            /// Object-typed property, following the same reference rule as m_TPortNumberRangeEnum.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public TPortParameterEnum m_TPortParameterEnum {
                get {
                    return this.m_TPortParameterEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPortParameterEnumField, value) != true)) {
                        this.m_TPortParameterEnumField = value;
                        this.RaisePropertyChanged("m_TPortParameterEnum");
                    }
                }
            }
            
            /// <summary>
            /// Object-typed property, following the same reference rule.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public TPublishedItemEnum m_TPublishedItemEnum {
                get {
                    return this.m_TPublishedItemEnumField;
                }
                set {
                    if ((object.ReferenceEquals(this.m_TPublishedItemEnumField, value) != true)) {
                        this.m_TPublishedItemEnumField = value;
                        this.RaisePropertyChanged("m_TPublishedItemEnum");
                    }
                }
            }
            
            /// <summary>
            /// Int value property, compared by value.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public int m_TransportDataType {
                get {
                    return this.m_TransportDataTypeField;
                }
                set {
                    if ((this.m_TransportDataTypeField.Equals(value) != true)) {
                        this.m_TransportDataTypeField = value;
                        this.RaisePropertyChanged("m_TransportDataType");
                    }
                }
            }
            
            /// <summary>
            /// Last flag property; like every other flag, it is independent of its value.
            /// </summary>
            [global::System.Runtime.Serialization.DataMemberAttribute()]
            public bool m_TransportDataType_Is_Null {
                get {
                    return this.m_TransportDataType_Is_NullField;
                }
                set {
                    if ((this.m_TransportDataType_Is_NullField.Equals(value) != true)) {
                        this.m_TransportDataType_Is_NullField = value;
                        this.RaisePropertyChanged("m_TransportDataType_Is_Null");
                    }
                }
            }
            
            /// <summary>
            /// Raised by every setter through RaisePropertyChanged. Attached handlers run
            /// synchronously on the thread that made the assignment.
            /// </summary>
            public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            /// <summary>
            /// Protected, so derived types can raise notifications too. The name is passed on as
            /// given, with no check that it matches a real property.
            /// </summary>
            protected void RaisePropertyChanged(string propertyName) {
                // Reading the event once into a local means that a handler removed on another
                // thread between the check and the call cannot turn the call into a null
                // invocation.
                global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
                // With no subscribers the delegate is null, and the method does nothing.
                if ((propertyChanged != null)) {
                    // Sends this entry as sender with a fresh argument object on each call. A
                    // handler's exception propagates to the setter after the field has already
                    // taken its new value, so the change is not undone.
                    propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
        }
    }
}
