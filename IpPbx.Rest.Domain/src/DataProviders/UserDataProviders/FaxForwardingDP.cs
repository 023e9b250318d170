/*
 * Converts a user's fax forwarding entries on the fax server to and from a
 * FaxForwardingConfiguration. Each stored entry has a Type: 0 for the fax client, 1 for email,
 * where Address and Data hold the address and attachment type, and 2 for a printer, where they
 * hold the printer name and gateway name. Reading groups the entries by type, then gives each
 * printer an id by matching it against IPrinterDP's available printers. Writing builds the full
 * desired list of entries and compares it with the stored list, adding and deleting entries but
 * never editing one. Each operation opens its own fax server facade and disposes it at the end.
 */
using IpPbx.Rest.Domain.DataProviders.TenantDataProviders;
using IpPbx.Rest.Domain.UserDomain;
using System.Collections.Generic;
using System.Linq;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    internal class FaxForwardingDP : DataProvider, IFaxForwardingDP
    {
        /// <summary>
        /// Used only when reading, to look up printer ids.
        /// </summary>
        private readonly IPrinterDP _printersDP;

        /// <summary>
        /// Both the read and the write paths use these type codes, so changing one affects both
        /// directions.
        /// </summary>
        private const int FaxClientFaxForwarding = 0;
        private const int EmailFaxForwarding = 1;
        private const int PrinterFaxForwarding = 2;

        public FaxForwardingDP(DataProviderContext dpc, IPrinterDP printersDP)
            : base(dpc)
        {
            _printersDP = printersDP;
        }

        public FaxForwardingConfiguration GetFaxForwardingConfiguration(int userId)
        {
            // The fax server facade holds a session on the server until it is disposed.
            using (var faxServer = libManager.GetFaxServerFacade())
            {
                var faxForwardingEntries = faxServer.GetFaxForwardingsByUserId(userId);
                var faxForwardingConfig = new FaxForwardingConfiguration();

                foreach (var entry in faxForwardingEntries)
                {
                    AddEntryToConfiguration(entry, faxForwardingConfig);
                }

                PopulatePrinterIds(faxForwardingConfig);

                return faxForwardingConfig;
            }
        }

        /// <summary>
        /// An entry whose Type matches none of the three constants is skipped silently. Several fax
        /// client entries all set the same flag. Each email or printer entry becomes one list item,
        /// in the order the server returned them.
        /// </summary>
        private void AddEntryToConfiguration(IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo entry, FaxForwardingConfiguration faxForwardingConfig)
        {
            switch (entry.Type)
            {
                case FaxClientFaxForwarding:
                    faxForwardingConfig.EnableFaxClientForwarding = true;
                    break;
                case EmailFaxForwarding:
                    faxForwardingConfig.Emails.Add(new FaxForwardingEmail()
                    {
                        EmailAddress = entry.Address,
                        AttachmentType = entry.Data
                    });
                    break;
                case PrinterFaxForwarding:
                    faxForwardingConfig.Printers.Add(new FaxForwardingPrinter()
                    {
                        PrinterName = entry.Address,
                        GatewayName = entry.Data
                    });
                    break;
            }
        }

        /// <summary>
        /// The available printers are fetched only if at least one printer is configured. A match
        /// needs both the name and the gateway to be equal. Example: with two configured printers,
        /// where the first matches an available printer with id 5 and the second matches none, they
        /// get 5 and 32767. A third unmatched printer would get 32766.
        /// </summary>
        private void PopulatePrinterIds(FaxForwardingConfiguration faxForwardingConfig)
        {
            if (faxForwardingConfig.Printers.Count > 0)
            {
                const int unknownPrinterStartId = 32767;
                var nextUnknownPrinterId = unknownPrinterStartId;
                var avaliablePrinters = _printersDP.GetAvailablePrinters();
                foreach (var printer in faxForwardingConfig.Printers)
                {
                    var avaliablePrinter = avaliablePrinters.FirstOrDefault(p => p.PrinterName == printer.PrinterName && p.GatewayName == printer.GatewayName);
                    if (avaliablePrinter != null)
                    {
                        printer.PrinterId = avaliablePrinter.PrinterId; // Printer with same name and gateway available
                    }
                    else
                    {
                        printer.PrinterId = nextUnknownPrinterId--; // Unknown printer
                    }
                }
            }
        }

        /// <summary>
        /// Two entries are the same only if user id, type, address and data all match. Changing an
        /// email's attachment type therefore adds a new entry and deletes the old one. Matching
        /// entries are left alone. PrinterId plays no part, so printers are identified by name and
        /// gateway only. Both queries are lazy, and each is turned into a list just before its
        /// loop. All additions happen before any deletion.
        /// </summary>
        public void UpdateFaxForwardingConfiguration(int userId, FaxForwardingConfiguration faxForwardingConfig)
        {
            using (var faxServer = libManager.GetFaxServerFacade())
            {
                var currentEntries = faxServer.GetFaxForwardingsByUserId(userId);
                var updatedEntries = GetFaxForwardingEntries(userId, faxForwardingConfig);
                var entriesToAdd = updatedEntries.Where(ffe => !currentEntries.Any(ce => IsSameFaxForwardingEntry(ffe, ce)));
                var entriesToDelete = currentEntries.Where(ce => !updatedEntries.Any(ffe => IsSameFaxForwardingEntry(ffe, ce)));

                foreach (var entry in entriesToAdd.ToList())
                {
                    faxServer.AddFaxForwardingEntry(entry);
                }

                foreach (var entry in entriesToDelete.ToList())
                {
                    faxServer.DeleteFaxForwardingEntry(entry.FaxForwardingId);
                }
            }
        }

        /// <summary>
        /// The fax client entry comes first if it is enabled, then one entry per email, then one
        /// per printer. FaxForwardingId is not set on these entries.
        /// </summary>
        private ICollection<IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo> GetFaxForwardingEntries(int userId, FaxForwardingConfiguration faxForwardingConfig)
        {
            var faxForwardingEntries = new List<IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo>();

            if (faxForwardingConfig.EnableFaxClientForwarding)
            {
                faxForwardingEntries.Add(GetFaxClientFaxForwardingEntry(userId));
            }

            foreach (var faxForwardingEmail in faxForwardingConfig.Emails)
            {
                faxForwardingEntries.Add(GetEmailFaxForwardingEntry(faxForwardingEmail, userId));
            }

            foreach (var faxForwardingPrinter in faxForwardingConfig.Printers)
            {
                faxForwardingEntries.Add(GetPrinterFaxForwardingEntry(faxForwardingPrinter, userId));
            }
            return faxForwardingEntries;
        }

        private IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo GetFaxClientFaxForwardingEntry(int userId)
        {
            return new IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo()
            {
                UserId = userId,
                Type = FaxClientFaxForwarding
            };
        }

        private IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo GetEmailFaxForwardingEntry(FaxForwardingEmail email, int userId)
        {
            return new IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo()
            {
                UserId = userId,
                Type = EmailFaxForwarding,
                Address = email.EmailAddress,
                Data = email.AttachmentType
            };
        }

        private IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo GetPrinterFaxForwardingEntry(FaxForwardingPrinter printer, int userId)
        {
            return new IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo()
            {
                UserId = userId,
                Type = PrinterFaxForwarding,
                Address = printer.PrinterName,
                Data = printer.GatewayName
            };
        }

        /// <summary>
        /// FaxForwardingId is left out of the comparison, since the entries built by
        /// GetFaxForwardingEntries never set it.
        /// </summary>
        private bool IsSameFaxForwardingEntry(IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo updatedEntry, IpPbx.Configuration.Model.Info.FaxForwardingEntryInfo currentEntry)
        {
            return updatedEntry.UserId == currentEntry.UserId &&
                updatedEntry.Type == currentEntry.Type &&
                updatedEntry.Address == currentEntry.Address &&
                updatedEntry.Data == currentEntry.Data;
        }
    }
}
