using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using IpPbx.Rest.Api.Infrastructure;
using IpPbx.Rest.Api.Infrastructure.Redirect;
using IpPbx.Rest.Api.Infrastructure.Tokens;
using IpPbx.Rest.Api.Infrastructure.DataProvidersFactory;
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using JetBrains.Annotations;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
	public class PersonalPhonebookController : IpPbxUserController
	{
		private static readonly STraceInfo logger =
			new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"),
				typeof(PersonalPhonebookController), true);

		public PersonalPhonebookController(IDataProvidersContextFactory dataProvidersFactory) : base(dataProvidersFactory)
		{
		}

		/// <summary>
		///     Gets all personal phonebook entries of the given user
		/// </summary>
		/// <param name="userId">The user's internal id</param>
		/// <returns>A <see cref="IEnumerable{PersonalPhonebookEntry}" /> with all phonebook entries</returns>
		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		[ResponseType(typeof(IEnumerable<PersonalPhonebookEntry>))]
		public HttpResponseMessage Get(int userId)
		{
			try
			{
				var phonebookEntries = dataProvider.PersonalPhonebook.GetPersonalPhonebook(userId);
				return Request.CreateResponse(HttpStatusCode.OK, phonebookEntries);
			}
			catch (Exception e)
			{
				string m = $"Could not retrieve phonebook entries for the user with id {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}

		/// <summary>
		///     Creates a new <see cref="PersonalPhonebookEntry" /> for the given user
		/// </summary>
		/// <param name="userId">The user's internal id</param>
		/// <param name="phonebookEntry">The <see cref="PersonalPhonebookEntry" />, which must be valid</param>
		/// <returns>The id of the created <see cref="PersonalPhonebookEntry" /></returns>
		[TokenAuthorization]
		[IpPbxRedirect(RedirectContext.User)]
		[ResponseType(typeof(int))]
		public HttpResponseMessage Post(int userId, PersonalPhonebookEntry phonebookEntry)
		{
			try
			{
				if (phonebookEntry == null)
				{
					return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new phonebook entry.");
				}

				phonebookEntry.Validate();
				var phonebookEntryId = dataProvider.PersonalPhonebook.CreatePhonebookEntry(userId, phonebookEntry);
				return Request.CreateResponse(HttpStatusCode.Created, phonebookEntryId);
			}
			catch (Exception e)
			{
				const string m = "Cannot create phonebook entry.";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}

		/// <summary>
		///     Gets a phonebook entry of the given user by the given id
		/// </summary>
		/// <param name="id">The <see cref="PersonalPhonebookEntry.Id" /></param>
		/// <param name="userId">The user's internal id</param>
		/// <returns>The <see cref="PersonalPhonebookEntry" /> with the given id</returns>
		[TokenAuthorization]
		[ResponseType(typeof(PersonalPhonebookEntry))]
		[IpPbxRedirect(RedirectContext.User)]
		public HttpResponseMessage GetById(int id, int userId)
		{
			try
			{
				var result = dataProvider.PersonalPhonebook.GetPhonebookEntryById(id, userId);
				return Request.CreateResponse(HttpStatusCode.OK, result);
			}
			catch (Exception e)
			{
				string m = $"Cannot get the phonebook entry with the id {id} for user with id {userId}.";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}

		/// <summary>
		///     Updates a phonebook entry of the given user by the given id
		/// </summary>
		/// <param name="id">The <see cref="PersonalPhonebookEntry.Id" /></param>
		/// <param name="userId">The user's internal id</param>
		/// <param name="phonebookEntry">The <see cref="PersonalPhonebookEntry" />, which must be valid</param>
		[TokenAuthorization]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.User)]
		public HttpResponseMessage Put(int id, int userId, PersonalPhonebookEntry phonebookEntry)
		{
			try
			{
				if (phonebookEntry == null)
				{
					return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the phonebook entry.");
				}

				phonebookEntry.Validate();
				dataProvider.PersonalPhonebook.UpdatePhonebookEntry(id, userId, phonebookEntry);
				return Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception e)
			{
				string m = $"Cannot update phonebook entry with id {id} for user with id {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}

		/// <summary>
		///     Deletes a phonebook entry from the database
		/// </summary>
		/// <param name="id">The <see cref="PersonalPhonebookEntry.Id" /></param>
		/// <param name="userId">The user's internal id</param>
		[TokenAuthorization]
		[ResponseType(typeof(void))]
		[IpPbxRedirect(RedirectContext.User)]
		public HttpResponseMessage Delete(int id, int userId)
		{
			try
			{
				dataProvider.PersonalPhonebook.DeletePhonebookEntry(userId, id);
				return Request.CreateResponse(HttpStatusCode.OK);
			}
			catch (Exception e)
			{
				string m = $"Cannot delete phonebook entry with id {id} for user with id {userId}";
				logger.Error(m, e);
				return ExceptionHandler.HandleIt(Request, m, e);
			}
		}
	}
}
