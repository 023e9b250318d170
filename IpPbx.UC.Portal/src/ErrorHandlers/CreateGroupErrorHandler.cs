/*
 * Supplies the group-specific messages for BaseUserGroupErrorHandler: a formatted unsuccessful
 * create message naming a group, and the resource text for a group name that already exists.
 */
using IpPbx.UC.ManagementAPI;

namespace IpPbx.UC.Portal.ErrorHandlers
{
    using Resources = IpPbx.UC.Portal.Resources.Resources;

    internal class CreateGroupErrorHandler : BaseUserGroupErrorHandler
    {
        protected override string DefaultCreateErrorMessage
        {
            get { return string.Format(Resources.Common_UnsuccessfullCreate, Resources.Groups_Group); }
        }

        protected override string NameConflictErrorMessage
        {
            get { return Resources.CreateGroup_Validation_NameAlreadyExists; }
        }
    }
}
