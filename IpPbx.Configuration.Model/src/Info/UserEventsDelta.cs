using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using IpPbx.Configuration.Model.Entities;

namespace IpPbx.Configuration.Model.Info
{
    /// <summary>
    /// State needed to continue the calendar sync of one user incrementally.
    /// </summary>
    public class UserEventsDelta
    {
        /// <summary>
        ///     The next link of an incremantal ontact sync or null, if a full sync is running.
        /// </summary>
        public string DeltaLink { get; set; } = null;

        /// <summary>
        ///     The point in time or the data range that is loaded as basis for the synchronization
        /// </summary>
        public DateTimeOffset StartDate { get; set; }

        /// <summary>
        ///     The timestamp of the last successful sync
        /// </summary>
        public DateTimeOffset LastSyncAt { get; set; }

        /// <summary>
        ///     The the oid of this user's office 365 profile
        /// </summary>
        public string UserOid { get; set; }
    }

    /// <summary>
    /// One calendar event as read from the source, including removals and cancellations.
    /// </summary>
    public class UserEvent
    {
        /// <summary>
        /// Defaults to EventType.None until the source sets a type.
        /// </summary>
        public EventType Type { get; set; } = EventType.None;

        /// <summary>
        /// One flag covers both removal and cancellation, so the two cannot be told apart here.
        /// </summary>
        public bool IsRemovedOrCancelled { get; set; }

        /// <summary>
        ///     Date of event begin
        /// </summary>
        public DateTimeOffset StartDate { get; set; }
        /// <summary>
        ///     Date of event end
        /// </summary>
        public DateTimeOffset EndDate { get; set; }
        /// <summary>
        ///     The event's subject
        /// </summary>
        public string Subject { get; set; }


        /// <summary>
        ///     The unique ID of the event in Office 365.
        /// </summary>
        public string Id { get; set; }


        /// <summary>
        ///     Shows the state the user is in during the event (Busy, Free, Away)
        /// </summary>
        public ShowAs ShowAs { get; set; }


        /// <summary>
        ///     Shows the visibility level of the event
        /// </summary>
        public Sensitivity Sensitivity { get; set; }


        /// <summary>
        ///     The id of this object's series master
        /// </summary>
        public string SeriesMasterId { get; set; } = null;
    }

    /// <summary>
    /// One batch of calendar events. When FullSync is set, the delta store is reset before the
    /// events are applied.
    /// </summary>
    public class UserEvents
    {
        /// <summary>
        /// indicates whether a full sync is required (reset of the delta store) 
        /// </summary>
        public bool FullSync { get; set; } = false;

        /// <summary>
        ///     The infotmation that are required for the next delta query or incremental sync
        /// </summary>
        public UserEventsDelta DeltaQuery { get; set; }

        /// <summary>
        /// Not initialized here; it stays null unless assigned.
        /// </summary>
        public List<UserEvent> Events { get; set; }
    }
}
