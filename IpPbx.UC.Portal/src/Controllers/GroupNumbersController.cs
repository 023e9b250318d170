/*
 * Serves the group version of the shared number-mapping pages. The constructor turns the groups
 * service into the principal numbers service that the base class works with. Each override only
 * adds a GroupRW requirement and then delegates unchanged to the base implementation. So callers
 * with only GroupRO can still reach the inherited read actions but not these write actions.
 */
using System.Threading.Tasks;
using System.Web.Mvc;
using AutoMapper;
using IpPbx.UC.ManagementAPI.Services;
using IpPbx.UC.Portal.Controllers.Attributes.Security;
using IpPbx.UC.Portal.Models.Shared;

namespace IpPbx.UC.Portal.Controllers
{
    [VelvodexAuthorize]
    [AuthorizeRole("GroupRW", "GroupRO")]
    public class GroupNumbersController : BasePrincipalNumbersController
    {
        public GroupNumbersController(IGroupsService groupsService, INumbersService numbersService, IMapper mapper)
            : base(GetPrincipalNumbersService(groupsService), numbersService, mapper)
        {
        }
        /// <summary>
        /// This is static because it runs inside the base constructor call, where instance members
        /// are not yet usable. A null groups service yields a null numbers service here instead of
        /// a NullReferenceException.
        /// </summary>
        private static IPrincipalNumbersService GetPrincipalNumbersService(IGroupsService groupsService)
        {
            if (groupsService == null)
            {
                return null;
            }

            return groupsService.GetNumbersService();
        }

        /// <summary>
        /// This popup has no HttpPost, yet it still requires GroupRW because it opens the edit
        /// form.
        /// </summary>
        [AuthorizeRole("GroupRW")]
        public override Task<ActionResult> EditNumberPopup(int id, NumberMappingViewModel numberMapping)
        {
            return base.EditNumberPopup(id, numberMapping);
        }

        [HttpPost]
        [AuthorizeRole("GroupRW")]
        public override Task<ActionResult> EditNumber(EditNumberMappingViewModel model)
        {
            return base.EditNumber(model);
        }

        [HttpPost]
        [AuthorizeRole("GroupRW")]
        public override Task<ActionResult> DeleteNumber(int id, NumberMappingViewModel numberMapping)
        {
            return base.DeleteNumber(id, numberMapping);
        }

        [HttpPost]
        [AuthorizeRole("GroupRW")]
        public override Task<ActionResult> AddAlternativeNumber(int id, string internalNumber)
        {
            return base.AddAlternativeNumber(id, internalNumber);
        }

        [HttpPost]
        [AuthorizeRole("GroupRW")]
        public override Task<ActionResult> DeleteAlternativeNumber(int id, string internalNumber)
        {
            return base.DeleteAlternativeNumber(id, internalNumber);
        }
    }
}
