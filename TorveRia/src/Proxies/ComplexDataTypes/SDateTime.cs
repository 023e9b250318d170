/*
 * Wraps a System.DateTime together with the validity flag from SComplexBase, so an unset date can
 * be passed around as an object distinct from a real one. The parameterless constructor yields an
 * invalid instance, and every other constructor and static factory marks it valid. The flag is
 * checked only in the DateTime property, which throws SBaseException when it is false. Members
 * that read the field directly never throw for an invalid instance. Arithmetic with STimeSpan,
 * time-zone conversion and the static factories return new instances and leave this one unchanged.
 */
using System;
using TorroTia.Exceptions;


namespace TorveRia.Proxies.ComplexDataTypes
{
	public class SDateTime : SComplexBase
	{
		/// <summary>
		/// The wrapped value. It stays at default(DateTime), 1/1/0001 with Kind Unspecified, when
		/// the instance is created invalid.
		/// </summary>
		protected System.DateTime dateTime;

      /// <summary>
      /// Creates the invalid placeholder, so reading DateTime on it throws.
      /// </summary>
      public SDateTime() : base(false)
      {
      }
      /// <summary>
      /// DateTime.FromFileTime converts the file time to local time, so the stored value has Kind
      /// Local.
      /// </summary>
      public SDateTime(long fileTime) : base(true)
      {
        this.dateTime=System.DateTime.FromFileTime(fileTime);
      }
      public SDateTime(System.DateTime dateTime):base(true)
      {
        this.dateTime=dateTime;
      }
      public System.DateTime DateTime
      {
        get
        {
          if(!valid)
            throw new SBaseException("DateTime not valid");
          return this.dateTime;
        }
      }
      /// <summary>
      /// The parts are taken as local wall-clock time. An out-of-range part makes the DateTime
      /// constructor throw ArgumentOutOfRangeException.
      /// </summary>
      public SDateTime(int year,  int month, int day, int hour, int minute, int second, int millisecond):base(true)
      {
        this.dateTime=new System.DateTime(year,  month, day, hour, minute, second, millisecond,DateTimeKind.Local);
      }
      /// <summary>
      /// isUTC only chooses between Kind Utc and Kind Local. The parts are stored as given in both
      /// cases, with no conversion.
      /// </summary>
      public SDateTime(int year,  int month, int day, int hour, int minute, int second, int millisecond, bool isUTC):base(true)
      {
        if(isUTC)
          this.dateTime=new System.DateTime(year,  month, day, hour, minute, second, millisecond,DateTimeKind.Utc);
        else
          this.dateTime=new System.DateTime(year,  month, day, hour, minute, second, millisecond,DateTimeKind.Local);
      }

      /// <summary>
      /// Midnight at the start of the given day, with Kind Local.
      /// </summary>
      public SDateTime(int year,  int month, int day):base(true)
      {
        this.dateTime=new System.DateTime(year,  month, day,0,0,0,DateTimeKind.Local);
      }

      public SDateTime(int year,  int month, int day, bool isUTC):base(true)
      {
        if(isUTC)
          this.dateTime=new System.DateTime(year,  month, day,0,0,0,DateTimeKind.Utc);
        else
          this.dateTime=new System.DateTime(year,  month, day,0,0,0,DateTimeKind.Local);
      }

      /// <summary>
      /// DateTime.Parse uses the current culture and gives Kind Unspecified unless the string
      /// carries zone information. Unreadable text throws FormatException and null throws
      /// ArgumentNullException.
      /// </summary>
      public SDateTime(string dateString):base(true)
      {
        this.dateTime = System.DateTime.Parse(dateString);
      }

      /// <summary>
      /// These part getters read the field without the valid check, so an invalid instance reports
      /// the parts of 1/1/0001 00:00:00.000 instead of throwing.
      /// </summary>
      public int Year
      {
        get { return dateTime.Year; }
      }
      public int Month
      {
        get { return dateTime.Month; }
      }
      public int Day
      {
        get { return dateTime.Day; }
      }
      public int Hour
      {
        get { return dateTime.Hour; }
      }
      public int Minute
      {
        get { return dateTime.Minute; }
      }
      public int Second
      {
        get { return dateTime.Second; }
      }

      public int Millisecond
      {
        get { return dateTime.Millisecond; }
      }

      /// <summary>
      /// Formats with the current culture's general date and time pattern.
      /// </summary>
      public override string ToString()
      {
        return dateTime.ToString();
      }
      
      public string ToShortDateString()
      {
        return dateTime.ToShortDateString();
      }
      public string ToShortTimeString()
      {
        return dateTime.ToShortTimeString();
      }

      public string ToLongTimeString()
      {
        return dateTime.ToLongTimeString();
      }
      /// <summary>
      /// format goes straight to DateTime.ToString, so the standard and custom format strings
      /// apply, along with their FormatException on bad patterns.
      /// </summary>
      public string AsString(string format)
      {
        return dateTime.ToString(format);
      }

      /// <summary>
      /// Returns a new instance and leaves this one unchanged. A result before DateTime.MinValue
      /// throws ArgumentOutOfRangeException.
      /// </summary>
      public SDateTime Subtract(STimeSpan value)
      {
        return new SDateTime(this.dateTime.Subtract(value.TimeSpan));
      }


      /// <summary>
      /// value.TimeSpan is zero for an invalid STimeSpan, so adding one returns an equal date. A
      /// result past DateTime.MaxValue throws ArgumentOutOfRangeException.
      /// </summary>
      public SDateTime Add(STimeSpan value)
      {
        System.DateTime dt = dateTime.Add(value.TimeSpan);
        return new SDateTime(dt);
      }

      public long ToFileTime()
      {
        return dateTime.ToFileTime();
      }

      public long ToFileTimeUtc()
      {
        return dateTime.ToFileTimeUtc();
      }

      /// <summary>
      /// Both ends are inclusive: with start 10:00 and end 12:00, both 10:00 and 12:00 return true.
      /// start and this are read through the checked DateTime property, so either being invalid
      /// throws, while end is read from its field unchecked.
      /// </summary>
      public bool IsInTimeFrame(SDateTime start, SDateTime end)
      {
        return start.DateTime<= DateTime &&  this.dateTime<= end.dateTime;
      }

      public static SDateTime FromFileTime(long fileTime)
      {
        return new SDateTime(System.DateTime.FromFileTime(fileTime));
      }

      /// <summary>
      /// Each read builds a new instance with Kind Local.
      /// </summary>
      public static SDateTime Now
      {
        get
        {
          return new SDateTime(System.DateTime.Now);
        }
      }
      public static SDateTime Today
      {
        get
        {
          return new SDateTime(System.DateTime.Today);
        }
      }

      /// <summary>
      /// Converts the current local time to Kind Utc.
      /// </summary>
      public static SDateTime NowUTC
      {
        get
        {
          return new SDateTime(System.DateTime.Now.ToUniversalTime());
        }
      }

      /// <summary>
      /// Gives Kind Utc, unlike FromFileTime, which converts to local time.
      /// </summary>
      public static SDateTime FromFileTimeUtc(long fileTime)
      {
        return new SDateTime(System.DateTime.FromFileTimeUtc(fileTime));
      }
      public bool IsKindUnspecified()
      {
        return dateTime.Kind == DateTimeKind.Unspecified;
      }
      
      public bool IsKindLocal()
      {
        return dateTime.Kind == DateTimeKind.Local;
      }

      public bool IsKindUtc()
      {
        return dateTime.Kind == DateTimeKind.Utc;
      }
      /// <summary>
      /// The argument is read through its checked DateTime property. DateTime.CompareTo compares
      /// ticks only and ignores Kind, so 12:00 Local and 12:00 Utc compare equal, giving 0.
      /// </summary>
      public int CompareTo(SDateTime dateTime)
      {
        return this.dateTime.CompareTo(dateTime.DateTime);
      }
      /// <summary>
      /// DateTime.ToLocalTime leaves a Local value unchanged and treats an Unspecified value as
      /// UTC.
      /// </summary>
      public SDateTime ToLocalTime()
      {
        return new SDateTime(dateTime.ToLocalTime());
      }

      /// <summary>
      /// A Utc value stays as it is, and an Unspecified value is treated as local time.
      /// </summary>
      public SDateTime ToUniversalTime()
      {
        return new SDateTime(dateTime.ToUniversalTime());
      }

      /// <summary>
      /// These are methods rather than properties, and the results have Kind Unspecified.
      /// </summary>
      public static SDateTime MaxValue()
      {
        return new SDateTime(System.DateTime.MaxValue);
      }

      public static SDateTime MinValue()
      {
        return new SDateTime(System.DateTime.MinValue);
      }
    }
}
