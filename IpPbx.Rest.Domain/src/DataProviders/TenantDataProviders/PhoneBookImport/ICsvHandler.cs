using System.Collections.Generic;
using System.IO;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders.PhoneBookImport
{
    /// <summary>
    /// Parser of CSV files
    /// </summary>
    /// <typeparam name="T">Type of entries, under TenantDomain</typeparam>
    public interface ICsvHandler<T> 
    {
        /// <summary>
        /// Gets the imported entries back to the caller.
        /// </summary>
        /// <returns>The entries that were imported.</returns>
        IEnumerable<T> Read(Stream stream);

        /// <summary>
        /// Getting csv in Http response format file
        /// </summary>
        byte[] Write(IEnumerable<T> entries, PhoneBookExportDetails exportDetails);
    }
}
