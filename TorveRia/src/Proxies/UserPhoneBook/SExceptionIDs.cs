using TorroTia.Exceptions;

namespace TorveRia
{
    /// <summary>Ids of the config-data exceptions; each is the number of its message in SMessageResources.</summary>
    internal enum SExceptionIDs
    {
        ID_EXC_CFG_NOT_NULL_VIOLATION = (int)SMessageResources.ConfigDataEntryNullValueValidation,
    }
}
