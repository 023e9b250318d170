using TorroTia.Proxies.ComplexDataTypes;
using System.Globalization;

namespace TorveRia.Proxies.ComplexDataTypes
{
    #region SDateTimeFormatInfo class
    /// <summary>
    /// clone class for System.Globalization.DateTimeFormatInfo, which has no default cosntructor
    /// In contrast to System.Globalization.DateTimeFormatInfo this class is not serializable !
    /// </summary>
    public class SDateTimeFormatInfo
    {
        #region fields
        /// <summary>
        /// The reference handed to the constructor is kept rather than copied, so the properties
        /// always reflect its current values.
        /// </summary>
        private DateTimeFormatInfo _info;
        #endregion

        #region constructors
        /// <summary>
        /// Default constructor. Uses form CultureInfo::CurrentCulture::DateTimeFormat
        /// </summary>
        public SDateTimeFormatInfo()
            : this(CultureInfo.CurrentCulture.DateTimeFormat)
        {
        }

        /// <summary>
        /// Copies form a given internal instance
        /// </summary>
        /// <param name="info"></param>
        internal SDateTimeFormatInfo(DateTimeFormatInfo info)
        {
            // Nothing is checked here; a null info gets through construction and then every
            // property getter throws NullReferenceException. The default constructor stores the
            // current culture's format, so a later change of CurrentCulture on that thread does
            // not affect an instance that already exists.
            _info = info;
        }
        #endregion

        #region properties

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.FullDateTimePattern
        /// </summary>
        public string FullDateTimePattern { get { return _info.FullDateTimePattern; } }

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.LongDatePattern
        /// </summary>
        public string LongDatePattern { get { return _info.LongDatePattern; } }

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.LongTimePattern
        /// </summary>
        public string LongTimePattern { get { return _info.LongTimePattern; } }

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.MonthDayPattern
        /// </summary>
        public string MonthDayPattern { get { return _info.MonthDayPattern; } }

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.ShortDatePattern
        /// </summary>
        public string ShortDatePattern { get { return _info.ShortDatePattern; } }

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.ShortTimePattern
        /// </summary>
        public string ShortTimePattern { get { return _info.ShortTimePattern; } }

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.SortableDateTimePattern
        /// </summary>
        public string SortableDateTimePattern { get { return _info.SortableDateTimePattern; } }

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.UniversalSortableDateTimePattern
        /// </summary>
        public string UniversalSortableDateTimePattern { get { return _info.UniversalSortableDateTimePattern; } }

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.YearMonthPattern
        /// </summary>
        public string YearMonthPattern { get { return _info.YearMonthPattern; } }

        /// <summary>
        /// Clone for System.Globalization.DateTimeFormatInfo.NativeCalendarName
        /// </summary>
        public string NativeCalendarName { get { return _info.NativeCalendarName; } }
        #endregion
    }
    #endregion
}
