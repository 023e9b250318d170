using System;
using System.Collections.Generic;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    #region extended events

    /// <summary>
    /// Membership event arguments.
    /// </summary>
    /// <remarks>
    /// The configuration data has been transferred via <see cref="MembershipConfig"/>
    /// </remarks> 
    public class MembershipEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Callback information
        /// </summary>
        private TMembership config;
        /// <summary>
        /// These three flags are passed through unchanged to the public properties and to
        /// GetUserTransformation.
        /// </summary>
        private bool groupOwner;
        private bool userOwner;
        private bool ownerDeleted;

        /// <summary>
        /// Constructor
        /// </summary>
        public MembershipEventArgs()
            : base(SubscriptionType.Membership, new TChangeInfo())
        {
            // The parameterless instance carries no membership and all three flags are false.
            config = null;
            groupOwner = false;
            userOwner = false;
            ownerDeleted = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal MembershipEventArgs(TChangeInfo Info, TMembership config, bool groupOwner, bool userOwner, bool ownerDeleted)
            : base(SubscriptionType.Membership, Info)
        {
            this.config = config;
            this.groupOwner = groupOwner;
            this.userOwner = userOwner;
            this.ownerDeleted = ownerDeleted;
        }

        /// <summary>
        /// The membership config data
        /// </summary>
        public TMembership MembershipConfig
        {
            get
            {
                return config;
            }
        }

        /// <summary>
        /// User/Client/... has been changed (not the owner!)
        /// </summary>
        public bool HasBeenChangedWithGroup
        {
            get
            {
                return this.groupOwner;
            }
        }

        /// <summary>
        /// Group/Client/... has been changed (not the owner!)
        /// </summary>
        public bool HasBeenChangedWithUser
        {
            get
            {
                return this.userOwner;
            }
        }

        /// <summary>
        /// Owner has been deleted in the database.
        /// </summary>
        public bool OwnerHasBeenDeleted
        {
            get
            {
                return this.ownerDeleted;
            }
        }
        /// <summary>
        /// Creates a short representation of the object for debugging purpose.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Type: {0}, ...", m_SubscriptionType);
        }

        /// <summary>
        /// Returns a new homogeneous instance targeted for User records.
        /// </summary>
        /// <remarks>
        /// A complete change info is created necessary in case of Targeted call backs by Subscriptions.List()
        /// </remarks>
        internal override CallbackEventArgs GetUserTransformation()
        {

            // Without membership data there is no UserID to target, so null is returned.
            if (config == null)
                return null;

            // Retargets the change to the member's UserID. Created and Deleted are forced false,
            // and OwnerHasBeenDeleted is the only deletion signal kept.
            TChangeInfo chg = new TChangeInfo();
            chg.EntityID = config.UserID;
            chg.Changed = base.ChangedAt.DateTime;
            chg.Created = false;
            chg.Deleted = false;

            CallbackEventArgs result = new MembershipEventArgs(chg, config, groupOwner, userOwner, ownerDeleted);
            // Set explicitly because the constructor leaves the table name at its default.
            result.TableName = "Users#Membership";
            return result;
        }
    }
    #endregion

}
