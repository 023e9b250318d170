using System.Collections.Generic;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    /// <summary>
    /// DECT systems are identified by an int id; a SARI is given only when a system is added.
    /// </summary>
    public interface IDectSystemsDP
    {
        /// <summary>
        /// Adds a new DECT System into the system with a given name and SARI.
        /// </summary>
        /// <param name="name">Name of the Dect system to be added</param>
        /// <param name="sari">SARI number of the Dect System to be added</param>
        DectSystem addDectSystem(string name, string sari);
        /// <summary>
        /// Deletes a DECT System from the system which is present at the given DECT System ID.
        /// </summary>
        /// <param name="dectSystemId">ID of the DECT System</param>
        DectSystem deleteDectSystem(int dectSystemId);
        /// <summary>
        /// Edits a DECT System from the system and returns the edited DECT System.
        /// </summary>
        /// <param name="dectSystem">The DECT System to be edited</param>
        DectSystem editDectSystem(DectSystem dectSystem);
        /// <summary>
        /// Gets the info for a DECT System from the service.
        /// </summary>
        /// <param name="dectSystemId">The ID of the DECT System to be returned</param>
        DectSystem getDectSystem(int dectSystemId);
        /// <summary>
        /// Gets all of the DECT Systems available in the service.
        /// </summary>
        List<DectSystem> getDectSystems();
    }
}
