/*
 * Builds on ISelectableFileDP with per-user client preferences: get and set, skin files addressed
 * by Guid for preview or deletion, and ringtones listed as SelectableFile items.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IpPbx.Rest.Domain.UserDomain;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    public interface IClientPreferencesDP : ISelectableFileDP
    {
        ClientPreferences GetClientPreferences(int userId);

        void SetClientPreferences(int userId, ClientPreferences clientPreferences);

        Stream GetSkinPreviewByFileId(Guid fileId, int userId, string fileName);

        void DeleteSkinFile(int userId, Guid fileId);

        IEnumerable<SelectableFile> GetRingtones(int userId);
    }
}
