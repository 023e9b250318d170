namespace IpPbx.Rest.Domain.ServiceProviderDomain.Syslog
{
    using System;

    /// <summary>
    /// Holds how often old syslog rows are deleted and when deletion starts.
    /// </summary>
    public class SysLogCleanupConfiguration
    {
        /// <summary>
        /// New configuration whether cleanup should be executed or not
        /// </summary>
        /// <param name="deletionInterval"></param>
        /// <param name="deleteStartPoint"></param>
        public SysLogCleanupConfiguration(int deletionInterval, DateTime deleteStartPoint)
        {
            // Values are stored as given; the interval is not range checked.
            _deletionInterval = deletionInterval;
            _deleteStartPoint = deleteStartPoint;
        }

        /// <summary>
        /// The current deletion interval of the database
        /// </summary>
        public int DeletionInterval
        {
            get
            {
                return _deletionInterval;
            }

            set
            {
                _deletionInterval = value;
            }
        }

        /// <summary>
        /// The current delete start point of the database
        /// </summary>
        public DateTime DeleteStartPoint
        {
            get
            {
                return _deleteStartPoint;
            }

            set
            {
                _deleteStartPoint = value;
            }
        }

        private int _deletionInterval;
        private DateTime _deleteStartPoint;
    }
}
