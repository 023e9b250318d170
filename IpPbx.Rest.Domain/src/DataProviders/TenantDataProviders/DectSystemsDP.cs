/*
 * Passes DECT system create, read, update and delete requests straight through to DcfFacade and
 * returns whatever entity the facade hands back; only creation builds an entity of its own.
 */
using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;
using System.Linq;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    class DectSystemsDP : DataProvider, IDectSystemsDP
    {
        public DectSystemsDP(DataProviderContext dataProviderContext) : base(dataProviderContext)
        {
        }

        public DectSystem addDectSystem(string name, string sari)
        {
            // New systems always get IsSariRequired set to false; only Name and Sari come from the
            // caller.
            DectSystem entry = new DectSystem()
            {
                Name = name,
                Sari = sari,
                IsSariRequired = false
            };
            return DcfFacade.CreateDectSystem(entry);
        }

        public DectSystem deleteDectSystem(int dectSystemId)
        {
            return DcfFacade.DeleteDectSystem(dectSystemId);
        }

        public DectSystem editDectSystem(DectSystem dectSystem)
        {
            return DcfFacade.PutDectSystem(dectSystem);
        }

        public DectSystem getDectSystem(int dectSystemId)
        {
            return DcfFacade.GetDectSystem(dectSystemId);
        }     

        public List<DectSystem> getDectSystems()
        {
            // Turns the facade's sequence into a List, so callers get a concrete, indexable
            // result.
            return DcfFacade.GetDectSystems().ToList();
        }

    }
}
