namespace IpPbx.Configuration.Model
{
    /// <summary>
    /// One member of a group as the group member view lists it.
    /// </summary>
    public class GroupMemberWebInfo
    {
    }
}
