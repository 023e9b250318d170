/*
 * Contract for storing and serving firmware and logo files per device type or phone, chosen by
 * FirmwareFileType, plus the DCF firmware metadata list and a connectivity check.
 */
using System;
using System.Collections.Generic;
using IpPbx.Rest.Domain.ServiceProviderDomain;

namespace IpPbx.Rest.Domain.DataProviders.ServiceDataProviders
{
    public interface IFirmwaresDP
    {
        DomainList<FirmwareFileInfo> GetFirmwareFileInfoList(int page, int pageSize, FirmwareFileType type);
        bool DeleteFirmwareFile(string phoneId, FirmwareFileType type);

        /// <summary>
        /// Returns success as a bool and hands back both the full and the short file name through
        /// out parameters.
        /// </summary>
        bool GetFirmwareFile(string phoneId, FirmwareFileType type, out string fullFileNgame, out string filename);
        FirmwareReplacementInfo AddFirmwareFile(string deviceTypeId, bool infoOnly, string filename, byte[] data, bool enabled, FirmwareFileType type);
        /// <summary>
        /// Same as the byte-array overload, but names the content by a temporary file Guid instead
        /// of passing the data.
        /// </summary>
        FirmwareReplacementInfo AddFirmwareFile(string deviceTypeId, bool infoOnly, string filename, Guid tempFileGuid, bool enabled, FirmwareFileType type);

        bool GetFirmwareEnabled(string phoneId, FirmwareFileType type, out bool enabled);
        bool SetFirmwareEnabled(string phoneId, bool value, FirmwareFileType type);
        IEnumerable<DcfFirmwareInfo> GetDcfFirmwareInfo();
        bool SetDcfFirmwareInfo(IEnumerable<DcfFirmwareInfoUpdate> dcfFirmwareInfoUpdates);
        bool DeleteDcfFirmwareInfo(int id);
        bool CheckFisConnection();
    }
}
