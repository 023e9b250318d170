/*
 * Manages the entries of a user's personal phonebook through the data provider: it lists all
 * entries, reads one by its id, creates one and deletes one. Every action is keyed by the user id,
 * carries token authorization and the user-context redirect, and sends exceptions through the
 * shared exception handler after logging them. Creation checks the posted entry twice before
 * anything is written: first for null when the body cannot be bound, then through the entry's own
 * validation.
 */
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
using IpPbx.Rest.Domain;
using IpPbx.Rest.Domain.UserDomain;
using TorroTia.Tracing;

namespace IpPbx.Rest.Api.Controllers.User
{
    /// <summary>
    /// Controller of the personal phonebook of a Velvodex user.
    /// </summary>
    public class PersonalPhonebookController : IpPbxUserController
    {
        private static readonly STraceInfo logger = new STraceInfo(new TraceSwitch("Mgmt", "Mgmt", "2"), typeof(PersonalPhonebookController), true);

        /// <inheritdoc />
        public PersonalPhonebookController(Infrastructure.DataProvidersFactory.IDataProvidersContextFactory dataProvidersFactory)
            : base(dataProvidersFactory)
        { 
        }

        /// <summary>
        /// Get a list of phonebook entries from user.
        /// </summary>
        [TokenAuthorization]
        [IpPbxRedirect(RedirectContext.User)]
        [ResponseType(typeof(IEnumerable<PersonalPhonebookEntry>))]
        public HttpResponseMessage Get(int userId)
        {
            try
            {
                var entries = dataProvider.PersonalPhonebook.GetPersonalPhonebook(userId);

                return Request.CreateResponse(HttpStatusCode.OK, entries);
            }
            catch (Exception exception)
            {
                var errorMessage = $"Could not retrieve phonebook entries for the user with id {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Create entry in a user personal phonebook.
        /// </summary>
        [TokenAuthorization]
        [ResponseType(typeof(int))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Post(int userId, PersonalPhonebookEntry phonebookEntry)
        {
            try
            {
                // A body that is missing or could not be bound arrives as null; answering 400 here
                // keeps that null from reaching Validate.
                if (phonebookEntry == null)
                {
                    return Request.CreateErrorResponse(HttpStatusCode.BadRequest, "Cannot parse the new phonebook entry.");
                }

                // Validation runs before the provider call, so an invalid entry throws into the
                // catch block and nothing is stored.
                phonebookEntry.Validate();

                var newEntryId = dataProvider.PersonalPhonebook.CreatePhonebookEntry(userId, phonebookEntry);

                // The new entry's id is returned with 201 Created; no Location header is set.
                return Request.CreateResponse(HttpStatusCode.Created, newEntryId);
            }
            catch (Exception exception)
            {
                // The message has no user id, so the log alone does not say whose entry failed.
                const string errorMessage = "Cannot create phonebook entry.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Get a specific phonebook entry from a user by id..
        /// </summary>
        /// <param name="id">id of the entry (not UniqueId)</param>
        /// <param name="userId">requesters id</param>
        [TokenAuthorization]
        [ResponseType(typeof(PersonalPhonebookEntry))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage GetById(int id, int userId)
        {
            try
            {
                // Whatever the provider returns for this pair of ids, null included, is answered
                // with 200; a missing entry becomes an error only if the provider throws.
                var entry = dataProvider.PersonalPhonebook.GetPhonebookEntryById(id, userId);

                return Request.CreateResponse(HttpStatusCode.OK, entry);
            }
            catch (Exception exception)
            {
                var errorMessage = $"Cannot get the phonebook entry with the id {id} for user with id {userId}.";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }

        /// <summary>
        /// Delete a personal phonebook entry.
        /// </summary>
        [TokenAuthorization]
        [ResponseType(typeof(void))]
        [IpPbxRedirect(RedirectContext.User)]
        public HttpResponseMessage Delete(int id, int userId)
        {
            try
            {
                // The argument order here is user id then entry id, the reverse of the
                // GetPhonebookEntryById call, so keep it matched to the provider signature when
                // editing.
                dataProvider.PersonalPhonebook.DeletePhonebookEntry(userId, id);
                // Success is 200 with no body rather than 204.
                return Request.CreateResponse(HttpStatusCode.OK);
            }
            catch (Exception exception)
            {
                var errorMessage = $"Cannot delete phonebook entry with id {id} for user with id {userId}";
                logger.Error(errorMessage, exception);
                return ExceptionHandler.HandleIt(Request, errorMessage, exception);
            }
        }
    }
}
