using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using TorveRia.Proxies.IppbxServer;

namespace TorveRia.WSIppbxServerFacade
{
    [Serializable]
    [DataContract(Name = "ProfileItem", Namespace = "http://schemas.datacontract.org/2004/07/SWConfigDataLib.Datamanager.IpPbxServer")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class ProfileItem : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;

        [OptionalField]
        private int ProfileItemIDField;

        [OptionalField]
        private int ProfileIDField;

        [OptionalField]
        private string CalledPartyField;

        [OptionalField]
        private bool DenyField;

        [OptionalField]
        private Nullable<int> PortBundleIDField;

        [OptionalField]
        private string PublicAccessPrefixField;

        [OptionalField]
        private int TenantIDField;

        public ProfileItem ApplyLocation(LocationEntry location)
        {
            return new ProfileItem()
            {
                CalledParty = ApplyLocation(CalledParty, location),
                Deny = Deny,
                PortBundleID = PortBundleID,
                PublicAccessPrefix = PublicAccessPrefix,
                ProfileItemID = ProfileItemID,
                ProfileID = ProfileID,
                TenantID = TenantID
            };
        }

        private string ApplyLocation(string number, LocationEntry entry)
        {
            string output = number.Replace("[AC]", entry.AreaCode);
            output = output.Replace("[ac]", entry.AreaCode);
            output = output.Replace("[AreaCode]", entry.AreaCode);
            output = output.Replace("[CC]", entry.CountryCode);
            output = output.Replace("[cc]", entry.CountryCode);
            output = output.Replace("[ContryCode]", entry.CountryCode);
            return output;
        }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionDataField;
            }
            set
            {
                extensionDataField = value;
            }
        }

        [DataMember]
        public int ProfileItemID
        {
            get
            {
                return ProfileItemIDField;
            }
            set
            {
                if (!ProfileItemIDField.Equals(value))
                {
                    ProfileItemIDField = value;
                    RaisePropertyChanged("ProfileItemID");
                }
            }
        }

        [DataMember(Order = 1)]
        public int ProfileID
        {
            get
            {
                return ProfileIDField;
            }
            set
            {
                if (!ProfileIDField.Equals(value))
                {
                    ProfileIDField = value;
                    RaisePropertyChanged("ProfileID");
                }
            }
        }

        [DataMember(Order = 2)]
        public string CalledParty
        {
            get
            {
                return CalledPartyField;
            }
            set
            {
                if (!object.ReferenceEquals(CalledPartyField, value))
                {
                    CalledPartyField = value;
                    RaisePropertyChanged("CalledParty");
                }
            }
        }

        [DataMember(Order = 3)]
        public bool Deny
        {
            get
            {
                return DenyField;
            }
            set
            {
                if (!DenyField.Equals(value))
                {
                    DenyField = value;
                    RaisePropertyChanged("Deny");
                }
            }
        }

        [DataMember(Order = 4)]
        public Nullable<int> PortBundleID
        {
            get
            {
                return PortBundleIDField;
            }
            set
            {
                if (!PortBundleIDField.Equals(value))
                {
                    PortBundleIDField = value;
                    RaisePropertyChanged("PortBundleID");
                }
            }
        }

        [DataMember(Order = 5)]
        public string PublicAccessPrefix
        {
            get
            {
                return PublicAccessPrefixField;
            }
            set
            {
                if (!object.ReferenceEquals(PublicAccessPrefixField, value))
                {
                    PublicAccessPrefixField = value;
                    RaisePropertyChanged("PublicAccessPrefix");
                }
            }
        }

        [DataMember(Order = 6)]
        public int TenantID
        {
            get
            {
                return TenantIDField;
            }
            set
            {
                if (!TenantIDField.Equals(value))
                {
                    TenantIDField = value;
                    RaisePropertyChanged("TenantID");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
