namespace OutlookAccessLib
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Restrings
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Restrings()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("IpPbx.Client.Plugin.Outlook.Core.ContactCache.Restrings", typeof(Restrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string IDS_AssistantTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_AssistantTelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_Business2TelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_Business2TelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_BusinessFaxNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_BusinessFaxNumber", resourceCulture);
            }
        }

        internal static string IDS_BusinessTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_BusinessTelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_CallbackTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_CallbackTelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_CarTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_CarTelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_CompanyMainTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_CompanyMainTelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_Email1Address
        {
            get
            {
                return ResourceManager.GetString("IDS_Email1Address", resourceCulture);
            }
        }

        internal static string IDS_Email2Address
        {
            get
            {
                return ResourceManager.GetString("IDS_Email2Address", resourceCulture);
            }
        }

        internal static string IDS_Email3Address
        {
            get
            {
                return ResourceManager.GetString("IDS_Email3Address", resourceCulture);
            }
        }

        internal static string IDS_Home2TelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_Home2TelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_HomeFaxNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_HomeFaxNumber", resourceCulture);
            }
        }

        internal static string IDS_HomeTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_HomeTelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_ISDNNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_ISDNNumber", resourceCulture);
            }
        }

        internal static string IDS_JournalBody
        {
            get
            {
                return ResourceManager.GetString("IDS_JournalBody", resourceCulture);
            }
        }

        internal static string IDS_JournalSubject
        {
            get
            {
                return ResourceManager.GetString("IDS_JournalSubject", resourceCulture);
            }
        }

        internal static string IDS_JournalSubjectOut
        {
            get
            {
                return ResourceManager.GetString("IDS_JournalSubjectOut", resourceCulture);
            }
        }

        internal static string IDS_MobileTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_MobileTelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_OtherFaxNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_OtherFaxNumber", resourceCulture);
            }
        }

        internal static string IDS_OtherTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_OtherTelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_PagerNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_PagerNumber", resourceCulture);
            }
        }

        internal static string IDS_PrimaryTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_PrimaryTelephoneNumber", resourceCulture);
            }
        }

        internal static string IDS_RadioTelephoneNumber
        {
            get
            {
                return ResourceManager.GetString("IDS_RadioTelephoneNumber", resourceCulture);
            }
        }
    }
}
