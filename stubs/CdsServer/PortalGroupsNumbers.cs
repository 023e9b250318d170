// Stand-in for the configuration server: what a group's and a user's numbers pages reach:
// a user's fax forwarding entries (the fax server facade, a duplex contract
// served over net.tcp), the fax server's printers, a public number by its id.
using System.Collections.Generic;
using System.Linq;
using IpPbx.Configuration.Model.Info;
using TorveRia.WSFaxServerConfig;
using PublicNumber = TorveRia.WSPublicNumber;

namespace CdsServer
{
    public partial class CdsStore
    {
        public readonly EntityTable<FaxForwardingEntryInfo> FaxForwardings = new EntityTable<FaxForwardingEntryInfo>("Fax forwarding", "FaxForwardingId", "Address", false);

        /// <summary>The fax server's configuration: one server, its printers added by the tests or an administrator.</summary>
        public TFaxServerConfigEnum FaxServerConfig = new TFaxServerConfigEnum
        {
            FaxServerConfigEntries = new[] { new TFaxServerConfigEnum.TFaxServerConfigEntry { m_ServerID = 1, m_TFaxPrinterEnum = new TFaxPrinterEnum { FaxPrintersEntries = new TFaxPrinterEnum.TFaxPrinterEntry[0] } } }
        };
    }

    [Serves(typeof(TorveRia.WSFaxServerFacade.IFaxServerFacade))]
    [Serves(typeof(IFaxServerConfigEnum))]
    public partial class AdminService
    {
        public FaxForwardingEntryInfo[] GetFaxForwardingsByUserId(int userId)
        {
            return m_Store.FaxForwardings.Where(f => f.UserId == userId);
        }

        public int AddFaxForwardingEntry(FaxForwardingEntryInfo entryInfo)
        {
            CdsCall.CheckOwnUser(entryInfo.UserId);
            m_Store.Users.Get(entryInfo.UserId);
            entryInfo.FaxForwardingId = 0;
            return m_Store.FaxForwardings.Save(entryInfo).FaxForwardingId;
        }

        public void DeleteFaxForwardingEntry(int faxForwardingId)
        {
            CdsCall.CheckOwnUser(m_Store.FaxForwardings.Get(faxForwardingId).UserId);
            m_Store.FaxForwardings.Delete(faxForwardingId);
        }

        /// <summary>The fax servers, with their printers and channels when asked for.</summary>
        public TFaxServerConfigEnum GetEnumNotForUpdate(bool IncludeChannels, bool IncludePrinters)
        {
            return new TFaxServerConfigEnum
            {
                FaxServerConfigEntries = m_Store.FaxServerConfig.FaxServerConfigEntries.Select(s =>
                {
                    TFaxServerConfigEnum.TFaxServerConfigEntry server = CdsStore.CopyMembers(s, new TFaxServerConfigEnum.TFaxServerConfigEntry());
                    server.m_TFaxPrinterEnum = IncludePrinters ? s.m_TFaxPrinterEnum : null;
                    server.m_TFaxChannelEnum = IncludeChannels ? s.m_TFaxChannelEnum : null;
                    return server;
                }).ToArray()
            };
        }
    }

    /// <summary>
    /// The public number contract's handler (InternalNumberService) has the internal numbers'
    /// getEnumByID of the same signature, so the public number's is served from the common part.
    /// </summary>
    public partial class CommonService
    {
        /// <summary>The public number of this id (none when no internal number has it).</summary>
        public PublicNumber.TPublicNumberEnum getEnumByID(int PublicNumberID)
        {
            return new PublicNumber.TPublicNumberEnum
            {
                PublicNumbersEntries = m_Store.InternalNumbers.Where(n => true).SelectMany(Services.PublicNumberEntriesOf).Where(p => p.m_PublicNumberID == PublicNumberID)
                    .Select(p => CdsStore.CopyMembers(p, new PublicNumber.TPublicNumberEnum.TPublicNumberEntry())).ToArray(),
                PublicNumbersDeletedEntries = new PublicNumber.TPublicNumberEnum.TPublicNumberEntry[0]
            };
        }
    }
}
