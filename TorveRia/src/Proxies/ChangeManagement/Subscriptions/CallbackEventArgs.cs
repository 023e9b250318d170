/*
 * Carries one server-side change notification to subscribers and supplies two reflection helpers
 * used around it. CallbackEventArgs is built either from a TChangeInfo record or from just an
 * entity id. It copies the id, flags, change time and notify counter into read-only properties.
 * Subclasses add a typed payload and may replace TableName. GetUserTransformation lets a subclass
 * re-express the event as one about a user, returning itself by default. ApplyPropertyValues
 * copies same-named public properties from one object onto another, and Verbose renders an
 * object's properties as indented text lines for tracing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;

using TorroTia.Data;
using TorroTia.Data.Ext;
using TorroTia.Tracing;

using TorveRia.WSCDS;
using TorveRia.Proxies.ComplexDataTypes;


namespace TorveRia.Proxies.ChangeManagement.Subscriptions
{
	// *******************************************************    CallBack-EventArgs    ***
	#region CallBack-EventArgs

	/// <summary>
	/// CallbackEventArgs details information about Adding, Deletion, Changes for objects stored in the server
	/// </summary>
	public class CallbackEventArgs : EventArgs
	{
		internal static STraceInfo ClassTrace = new STraceInfo(TraceModules.Exception, typeof (CallbackEventArgs));


		//=====================================================================
		#region Properties

		protected SubscriptionType m_SubscriptionType;
		public SubscriptionType SubscriptionType
		{
			get
			{
				return this.m_SubscriptionType;
			}
		}
		public string SubscriptionTypeName
		{
			get
			{
				return this.SubscriptionType.ToString();
			}
		}

        /// <summary>
        /// Both constructors set this to the subscription type name; subclasses may overwrite it,
        /// for example with "Users" or "GlobalConfig".
        /// </summary>
        public string TableName { get; internal set; }

        protected int m_EntryID;
		public int EntryID
		{
			get
			{
				return this.m_EntryID;
			}
		}

		protected SDateTime m_ChangedAt;
		public SDateTime ChangedAt
		{
			get
			{
				return this.m_ChangedAt;
			}
		}

		protected bool m_Deleted;
		public bool Deleted
		{
			get
			{
				return this.m_Deleted;
			}
		}

		protected bool m_Created;
		public bool Created
		{
			get
			{
				return this.m_Created;
			}
		}

		protected DataModification dataModification;
		public DataModification DataModification
		{
			get {
				return dataModification;
			}
		}

        /// <summary>
        /// Copied from TChangeInfo.NotifyCount by the record-based constructor; the id-only
        /// constructor leaves it at 0.
        /// </summary>
        public long NotifyCounter { get; private set; }
        #endregion

        //=====================================================================
        #region CallbackEventArgs
        internal CallbackEventArgs(SubscriptionType eType, TChangeInfo Info)
		{
			// Every value comes from the change record. ChangedAt wraps its Changed time in an
			// SDateTime, and TableName starts as the enum name, so SubscriptionType.Port gives
			// "Port".
			this.m_EntryID = Info.EntityID;
			this.m_SubscriptionType = eType;
			this.m_Deleted = Info.Deleted;
			this.m_Created = Info.Created;
			this.m_ChangedAt = new SDateTime(Info.Changed);
			this.dataModification = Info.DataModification;
			this.TableName = eType.ToString();
            NotifyCounter = Info.NotifyCount;
		}

		internal CallbackEventArgs(SubscriptionType eType, int EntityID)
		{
			// Used when there is no change record: the event counts as a plain change, neither
			// created nor deleted, stamped with the current UTC time, while DataModification and
			// NotifyCounter keep their defaults.
			this.m_EntryID = EntityID;
			this.m_SubscriptionType = eType;
			this.m_Deleted = false;
			this.m_Created = false;
			this.m_ChangedAt = SDateTime.NowUTC;
			this.TableName = eType.ToString();
		}

		/// <summary>
		/// The base version returns the same instance. InternalNumberEventArgs overrides it and can
		/// return null, so callers must handle a null result.
		/// </summary>
		virtual internal CallbackEventArgs GetUserTransformation()
		{
			return this;
		}

        public override string ToString()
        {
            return String.Format("SubscriptionType: {0}, EntryID: {1}", this.m_SubscriptionType, this.m_EntryID);
        }
        #endregion
        //=====================================================================
        #region Support
        public static void ApplyPropertyValues(object dest, object source)
		{
			// Both objects are required; either one being null throws ArgumentException before any
			// property is touched.
			if ( ( dest == null) || ( source == null ) )
			{
				throw new ArgumentException( "Null value arguments are not allowed");
			}



			Type typeDest = dest.GetType();
			Type typeSource = source.GetType();
			ClassTrace.TraceVerbose("ApplyPropertyValues", "{0}<{1}", new Object[]{typeDest.Name, typeSource.Name});
			
			// Walks the destination's public properties and copies only non-array ones that can be
			// both read and written.
			foreach ( PropertyInfo infoProp in typeDest.GetProperties() )
			{
				if ( ( !infoProp.PropertyType.IsArray ) 
					&& ( !(infoProp.PropertyType is IEnumerable))
					&& ( infoProp.CanRead )
					&& ( infoProp.CanWrite ) )
				{
					// If the source has a public Is<Name>Null method that returns true, it wins
					// over the property value: the destination gets null and the loop moves on. An
					// exception from that SetValue reaches the caller.
					MethodInfo methodIsXxxNull = typeSource.GetMethod("Is" + infoProp.Name + "Null", BindingFlags.Public | BindingFlags.Instance);
					if ( methodIsXxxNull != null )
					{
						object result = methodIsXxxNull.Invoke(source, null);
						if ( true.Equals(result))
						{
							ClassTrace.TraceVerbose("ApplyPropertyValues", "SetNull: {0}", new Object[]{infoProp.Name});
							infoProp.SetValue( dest, null, null);
							continue;
						}
					}

					// Properties are matched by name only; if the source has no property of that
					// name, the destination value stays unchanged.
					PropertyInfo sourceProp = typeSource.GetProperty(infoProp.Name, BindingFlags.Public|BindingFlags.Instance);
					if ( sourceProp != null )
					{
						ClassTrace.TraceVerbose("ApplyPropertyValues", "Property: {0}.{1}", new Object[]{typeSource.Name, sourceProp.Name});
						object valueSource = sourceProp.GetValue( source, null);
						// A null source value goes through the destination's Set<Name>Null method
						// when it has one, otherwise through a direct null assignment. A failure
						// of that assignment is only traced, and copying continues with the next
						// property.
						if ( valueSource == null )
						{
							MethodInfo methodSetXxxNull = typeDest.GetMethod("Set" + infoProp.Name + "Null", BindingFlags.Public|BindingFlags.Instance);
							if( methodSetXxxNull != null )
							{
								methodSetXxxNull.Invoke(dest, null);
							}
							else
							{
								try
								{
									infoProp.SetValue( dest, valueSource, null);
								}
								catch ( Exception ex)
								{
									ClassTrace.TraceError("ApplyPropertyValues", "Setting null value failed on {0}.{1}: {2}", new Object[]{typeDest.Name, infoProp.Name, ex.Message});
								}
							}							
						}
						else
						{

							// Nullable<T> is unwrapped so that a DateTime? source is treated like
							// DateTime in the check below.
							Type CurrentPropType = sourceProp.PropertyType;
							if (sourceProp.PropertyType.IsGenericType || sourceProp.PropertyType.IsGenericTypeDefinition)
							{

								if (sourceProp.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
								{
									CurrentPropType = sourceProp.PropertyType.GetGenericArguments()[0];
								}
							}

							// Types are compared by full name. Example: a source of DateTime?
							// holding a value and a destination of SDateTime give CurrentPropType
							// DateTime, so the value is wrapped in a new SDateTime. Any other pair
							// is assigned as is, and an exception from that assignment leaves the
							// method.
							if ((infoProp.PropertyType.FullName.Equals(typeof(SDateTime).FullName)) && (CurrentPropType.FullName.Equals(typeof(DateTime).FullName)))
							{
								infoProp.SetValue(dest, new SDateTime((DateTime)valueSource), null);
							}
							else
							{
								infoProp.SetValue(dest, valueSource, null);
							}
						}
					}
				}
			}
			ClassTrace.TraceVerbose("ApplyPropertyValues", "{0}<{1} done", new Object[]{typeDest.Name, typeSource.Name});
		}

		/// <summary>
		/// Public entry point: expands members one level deep and joins the lines with line breaks
		/// into one string.
		/// </summary>
		public static string Verbose( object source )
		{
			StringBuilder builder = new StringBuilder();
			foreach ( string line in CallbackEventArgs.Verbose( source, true))
			{
				builder.AppendLine(line);
			}
			return builder.ToString();
		}



		/// <summary>
		/// Builds the lines: a header with the hash code and full type name, then one line per
		/// readable non-array property. Nested calls pass verboseMembers false, so expansion stops
		/// after one level, and each nested line gets one extra tab.
		/// </summary>
		private static List<string> Verbose( object source, bool verboseMembers)
		{
			List<string> result = new List<string>(50);
			if ( source == null)
			{
				throw new ArgumentException( "source, Null value arguments are not allowed");
			}

			Type typeSource = source.GetType();
			result.Add(String.Format("Verbose: {0}, Type:{1} ", source.GetHashCode(), source.GetType().FullName));
			foreach (PropertyInfo infoProp in typeSource.GetProperties())
			{
				if ((!infoProp.PropertyType.IsArray)
					&& (!(infoProp.PropertyType is IEnumerable))
					&& (infoProp.CanRead))
				{
					try
					{
						object value = infoProp.GetValue(source, null);
						// Only non-enum values whose type lives in the TorveRia.WSCDS namespace
						// are expanded; a property returning the object itself is not, which stops
						// self-recursion.
						if (( verboseMembers ) && (value != null) && (!value.GetType().IsEnum) && (value.GetType().Namespace == "TorveRia.WSCDS") && (value != source))
						{
							result.Add(String.Format("\t\tProp: {0}:", infoProp.Name));
							foreach (string line in CallbackEventArgs.Verbose(value, false))
							{
								result.Add("\t" + line);
							}
						}
						else
						{
							if (value != null)
							{
								string sPropString = value.ToString();
								// Names containing passw, psk or obleropin, in any case, are
								// masked; for example a property PSKKey prints as asterisks.
								if (infoProp.Name.IndexOf("passw", 0, StringComparison.InvariantCultureIgnoreCase) != -1)
								{
									sPropString = "*********";
								}
								if (infoProp.Name.IndexOf("psk", 0, StringComparison.InvariantCultureIgnoreCase) != -1)
								{
									sPropString = "*********";
								}
								if (infoProp.Name.IndexOf("obleropin", 0, StringComparison.InvariantCultureIgnoreCase) != -1)
								{
									sPropString = "*********";
								}
								result.Add(String.Format("\tProp: {0} = {1}", infoProp.Name, sPropString));
							}
							else
							{
								result.Add(String.Format("\tProp: {0} = null", infoProp.Name));
							}
						}
					}
					catch (Exception ex)
					{
						// A getter that throws does not stop the dump. The exception is traced and
						// recorded as its own line with its type name and message.
						ClassTrace.TraceException(ex, true);
						result.Add(String.Format("\t\tProp: {0} throws : {1}/'{2}'", infoProp.Name, ex.GetType().Name, ex.Message));
					}
				}
			}
			return result;
		}
		#endregion
	}

	#endregion // CallbackEventArgs

}
