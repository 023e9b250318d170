// Example of Office's part (outside code): what an Office application calls on the IM provider
// that the desktop client publishes. Office creates the provider by its class id; Mono has no COM
// class table, so the class is found among the assemblies loaded in this process.
using System;
using System.Linq;
using System.Threading;
using Microsoft.Office.Uc;

namespace OfficeUcExample
{
    public static class OfficeCalls
    {
        public const string Version = "15.0.0.0";

        public static readonly Guid ProviderClassId = new Guid("f8e55624-4c00-11d3-80bc-00105a653379");

        /// <summary>Creates the provider and asks it to accept this Office version.</summary>
        public static UCOfficeIntegration Connect(string version = Version)
        {
            var type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a => a.GetExportedTypes())
                .First(t => t.IsClass && t.GUID == ProviderClassId && typeof(UCOfficeIntegration).IsAssignableFrom(t));
            var integration = (UCOfficeIntegration)Activator.CreateInstance(type);
            if (integration.GetAuthenticationInfo(version) == null)
            {
                throw new NotSupportedException($"The IM provider refuses Office version {version}.");
            }

            return integration;
        }

        public static ILyncClient Client(UCOfficeIntegration integration) => (ILyncClient)integration.GetInterface(Version, OIInterface.oiInterfaceILyncClient);

        /// <summary>Looks a contact up by address or number; null when the provider does not know it.</summary>
        public static Contact Lookup(ILyncClient client, string address)
        {
            var callback = new LookupCallback();
            client.ContactManager.Lookup(address, callback, null);
            if (!callback.Done.Wait(TimeSpan.FromSeconds(10)))
            {
                throw new TimeoutException($"No lookup result for {address}.");
            }

            return callback.Result as Contact;
        }

        public static ContactSubscription Subscribe(ILyncClient client, Contact contact)
        {
            var subscription = client.ContactManager.CreateSubscription();
            subscription.AddContact(contact);
            subscription.Subscribe(ContactSubscriptionRefreshRate.ucSubscriptionFreshnessHigh, new[] { ContactInformationType.ucPresenceAvailability });
            return subscription;
        }

        public static ContactAvailability Availability(Contact contact) => (ContactAvailability)contact.GetContactInformation(ContactInformationType.ucPresenceAvailability);

        /// <summary>Starts an audio conversation with the contact, the number given as context.</summary>
        public static void Call(UCOfficeIntegration integration, Contact contact, string number)
        {
            var automation = (IAutomation)integration.GetInterface(Version, OIInterface.oiInterfaceIAutomation);
            automation.StartConversation(AutomationModalities.uiaConversationModeAudio, new[] { contact.Uri }, new AutomationModalitySettings[0], new object[] { number });
        }

        private sealed class LookupCallback : _IContactsAndGroupsCallback
        {
            public ManualResetEventSlim Done { get; } = new ManualResetEventSlim();

            public object Result { get; private set; }

            public void OnLookup(ContactManager _source, object _lookupResult, AsynchronousOperation _asyncOperation)
            {
                Result = _asyncOperation.StatusCode == 0 ? _lookupResult : null;
                Done.Set();
            }
        }
    }
}
