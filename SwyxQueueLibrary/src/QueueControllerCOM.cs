/*
 * Exposes a queue controller to COM clients by forwarding each call of the IQueueController
 * interface to a Service object that every QueueControllerClass creates for itself. Methods that
 * return data hand it back through ref parameters, and every method returns an int status to the
 * caller. Getters always return 0, while setters and queue operations return the Service result
 * cast to Int32. LogString does not use the Service and instead writes to the ScriptingSession of
 * the tracing instance.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Security.Policy;
using System.Runtime.InteropServices;
using System.Collections;
using Microsoft.Web.Services3.Messaging;

namespace SwyxQueueLibrary
{
	/// <summary>
	/// Class implementing COM callable interface. NB due to the usage of COMInterop, this is *not* SOAP capable.
	///
	/// Do not put the version variable here, since WSDL cannot be generated with it!
	/// </summary>
	public class QueueControllerCOM
	{
		/// <summary>
		///  COM interface id is F5B47F77-468B-45c7-A80C-6F41C99B7944
		/// </summary>
		public const string guidICOM = "F5B47F77-468B-45c7-A80C-6F41C99B7944";
		/// <summary>
		/// This value is used by the Guid attribute on QueueControllerClass, so changing it changes
		/// the class id that COM clients register and look up.
		/// </summary>
		public const string guidCCOM = "55230160-BFF2-4c36-8219-0B078CCC97F3";
		/// <summary>
		/// The class holds only the id constants, so the constructor has nothing to set up.
		/// </summary>
		public QueueControllerCOM()
		{
		}
	}

	/// <summary>
	/// Implements COM interface for Swyx Queue Controller.
	///
	/// These methods are just wrappers for the code in Service.cs
	/// </summary>
	[Guid(QueueControllerCOM.guidCCOM)]
	[ProgId("SwyxQueueController.QueueControllerClass")]
	[ComVisibleAttribute(true)]
	public class QueueControllerClass : IQueueController
	{
		/// <summary>
		/// The null initializer is always replaced in the constructor, and because the field is
		/// readonly no method can swap the Service afterwards.
		/// </summary>
		private readonly Service Proxy = null;
		/// <summary>
		/// for local debugging purposes; also using a static destructor on this would be a dirty hack
		/// </summary>
		private readonly ScriptingTracing Tracing = ScriptingTracing.Instance;

		/// <summary>
		/// Each COM-created instance builds its own Service, and every interface method below goes
		/// through it.
		/// </summary>
		public QueueControllerClass()
		{
			Proxy = new Service();
		}

		#region IQueueControllerMethods

		/// <summary>
		/// The license text comes back through the ref argument, and the return value is a fixed 0
		/// rather than a status from the Service.
		/// </summary>
		public int GetLicense(ref string License)
		{
			License = Proxy.GetLicense();
			return 0;
		}

		public int GetVersion(ref string Version)
		{
			Version = Proxy.GetVersion();
			return 0;
		}

		public int CreateQueue(String QueueID, String QueueName, Int32 QueueSize)
		{
			// The Service result is cast to Int32 before it is returned, so COM callers see it as
			// a plain integer status.
			Int32 result = (Int32) Proxy.CreateQueue(QueueID,QueueName,QueueSize);		

			return result;
		}

		public int DeleteQueue(String QueueID)
		{
			Int32 result = (Int32) Proxy.DeleteQueue(QueueID);
			
			return result;
		}

		public int GetQueueAttributes(String QueueID, ref String QueueName, ref Int32 QueueSize, ref Int32 ActQueueSize)
		{
			Int32 result = (Int32) Proxy.GetQueueAttributes(QueueID,ref QueueName,ref QueueSize,ref ActQueueSize);
			
			return result;
		}


		public int SetQueueAttributes(String QueueID, String QueueName, Int32 QueueSize)
		{
			Int32 result = (Int32) Proxy.SetQueueAttributes(QueueID,QueueName,QueueSize);
			
			return result;
		}

		public int AddCallToQueue(string QueueID, int CallID, int Position)
		{
			Int32 result = (Int32) Proxy.AddCallToQueue(QueueID,CallID,Position);
			
			return result;
		}

		public int RemoveCallFromQueue(string QueueID, int CallID)
		{
			Int32 result = (Int32) Proxy.RemoveCallFromQueue(QueueID,CallID);
			
			return result;
		}

		public int GetCallProperty(String QueueID, Int32 CallID, String PropertyName, ref Object PropertyValue, object DefaultValue)
		{
			// This value-returning method does the same as the other getters: whatever the Service
			// returns, including DefaultValue, is copied into PropertyValue, and 0 is returned.
			PropertyValue = Proxy.GetCallProperty(QueueID, CallID, PropertyName, DefaultValue);

			return 0;
		}

		public int SetCallProperty(String QueueID, Int32 CallID, String PropertyName, Object PropertyValue)
		{
			Int32 result = (Int32) Proxy.SetCallProperty(QueueID, CallID, PropertyName, PropertyValue);

			return result;
		}

		public int GetQueueProperty (String QueueID, String PropertyName, ref Object PropertyValue, object DefaultValue)
		{
			PropertyValue = Proxy.GetQueueProperty(QueueID, PropertyName, DefaultValue);

			return 0;
		}

		public int SetQueueProperty(String QueueID, String PropertyName, Object PropertyValue)
		{
			Int32 result = (Int32) Proxy.SetQueueProperty(QueueID, PropertyName, PropertyValue);

			return result;
		}

		public int GetGlobalProperty (String PropertyName, ref Object PropertyValue, object DefaultValue)
		{
			PropertyValue = Proxy.GetGlobalProperty(PropertyName, DefaultValue);

			return 0;
		}

		public int SetGlobalProperty(String PropertyName, Object PropertyValue)
		{
			Int32 result = (Int32) Proxy.SetGlobalProperty(PropertyName, PropertyValue);

			return result;
		}

		public int AddUserToGroup (String UserName, String GroupName, Int32 MaxMembers, Int32 Logging)
		{
			// Adding passes 0 as the minimum and false as the flag, while RemoveUserFromGroup
			// passes 0 as the maximum and true, so both share one Service call.
			Int32 result = (Int32) Proxy.AddRemoveUserToOrFromGroup (UserName, GroupName, 0, MaxMembers, false, Logging);

			return result;
		}

		public int RemoveUserFromGroup (String UserName, String GroupName, Int32 MinMembers, Int32 Logging)
		{
			Int32 result = (Int32) Proxy.AddRemoveUserToOrFromGroup (UserName, GroupName, MinMembers, 0, true, Logging);

			return result;
		}

		public int LogString (String CallID, String LogEntry)
		{
			// An entry that starts with three spaces is drawn in light blue and any other entry in
			// dark blue, and a null LogEntry throws here. The color is set on the shared session
			// before LogDebug is called, so it applies to this entry.
			if (LogEntry.StartsWith("   "))
				Tracing.ScriptingSession.Color = System.Drawing.Color.LightSkyBlue;
			else
				Tracing.ScriptingSession.Color = System.Drawing.Color.DarkBlue;

			Tracing.ScriptingSession.LogDebug(CallID + " " + LogEntry);

			return 0;
		}


		#endregion
	}
}
