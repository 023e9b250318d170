namespace IpPbxOutlookAddin.PhoneDialer
{
    /// <summary>How far the dialer has resolved the person: not at all, without a number, or with at least one number.</summary>
    public enum PhoneDialerFormStatus
    {
        Unresolved,
        ResolvedWithoutNumber,
        ResolvedWithNumber
    }

    /// <summary>Which part of the dialer settings is written to the registry.</summary>
    public enum PhoneDialerSettingsSave
    {
        All,
        Position,
        ProjectCodes
    }
}
