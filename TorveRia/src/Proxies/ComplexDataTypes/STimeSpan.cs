/*
 * Wraps a System.TimeSpan with the validity flag from SComplexBase, so an unset duration is
 * distinct from a set one. Unlike SDateTime, no member here checks the flag, and an invalid
 * instance behaves exactly like TimeSpan.Zero. The raw TimeSpan is reachable only inside the
 * assembly, where SDateTime reads it for Add and Subtract. Parsing, subtraction and FromTicks each
 * return a new valid instance.
 */
using System;


namespace TorveRia.Proxies.ComplexDataTypes
{
	public class STimeSpan : SComplexBase
	{
		/// <summary>
		/// Stays TimeSpan.Zero for the invalid instance, because only the valid constructors assign
		/// it.
		/// </summary>
		protected System.TimeSpan timeSpan;

      public STimeSpan() : base(false)
      {
      }
      /// <summary>
      /// Internal, so code outside the assembly builds spans only from parts, ticks or strings.
      /// </summary>
      internal STimeSpan( System.TimeSpan timeSpan) : base(true)
      {
        this.timeSpan = timeSpan;
      }

      internal System.TimeSpan TimeSpan
      {
        get { return timeSpan; }
      }

      /// <summary>
      /// All five parts are summed into one span: 0 days with 25 hours gives Days 1 and Hours 1. A
      /// total beyond the TimeSpan range throws ArgumentOutOfRangeException.
      /// </summary>
      public STimeSpan(int days, int hours, int minutes, int seconds, int milliseconds):base(true)
      {
        this.timeSpan = new System.TimeSpan( days,  hours,  minutes,  seconds,  milliseconds);
      }

      public STimeSpan(int days, int hours, int minutes, int seconds):base(true)
      {
        this.timeSpan = new System.TimeSpan( days,  hours,  minutes,  seconds);
      }

      /// <summary>
      /// Three arguments mean hours, minutes and seconds, not days: STimeSpan(26, 0, 0) gives Days
      /// 1 and Hours 2.
      /// </summary>
      public STimeSpan(int hours, int minutes, int seconds):base(true)
      {
        this.timeSpan = new System.TimeSpan( hours,  minutes,  seconds);
      }
      public override string ToString()
      {
        return timeSpan.ToString();
      }

      /// <summary>
      /// Days through Milliseconds are components, while the Total properties express the whole
      /// span in one unit. For example, 1.02:30:00 has Hours 2 but TotalHours 26.5.
      /// </summary>
      public int Days
      {
        get
        {
          return this.timeSpan.Days;
        }
      }  

      public int Hours
      {
        get
        {
          return this.timeSpan.Hours;
        }
      } 

      public int Milliseconds
      {
        get
        {
          return this.timeSpan.Milliseconds;
        }
      } 

      public int Minutes
      {
        get
        {
          return this.timeSpan.Minutes;
        }
      } 

      public int Seconds
      {
        get
        {
          return this.timeSpan.Seconds;
        }
      } 

      public long Ticks
      {
        get
        {
          return this.timeSpan.Ticks;
        }
      }

      public double TotalDays
      {
        get
        {
          return this.timeSpan.TotalDays;
        }
      }

      public double TotalHours
      {
        get
        {
          return this.timeSpan.TotalHours;
        }
      }

      public double TotalMilliseconds
      {
        get
        {
          return this.timeSpan.TotalMilliseconds;
        }
      }

      public double TotalMinutes
      {
        get
        {
          return this.timeSpan.TotalMinutes;
        }
      }

      public double TotalSeconds
      {
        get
        {
          return this.timeSpan.TotalSeconds;
        }
      }

      public static STimeSpan FromTicks( long value)
      {
        return new STimeSpan(System.TimeSpan.FromTicks(value));
      }

      /// <summary>
      /// TimeSpan.Parse throws on null, on a bad format and on overflow.
      /// </summary>
      public static STimeSpan Parse( string s)
      {
        return new STimeSpan(System.TimeSpan.Parse(s));
      }

      /// <summary>
      /// Returns a new span and leaves both operands unchanged. The result can be negative.
      /// </summary>
      public STimeSpan Subtract(STimeSpan ts)
      {
        return new STimeSpan(this.timeSpan.Subtract( ts.timeSpan)); 
      }

      /// <summary>
      /// The result is always set and marked valid. On failure TimeSpan.TryParse outputs
      /// TimeSpan.Zero, so callers must check the return value, not Valid.
      /// </summary>
      public static bool TryParse(string s, out STimeSpan result)
      {
        System.TimeSpan ts;
        
        bool retVal = System.TimeSpan.TryParse(s, out ts);

        result = new STimeSpan(ts);
        return retVal;
      }

      /// <summary>
      /// Also true for the invalid instance, whose field was never set.
      /// </summary>
      public bool IsZero
      {
        get 
        { 
            return (System.TimeSpan.Zero == this.timeSpan); 
        }
      }
      
	}
}
