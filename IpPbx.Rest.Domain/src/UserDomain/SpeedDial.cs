using IpPbx.Configuration.Model.Entities;
using JetBrains.Annotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TorveRia.WSPhoneClientFacade;
using TorroTia.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Rest.Domain.UserDomain
{
    /// <summary>
    /// NameKey / Speed Dial
    /// </summary>
    public class SpeedDial
    {
        /// <summary>
        /// Lowest command value kept on a name key; ApplyUpdates derives Command from it when the
        /// entry has none at or above it.
        /// </summary>
        private const int MinimumCommandId = 37001;

        #region Commun

        /// <summary>
        /// Gets or sets the speed dial button index (Between 1 and 250)
        /// </summary>
        [Required]
        [Range(1, 250, ErrorMessage = "The index of a speed dial should be between 1 and 250")]
        public int Index { get; set; }
        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>The label.</value>
        [MaxLength(256)]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets the dial number.
        /// </summary>
        /// <value>The dial number.</value>
        [MaxLength(256)]
        public string Number { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to dial immediately or not.
        /// </summary>
        /// <value><c>true</c> if [dial immediately]; otherwise, <c>false</c>.</value>
        public bool DialImmediately { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is an intercom speed dial.
        /// </summary>
        /// <value><c>true</c> if intercom; otherwise, <c>false</c>.</value>
        public bool Intercom { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [clear display before dialing].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [clear display before dialing]; otherwise, <c>false</c>.
        /// </value>
        public bool ClearDisplayBeforeDialing { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public int Id { get; set; }

        #endregion

        #region Bitmap displayed on DCF

        /// <summary>
        /// Gets or sets the bitmap.
        /// </summary>
        /// <value>The bitmap.</value>
        public string UserBitmap { get; set; }

        #endregion

        /// <summary>
        /// True when the number comes from the IpPabx source, false for WebBM; the constructor and
        /// ApplyUpdates map it both ways.
        /// </summary>
        public bool SelectedNumberSource { get; set; }

        /// <summary>
        /// True when the label comes from the IpPabx source, false for WebBM, mapped the same way
        /// as SelectedNumberSource.
        /// </summary>
        public bool SelectedLabelSource { get; set; }

        public int? IpPbxEntityId { get; set; }

        public int? IpPbxSelectedNumberId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public PhonebookNumberType IpPbxSelectedNumberType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public PhonebookEntityType IpPbxEntityType { get; set; }

        public int? IpPbxSiteId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpeedDial"/> class for parsing.
        /// </summary>
        [UsedImplicitly]
        public SpeedDial() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpeedDial"/> class and retrieving data from provided name key.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="nameKey">The name key.</param>
        public SpeedDial(int index, NameKeyListEntry nameKey)
        {
            // Index comes from the caller, not from the name key.
            Index = index;
            Label = nameKey.Label;
            Number = nameKey.DialNumber;
            DialImmediately = nameKey.DialImmediately;
            Intercom = nameKey.DirectCall;
            ClearDisplayBeforeDialing = nameKey.DeleteForDial;
            Id = nameKey.NameKeyNumber;
            UserBitmap = nameKey.UserBitmap;
            // Any source other than IpPabx reads as false, and ApplyUpdates writes false back as
            // WebBM, so another source value does not survive a round trip.
            SelectedNumberSource = nameKey.SelectedNumberSource == NamekeyContactDataSource.IpPabx;
            SelectedLabelSource = nameKey.SelectedLabelSource == NamekeyContactDataSource.IpPabx;
            IpPbxEntityId = nameKey.IpPbxEntityID;
            IpPbxSelectedNumberId = nameKey.IpPbxSelectedNumberID;
            IpPbxSelectedNumberType = (IpPbx.Rest.Domain.UserDomain.PhonebookNumberType)(nameKey.IpPbxSelectedNumberType);
            // None on the name key maps to User; see GetPhonebookEntityType.
            IpPbxEntityType = GetPhonebookEntityType(nameKey.IpPbxEntityType);
            IpPbxSiteId = nameKey.IpPbxSiteID;
        }

        /// <summary>
        /// Copies every API field onto an existing name key. Index is not written back.
        /// </summary>
        public void ApplyUpdates(NameKeyListEntry nameKey)
        {
            nameKey.Label = Label;
            nameKey.DialNumber = Number;
            nameKey.DialImmediately = DialImmediately;
            nameKey.DirectCall = Intercom;
            nameKey.DeleteForDial = ClearDisplayBeforeDialing;
            nameKey.NameKeyNumber = Id;
            nameKey.UserBitmap = UserBitmap;
            nameKey.SelectedNumberSource = SelectedNumberSource ? NamekeyContactDataSource.IpPabx : NamekeyContactDataSource.WebBM;
            nameKey.SelectedLabelSource = SelectedLabelSource ? NamekeyContactDataSource.IpPabx : NamekeyContactDataSource.WebBM;
            nameKey.IpPbxEntityID = IpPbxEntityId;
            nameKey.IpPbxSelectedNumberID = IpPbxSelectedNumberId;
            nameKey.IpPbxSelectedNumberType = (TorroTia.Enums.QualilifiedEntityNumberType)(IpPbxSelectedNumberType);
            nameKey.IpPbxEntityType = GetQualilifiedEntityType(IpPbxEntityType);
            nameKey.IpPbxSiteID = IpPbxSiteId;
            // An existing command of 37001 or more is kept; otherwise it becomes 37001 plus Id,
            // e.g. Id 5 gives 37006. Id here is this speed dial's value, the same one written to
            // NameKeyNumber above.
            nameKey.Command = nameKey.Command >= MinimumCommandId ? nameKey.Command : MinimumCommandId + Id;

        }

        /// <summary>
        /// Check if all mandatory fields are are set, and in correct form.
        /// </summary>
        ///<exception cref="System.ComponentModel.DataAnnotations.ValidationException">Missing values in the model</exception>
        public void Validate()
        {
            // use the validators from data annotations
            var context = new ValidationContext(this);
            // Index must be 1 to 250; Label and Number at most 256 characters, null allowed.
            // Entity and number-type fields are not checked.
            Validator.ValidateObject(this, context, true);
        }

        /// <summary>
        /// Maps the name-key entity type to the API type. None stands for a user; any other value,
        /// such as AllNumbers, becomes Unknown.
        /// </summary>
        private PhonebookEntityType GetPhonebookEntityType(QualilifiedEntityType entityType)
        {
            switch (entityType)
            {
                case QualilifiedEntityType.None:
                    return PhonebookEntityType.User;
                case QualilifiedEntityType.Group:
                    return PhonebookEntityType.Group;
                case QualilifiedEntityType.GlobalPhonebookEntry:
                    return PhonebookEntityType.GlobalPhonebookEntry;
                case QualilifiedEntityType.PersonalPhoneBookEntry:
                    return PhonebookEntityType.PersonalPhoneBookEntry;
            }
            return PhonebookEntityType.Unknown;
        }

        /// <summary>
        /// Inverse of GetPhonebookEntityType, except that Unknown or any unmapped value becomes
        /// AllNumbers, which reads back as Unknown.
        /// </summary>
        private QualilifiedEntityType GetQualilifiedEntityType(PhonebookEntityType entityType)
        {
            switch (entityType)
            {
                case PhonebookEntityType.User:
                    return QualilifiedEntityType.None;
                case PhonebookEntityType.Group:
                    return QualilifiedEntityType.Group;
                case PhonebookEntityType.GlobalPhonebookEntry:
                    return QualilifiedEntityType.GlobalPhonebookEntry;
                case PhonebookEntityType.PersonalPhoneBookEntry:
                    return QualilifiedEntityType.PersonalPhoneBookEntry;
            }
            return QualilifiedEntityType.AllNumbers;
        }

    }
}
