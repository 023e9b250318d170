using System;
using System.Collections.Generic;
using TorveRia.WSCDS;

namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
    #region extended events

    /// <summary>
    /// Delegate for events which receives signal relation changes.
    /// </summary>
    public delegate void OnSignalRelationChanged(object sender, SignalRelationEventArgs e);

    /// <summary>
    /// Signal relation event arguments.
    /// </summary>
    /// <remarks>
    /// The configuration data has been transferred via <see cref="SignalRelationConfig"/>
    /// </remarks> 
    public class SignalRelationEventArgs : CallbackEventArgs
    {
        /// <summary>
        /// Callback information
        /// </summary>
        private TSignalRelation config;

        /// <summary>
        /// Constructor
        /// </summary>
        public SignalRelationEventArgs()
            : base(SubscriptionType.SignalRelation, new TChangeInfo())

        {
            config = null;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        internal SignalRelationEventArgs(TChangeInfo Info, TSignalRelation config)
            : base(SubscriptionType.SignalRelation, Info)
        {
            // Stored by reference; SignalRelationConfig returns the same object.
            this.config = config;
        }

        /// <summary>
        /// The signal relation config data
        /// </summary>
        public TSignalRelation SignalRelationConfig
        {
            get
            {
                return config;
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

            // No relation, or a relation with no user (for example one set only by GroupID), gives
            // null instead of an instance, since there is no user to target.
            if (config == null)
                return null;
            if (!config.UserId.HasValue)
                return null;
            // Unlike the other transformations, this one keeps the original Created and Deleted
            // flags, so user-side receivers can still tell a new or removed relation.
            TChangeInfo chg = new TChangeInfo();
            chg.EntityID = config.UserId.Value;
            chg.Changed = base.ChangedAt.DateTime;
            chg.Created = Created;
            chg.Deleted = Deleted;
            // No table name is set here, so the constructor default applies.
            return new SignalRelationEventArgs(chg, config);
        }
    }
    #endregion
}
