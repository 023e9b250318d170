/*
 * Routes one user's phonebook change notifications into a ClientPhonebookManager. Each Notify
 * method converts the incoming WSCDS entry with ToPhonebook where needed and calls the matching
 * manager method. Those are SetUserStatus for status entries, SetUserData for user data, and
 * ReloadData or ReloadPersonalData for reload requests. Every method catches and logs its own
 * exceptions, so a failure never reaches the caller. Dispose clears the manager reference.
 * Notifications arriving after that fail on the null reference and are only logged.
 */
using System;
using TorveRia.Proxies.UserPhoneBook;
using TorveRia.WSCDS;


namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    internal class PhonebookSubscription : UserSubscription, IDisposable
    {
        /// <summary>
        /// Is true if the instance has been disposed
        /// </summary>
        private bool IsDisposed { get; set; }

        /// <summary>
        /// Set by the constructor and cleared by Dispose(true); every Notify method goes through
        /// this reference.
        /// </summary>
        private ClientPhonebookManager clientPhoneBookManager;


        /// <summary>
        /// The manager is not checked for null here. A null manager makes every later notification
        /// fail inside its try and get logged.
        /// </summary>
        internal PhonebookSubscription(ClientPhonebookManager clientPhoneBookManager, int userID)
            : base(userID, SubscriptionType.PhoneBook)
        {
            this.clientPhoneBookManager=clientPhoneBookManager;
        }


        internal void NotifyStatus(TChangeInfo info, TPBXPhonebookStatusEntry2 status)
        {
            try
            {
                // The status entry is converted to the phonebook form first, and info.Changed is
                // passed along with it.
                clientPhoneBookManager.SetUserStatus(status.ToPhonebook(), info.Changed);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("NotifyStatus", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }
        /// <summary>
        /// Same path as the overload above, but for the rich status entry type; both end in
        /// SetUserStatus.
        /// </summary>
        internal void NotifyStatus(TChangeInfo info, TPBXPhonebookRichStatusEntry status)
		{
			try
			{
				clientPhoneBookManager.SetUserStatus(status.ToPhonebook(),info.Changed);
			}
			catch (Exception ex)
			{
				ClassTrace.TraceError("NotifyStatus", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
			}
		}



        internal void NotifyReload(TChangeInfo info)
        {
            try
            {
                // Asks the manager for a data reload, passing false and null as the first two
                // arguments and the change info as the third.
                clientPhoneBookManager.ReloadData(false, null, info);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("NotifyReload", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }
        internal void NotifyReloadPersonal(TChangeInfo info)
        {
            try
            {
                // Only the personal data is reloaded here, with the change info passed through.
                clientPhoneBookManager.ReloadPersonalData(info);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("NotifyReloadPersonal", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }


        internal void NotifyData(TChangeInfo info, TPBXPhonebookUserEmailAddressData config)
        {
            try
            {
                // Unlike the TPBXPhonebookUserData overload below, this call also passes
                // info.Deleted to SetUserData.
                clientPhoneBookManager.SetUserData(config.ToPhonebook(), info.Changed, info.Deleted);
            }
            catch (Exception ex)
            {
                ClassTrace.TraceError("NotifyStatus", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
            }
        }
        internal void NotifyData(TChangeInfo info, TPBXPhonebookUserData config)
		{
			try
			{
				// Passes only info.Changed, with no deleted flag.
				clientPhoneBookManager.SetUserData(config.ToPhonebook(), info.Changed);
			}
			catch (Exception ex)
			{
				ClassTrace.TraceError("NotifyStatus", "Notify failed: {0}", ex.Message);
                if (ClassTrace.TraceSwitch.TraceInfo)
                {
                    ClassTrace.TraceException(ex, true);
                }
			}
		}


        #region IDisposable Members

        /// <summary>
        /// Runs the managed cleanup, then calls GC.SuppressFinalize so the runtime skips
        /// finalization for this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finally sets IsDisposed even if the cleanup throws, so a repeat call does nothing.
        /// With isDisposing false, only the flag changes.
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
        {
            try
            {
                if (IsDisposed == false)
                {
                    if (isDisposing)
                    {
                        clientPhoneBookManager = null;
                    }
                }
            }
            finally
            {
                IsDisposed = true;
            }
        }
       
        #endregion
    }
}
