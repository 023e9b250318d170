using TorveRia.Data;
using TorveRia.Proxies.InternalNumbers;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using IpPbx.Configuration.Model.Info;
using IpPbx.Rest.Domain.Infrastructure;
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    class NumberMappingsDP : DataProvider, INumberMappingsDP
    {
        /// <summary>
        /// Used only by the validation methods to check internal and public numbers.
        /// </summary>
        private readonly IPhoneNumberDP phoneNumbers;

        public NumberMappingsDP(DataProviderContext dpc, IPhoneNumberDP phoneNumbers)
            : base(dpc)
        {
            this.phoneNumbers = phoneNumbers;
        }

        public ICollection<NumberMapping> GetUserNumberMappings(int userId)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            // The filter leaves only the user's numbers in PrimaryCollection, which is converted
            // as a whole.
            internalNumberEnum.ExecuteNumberFilterByUserID(userId, new OrderByList());
            return internalNumberEnum.PrimaryCollection.ToDocumentModel();
        }

        public NumberMapping GetUserNumberMapping(int userId, int internalNumberId)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            InternalNumberEntry entry = GeUserEntry(internalNumberEnum, userId, internalNumberId);
            return entry.ToDocumentModel();
        }

        public void EditUserNumberMapping(int userId, int internalNumberId, NumberMapping mapping)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            InternalNumberEntry entry = GeUserEntry(internalNumberEnum, userId, internalNumberId);
            // Mapping values overwrite the loaded entry, which is then saved on its own; ownership
            // was already checked by GeUserEntry.
            mapping.ApplyToInternalNumberConfiguration(entry);
            entry.Update(true);
        }

        public void EditUserNumberMappings(int userId, ICollection<NumberMapping> mappings)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            internalNumberEnum.ExecuteNumberFilterByUserID(userId, new OrderByList());
            // Receives the user's current numbers with the user ID and a null group ID;
            // EditGroupNumberMappings passes the two the other way round. One Update then saves
            // the whole enumeration.
            mappings.ApplyToInternalNumberConfiguration(userId, null, internalNumberEnum.PrimaryCollection);
            internalNumberEnum.Update();
        }

        public int AddUserNumberMapping(int userId, NumberMapping mapping)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            // Hide is the inverse of ShowInPhonebook, and UserID ties the entry to the user before
            // the other mapping fields are applied; the generated InternalNumberID is read after
            // Update.
            var newMapping = new InternalNumberEntry()
            {
                Hide = !mapping.ShowInPhonebook,
                UserID = userId
            };
            mapping.ApplyToInternalNumberConfiguration(newMapping);
            internalNumberEnum.PrimaryCollection.Add(newMapping);

            internalNumberEnum.Update();
            return newMapping.InternalNumberID;
        }

        public void DeleteUserNumberMapping(int userId, int internalNumberId)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            InternalNumberEntry entry = GeUserEntry(internalNumberEnum, userId, internalNumberId);
            // Public numbers are removed and the entry saved first, then the entry itself is
            // removed and the enumeration saved; the group delete skips the first step.
            entry.PublicNumberEntryCollection.RemoveAll();
            entry.Update(true);
            internalNumberEnum.PrimaryCollection.Remove(entry);
            internalNumberEnum.Update();
        }

        public ICollection<NumberMapping> GetGroupNumberMappings(int groupId)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            internalNumberEnum.ExecuteNumberFilterByGroupID(groupId, new OrderByList());
            return internalNumberEnum.PrimaryCollection.ToDocumentModel();
        }

        public void EditGroupNumberMapping(int groupId, int internalNumberId, NumberMapping mapping)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            InternalNumberEntry entry = GetGroupEntry(internalNumberEnum, groupId, internalNumberId);
            mapping.ApplyToInternalNumberConfiguration(entry);
            entry.Update(true);
        }

        public void EditGroupNumberMappings(int groupId, ICollection<NumberMapping> mappings)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            internalNumberEnum.ExecuteNumberFilterByGroupID(groupId, new OrderByList());
            mappings.ApplyToInternalNumberConfiguration(null, groupId, internalNumberEnum.PrimaryCollection);
            internalNumberEnum.Update();
        }

        public int AddGroupNumberMapping(int groupId, NumberMapping mapping)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            // Same as the user version but setting GroupID, so the new entry belongs to the group.
            var newMapping = new InternalNumberEntry()
            {
                Hide = !mapping.ShowInPhonebook,
                GroupID = groupId
            };
            mapping.ApplyToInternalNumberConfiguration(newMapping);
            internalNumberEnum.PrimaryCollection.Add(newMapping);

            internalNumberEnum.Update();
            return newMapping.InternalNumberID;
        }

        public void DeleteGroupNumberMapping(int groupId, int internalNumberId)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            InternalNumberEntry entry = GetGroupEntry(internalNumberEnum, groupId, internalNumberId);
            internalNumberEnum.PrimaryCollection.Remove(entry);
            internalNumberEnum.Update();
        }

        public NumberMapping GetGroupNumberMapping(int groupId, int internalNumberId)
        {
            InternalNumberEnum internalNumberEnum = libManager.GetInternalNumberEnum();
            InternalNumberEntry entry = GetGroupEntry(internalNumberEnum, groupId, internalNumberId);
            return entry.ToDocumentModel();
        }

        private InternalNumberEntry GeUserEntry(InternalNumberEnum internalNumberEnum, int userId, int internalNumberId)
        {
            // Fails when the entry has no user or another user: entry UserID 12 requested with
            // userId 7 fails, and a group-owned entry with a null UserID fails for every user.
            return GetInternalNumberEntry(internalNumberEnum, internalNumberId, entry =>
           {
               if (entry.IsUserIDNull || entry.UserID != userId)
               {
                   throw new ValidationException("Given user does not own this internal number");
               }
           });
        }

        private InternalNumberEntry GetGroupEntry(InternalNumberEnum internalNumberEnum, int groupId, int internalNumberId)
        {
            return GetInternalNumberEntry(internalNumberEnum, internalNumberId, entry =>
            {
                if (entry.IsGroupIDNull || entry.GroupID != groupId)
                {
                    throw new ValidationException("Given group does not own this internal number");
                }
            });
        }

        private InternalNumberEntry GetInternalNumberEntry(InternalNumberEnum internalNumberEnum, int internalNumberId,
            System.Action<InternalNumberEntry> additionalValidation)
        {
            // Filters to the one ID and moves to the first row; a null current object is reported
            // as NotFoundException naming the ID.
            internalNumberEnum.ExecuteIDFilter(internalNumberId);
            internalNumberEnum.MoveFirst();

            var entry = internalNumberEnum.GetCurrentObject();
            if (entry == null)
            {
                throw new NotFoundException($"No number found with internalNumberId {internalNumberId}");
            }

            // The ownership check runs only after the entry is known to exist, so a missing ID is
            // reported as not found rather than as a validation error.
            if (additionalValidation != null)
            {
                additionalValidation(entry);
            }

            return entry;
        }

        /// <summary>
        /// Checks run in order, the mapping's own Validate first, then the internal number, then
        /// each public number, and the first failure throws. A new mapping passes null as the
        /// existing ID; otherwise its InternalNumberId is passed.
        /// </summary>
        public void ValidateNumberMapping(NumberMapping numberMapping, bool isNewMapping)
        {
            numberMapping.Validate();
            ValidateInternaNumber(numberMapping, isNewMapping);
            ValidatePublicNumbers(numberMapping, isNewMapping);
        }

        private void ValidateInternaNumber(NumberMapping numberMapping, bool isNewMapping)
        {
            var internalNumberValidationResult = phoneNumbers.ValidateInternalNumber(numberMapping.InternalNumber,
                isNewMapping ? (int?)null : numberMapping.InternalNumberId);
            // Any outcome other than OK is rejected, and the outcome's enum name is used as the
            // reason in the message.
            if (internalNumberValidationResult != InternalNumberValidationOutcome.OK)
            {
                throw new ValidationException(
                    string.Format("Invalid Internal Number: {0}; reason: {1}", numberMapping.InternalNumber, internalNumberValidationResult));
            }
        }

        private void ValidatePublicNumbers(NumberMapping numberMapping, bool isNewMapping)
        {
            var errorMessage = string.Empty;
            // The first public number with any failure throws, so later numbers are not checked.
            // Within one number later checks overwrite earlier messages: a number both badly
            // formatted and not free reports "Not free".
            foreach (var number in numberMapping.PublicNumbers)
            {
                var publicNumberValidationResult = phoneNumbers.ValidatePublicNumber(number,
                    isNewMapping ? (int?)null : numberMapping.InternalNumberId);
                if (!publicNumberValidationResult.HasCorrectFormat)
                {
                    errorMessage = "Incorrect format";
                }
                if (!publicNumberValidationResult.IsAllowed)
                {
                    errorMessage = "Not allowed on any existent trunk";
                }
                if (!publicNumberValidationResult.IsFree)
                {
                    errorMessage = "Not free";
                }
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    throw new ValidationException(
                    "Invalid Public Number: " + number + "; reason: " + errorMessage);
                }
            }
        }

        /// <summary>
        /// Passes the internal number enumeration's restricted usage view through unchanged.
        /// </summary>
        public List<RestrictedInternalNumberUsageViewEntry> GetRestrictedInternalNumberUsageView()
        {
            return libManager.GetInternalNumberEnum().GetRestrictedInternalNumberUsageView();
        }
    }
}
