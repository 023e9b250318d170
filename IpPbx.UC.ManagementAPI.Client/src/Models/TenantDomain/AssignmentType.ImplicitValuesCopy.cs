namespace IpPbx.UC.ManagementAPI.Client.Models.TenantDomain
{
    /// <summary>
    /// describes to who the tags are assigned
    /// </summary>
    public enum AssignmentType
    {
        /// <summary>
        /// With no explicit values, None is 0 and is therefore the default for an unset field.
        /// </summary>
        None,    //to no one
        User,    //only to users
        Group,   //only to groups
        Both     //to users and groups
    }
}
