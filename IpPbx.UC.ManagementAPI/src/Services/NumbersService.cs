/*
 * Wraps the tenant's number lookups and checks in the management API client. It covers the next
 * free internal number, public number suggestions for an internal number, validation of internal,
 * public and plain numbers, a public number length check, and the list of internal numbers. Every
 * method creates a fresh request with the inherited client factory and tenant id, awaits it and
 * passes the response value back. Fax numbers are filtered out of the internal number list unless
 * the caller asks for them. No state is kept between calls.
 */
using System;
using IpPbx.UC.ManagementAPI.Client.Requests.tenants;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using IpPbx.UC.ManagementAPI.Client.RequestsBase;

namespace IpPbx.UC.ManagementAPI.Services
{
    public class NumbersService : BaseService, INumbersService
    {

        public NumbersService(int tenantId, IClientFactory clientFactory)
            : base(tenantId, clientFactory)
        {
        }

        public async Task<string> GetNextAvailableNumber()
        {
            var response = await new NextFreeNumber(clientFactory).NextFreeNumber_GetAsync(
                new NextFreeNumber.NextFreeNumber_Get_Parameters
                {                    
                    tenantId = tenantId
                });

            return response.Value;
        }

        public async Task<IList<string>> GetPublicNumberSuggestions(string internalNumber)
        {
            // The suggestions arrive as a sequence that is copied into a new list, so the caller
            // receives an IList it can change.
            var response = await new PublicNumbersSuggestion(clientFactory).PublicNumbersSuggestion_GetMatchingUnassignedPublicNumberAsync(new PublicNumbersSuggestion.PublicNumbersSuggestion_GetMatchingUnassignedPublicNumber_Parameters
            {
                tenantId = tenantId,
                internalNumber = internalNumber
            });
            return response.Value.ToList();
        }

        /// <summary>
        /// The internal number id is passed through unchanged, null included, and the response
        /// string is returned as is without being interpreted.
        /// </summary>
        public async Task<string> ValidateInternalNumber(string internalNumber, int? internalNumberId)
        {
            var response = await new InternalNumberValidation(clientFactory).InternalNumberValidation_GetAsync(
                new InternalNumberValidation.InternalNumberValidation_Get_Parameters
                {
                    internalNumber = internalNumber,
                    tenantId = tenantId,
                    internalNumberId = internalNumberId
                });

            return response.Value;
        }

        public async Task<PublicNumberValidationResult> IsValidPublicNumber(string publicNumber, int? internalNumberId)
        {
            var response = await new PublicNumberValidation(clientFactory).PublicNumberValidation_GetAsync(
                new PublicNumberValidation.PublicNumberValidation_Get_Parameters
                {
                    publicNumber = publicNumber,
                    tenantId = tenantId,
                    internalNumberId = internalNumberId
                });

            return response.Value;
        }

        public async Task<string> CheckPublicNumberLength(string publicNumber)
        {
            var response = await new PublicNumberLengthValidation(clientFactory).PublicNumberLengthValidation_GetAsync(
            new PublicNumberLengthValidation.PublicNumberLengthValidation_Get_Parameters
            {
                publicNumber = publicNumber,
                tenantId = tenantId,

            });
            return response.Value;
        }

        public async Task<IEnumerable<InternalNumberInfo>> GetInternalNumbers(bool includeFaxNumbers = false)
        {
            // The request carries only the tenant id, so the fax filter is applied locally after
            // the full list arrives.
            var r = await new InternalNumbers(clientFactory).InternalNumbers_GetAsync(new InternalNumbers.InternalNumbers_Get_Parameters
            {
                tenantId = tenantId,
            });

            // For example, with three numbers of which one has IsFaxNumber set, the default call
            // returns two and includeFaxNumbers true returns all three; both branches copy into a
            // new list.
            return includeFaxNumbers ? r.Value.ToList() : r.Value.Where((number) => { return !number.IsFaxNumber; }).ToList();
        }

        public async Task<bool> IsValidNumber(string number)
        {
            var response = await new NumberValidation(clientFactory).NumberValidation_GetAsync(
            new NumberValidation.NumberValidation_Get_Parameters
            {
                tenantId = tenantId,
                number = number
            });
            return response.Value;
        }
    }
}
