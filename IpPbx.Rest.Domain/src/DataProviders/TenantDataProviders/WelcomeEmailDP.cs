/*
 * Sends a user's welcome mail through AdminFacade and turns any failure into a
 * WelcomeEmailException that names the user id; the caught exception is not passed on as an inner
 * exception.
 */
using System;
using IpPbx.Rest.Domain.Infrastructure;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    class WelcomeEmailDP : DataProvider, IWelcomeEmailDP
    {
        public WelcomeEmailDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public void SendWelcomeEmail(int userId)
        {
            try
            {
                AdminFacade.SendWelcomeMail(userId);
            }
            catch (Exception)
            {
                throw new WelcomeEmailException($"Could not send welcome email for user ID: {userId}");
            }
        }
    }
}
