// Example of Office's part (outside code): the desktop client stand-in loads the presence add-in,
// then this program calls the add-in as Office does and changes the contact's presence.
// Usage: OfficeUcExample.exe <add-in dll> <own address> <contact address> <contact number>
using System;
using System.Runtime.InteropServices;
using ClientHost;
using Microsoft.Office.Uc;
using Microsoft.Win32;

namespace OfficeUcExample
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var lineManager = new LineManager(2) { OwnEmailAddress = args[1] };
            lineManager.PresenceUsers.Add(new PresenceUser { UserId = 1, Email = args[1], Name = "Me", Status = 1 });
            lineManager.PresenceUsers.Add(new PresenceUser { UserId = 2, Email = args[2], Number = args[3], Name = args[2], Status = 1 });

            // A 32-bit messaging client whose type library the add-in uses instead of registering its own.
            Registry.LocalMachine.CreateSubKey(@"Software\IM Providers\Lync").Close();
            using (var host = new Host(lineManager))
            {
                try
                {
                    host.LoadAddIns(args[0]);
                }
                catch (COMException ex)
                {
                    Console.WriteLine($"add-in Initialize: {ex.Message} 0x{ex.ErrorCode:X8} (Mono cannot publish COM classes)");
                }

                Console.WriteLine($"DefaultImApp = {Registry.CurrentUser.OpenSubKey(@"Software\IM Providers")?.GetValue("DefaultImApp")}");
                var integration = OfficeCalls.Connect();
                var client = OfficeCalls.Client(integration);
                var contact = OfficeCalls.Lookup(client, args[2]);
                Console.WriteLine($"lookup {args[2]}: {contact?.Uri ?? "not found"}");
                if (contact != null)
                {
                    contact.OnContactInformationChanged += (source, data) => Console.WriteLine($"changed: {string.Join(", ", data.ChangedContactInformation)} -> {OfficeCalls.Availability(source)}");
                    OfficeCalls.Subscribe(client, contact);
                    Console.WriteLine($"availability: {OfficeCalls.Availability(contact)}");
                    lineManager.SetPresence(args[2], 4, "out for lunch");
                    OfficeCalls.Call(integration, contact, args[3]);
                }

                new IpPbx.Client.Office.Uc.PlugIn().UnInitialize(0);
            }

            return 0;
        }
    }
}
