/*
 * A SOAP client proxy for an ALTALIXUser web service, built on SoapHttpClientProtocol from
 * System.Web.Services, with one completion callback field and one completion event per remote
 * operation. The constructor reads the endpoint address from the application settings. The Url and
 * UseDefaultCredentials properties hide the base ones so that both can share a flag recording
 * whether the credential choice was made by a caller. Through that flag, a proxy pointed at a
 * local file system service uses default credentials automatically and drops them when moved to a
 * remote address, unless a caller has set the credential choice. The XmlInclude attributes let the
 * XML serializer accept TEnum and TObject instances where their base type is declared.
 */
namespace TorveRia.WSUser {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    
    /// <remarks/>
    [System.Web.Services.WebServiceBindingAttribute(Name="ALTALIXUserSoap", Namespace="http://www.oblero.de")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TEnum))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TObject))]
    public partial class ALTALIXUser : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Backing store for IpPbxSoapHeaderValue; it starts null and stays null until a caller
        /// assigns the property, since the constructor does not touch it.
        /// </summary>
        private IpPbxSoapHeader ipPbxSoapHeaderValueField;

        /// <summary>
        /// One SendOrPostCallback field per remote operation, each named after the completion event
        /// of the same operation declared further down, such as GetStaticPSKOperationCompleted
        /// beside the GetStaticPSKCompleted event; the constructor assigns none of them, so each is
        /// null when the proxy is created.
        /// </summary>
        private System.Threading.SendOrPostCallback GetStaticPSKOperationCompleted;

        private System.Threading.SendOrPostCallback SetStaticPSKOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteStaticPSKOperationCompleted;

        private System.Threading.SendOrPostCallback GetLocalSiteIDOperationCompleted;

        private System.Threading.SendOrPostCallback checkSecurityOperationCompleted;

        private System.Threading.SendOrPostCallback getOrderByListOperationCompleted;

        private System.Threading.SendOrPostCallback updateEntryOperationCompleted;

        private System.Threading.SendOrPostCallback updateEnumOperationCompleted;

        private System.Threading.SendOrPostCallback reloadEnumOperationCompleted;

        private System.Threading.SendOrPostCallback getValueListsOperationCompleted;

        private System.Threading.SendOrPostCallback deleteUserEntryOperationCompleted;

        private System.Threading.SendOrPostCallback ClearOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByNameFilterOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByLocationFilterOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByProfileFilterOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByInternalNameFilterOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumUserIDFilterOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumBySipUserNameOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByNameOrH323AliasOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByH323AliasOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByVanityNumberNameOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByUsersWithFaxNumberOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumBySipUserIDOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByObleRoPinOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByAutoLoginPhoneOperationCompleted;

        private System.Threading.SendOrPostCallback removeUserFromDataSetOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByNTAccountNameOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByLongestNumberOperationCompleted;

        private System.Threading.SendOrPostCallback addUserByNTAccountNameOperationCompleted;

        private System.Threading.SendOrPostCallback getEnumByGroupIDOperationCompleted;

        private System.Threading.SendOrPostCallback addUserByUserIDOperationCompleted;

        private System.Threading.SendOrPostCallback addUserByNameOperationCompleted;

        private System.Threading.SendOrPostCallback addUserBySIPUserNameOperationCompleted;

        private System.Threading.SendOrPostCallback addUserBySIPUserIDOperationCompleted;

        private System.Threading.SendOrPostCallback addUserBySIPUserIDOrUserNameOperationCompleted;

        private System.Threading.SendOrPostCallback addUserByH323NameOperationCompleted;

        private System.Threading.SendOrPostCallback addUserByObleRoPinOperationCompleted;

        private System.Threading.SendOrPostCallback addUserByAutoLoginPhoneOperationCompleted;

        /// <summary>
        /// The callback fields are listed in the same order as the completion events that follow
        /// the properties, so each event can be matched to its field by position as well as by
        /// name, for example AddRedialItemOperationCompleted and AddRedialItemCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback GetRedialItemsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteRedialItemsOperationCompleted;

        private System.Threading.SendOrPostCallback AddRedialItemOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteRedialItemOperationCompleted;

        private System.Threading.SendOrPostCallback GetSituationsOperationCompleted;

        private System.Threading.SendOrPostCallback SetSituationsOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserPhoneCallListOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserPhoneCallListExOperationCompleted;

        private System.Threading.SendOrPostCallback HasUserNewPhoneCallsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteUserPhoneCallsOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserPhoneCallbackRequestsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteUserPhoneCallOperationCompleted;

        private System.Threading.SendOrPostCallback SetUserPhoneCallbackRequestStateOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteUserPhoneCallbackRequestOperationCompleted;

        private System.Threading.SendOrPostCallback SetUserPhoneCallsViewedOperationCompleted;

        private System.Threading.SendOrPostCallback GetPhoneBookOperationCompleted;

        private System.Threading.SendOrPostCallback SetPhoneBookOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserFileNamesOperationCompleted;

        private System.Threading.SendOrPostCallback AddUserFileOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserFileDataOperationCompleted;

        private System.Threading.SendOrPostCallback RemoveFileOperationCompleted;

        private System.Threading.SendOrPostCallback GetSignalRelationsOperationCompleted;

        private System.Threading.SendOrPostCallback SetSignalRelationsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteSignalRelationOperationCompleted;

        private System.Threading.SendOrPostCallback getUserDataOperationCompleted;

        private System.Threading.SendOrPostCallback setUserDataOperationCompleted;

        private System.Threading.SendOrPostCallback getUTCBiasOperationCompleted;

        private System.Threading.SendOrPostCallback getUTCBiasExOperationCompleted;

        private System.Threading.SendOrPostCallback CheckUserFolderOperationCompleted;

        private System.Threading.SendOrPostCallback CheckAllUsersFolderOperationCompleted;

        private System.Threading.SendOrPostCallback getIntrusionNumbersOperationCompleted;

        private System.Threading.SendOrPostCallback GetPublicNumberWithOwnerViewOperationCompleted;

        private System.Threading.SendOrPostCallback GetInternalNumberWithOwnerViewOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignedUserCountsForFeatureProfileOperationCompleted;

        private System.Threading.SendOrPostCallback GetIpPbxUserByOwnerSIDOperationCompleted;

        private System.Threading.SendOrPostCallback SetADOwnerOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteADOwnerOperationCompleted;

        private System.Threading.SendOrPostCallback GetADOwnerOperationCompleted;

        private System.Threading.SendOrPostCallback AutoAssignADOwnersOperationCompleted;

        /// <summary>
        /// Records whether the credential choice counts as made by the caller. After construction
        /// it is false only when the constructor itself switched default credentials on for a local
        /// URL and no caller has since set UseDefaultCredentials. Once it becomes true, nothing in
        /// this class sets it back to false. The Url setter reads it to decide whether moving to a
        /// remote address may switch default credentials off again.
        /// </summary>
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ALTALIXUser() {
            // Assigning through this.Url rather than base.Url runs the overriding setter below,
            // which at this point sees the flag still at its default of false and compares the
            // previous base.Url with the configured address.
            this.Url = global::TorveRia.Properties.Settings.Default.TorveRia_WSUser_ALTALIXUser;
            // When IsLocalFileSystemWebService reports the configured address as local, default
            // credentials are switched on without any caller asking for them.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // Setting UseDefaultCredentials through the property just above also set the flag
                // to true, so this line puts it back to false to mark the choice as automatic.
                // Without it, moving the proxy from the local address to a remote one would keep
                // sending default credentials, because the Url setter would treat the choice as
                // the caller's.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local address the flag is set true even though UseDefaultCredentials
                // was left alone, so later Url changes never alter the credential setting of a
                // proxy that started with a remote address.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Plain get and set over ipPbxSoapHeaderValueField with no validation; null is accepted
        /// and read back as null.
        /// </summary>
        public IpPbxSoapHeader IpPbxSoapHeaderValue {
            get {
                return this.ipPbxSoapHeaderValueField;
            }
            set {
                this.ipPbxSoapHeaderValueField = value;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // Default credentials are turned off only when all three conditions hold: the
                // current address is local, the flag is still false (so the constructor, not a
                // caller, enabled them), and the new address is not local. Example: a proxy built
                // with a local file URL has UseDefaultCredentials true and the flag false; setting
                // Url to a remote address turns credentials off, while setting it to another local
                // address leaves them on. If the caller had first set UseDefaultCredentials to
                // true, the flag is true and the move to a remote address keeps them on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes base.UseDefaultCredentials directly instead of going through the
                    // property, so the flag stays false. The condition reads base.Url before the
                    // assignment below replaces it, so these two statements must stay in this
                    // order for the check to compare the old address with the new one.
                    base.UseDefaultCredentials = false;
                }
                // Stored only after the check. Moving back from a remote address to a local one
                // does not switch default credentials on again, because nothing in this setter
                // enables them and the condition above requires the current address to be local.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                // Returns the base value as is, so a reader cannot tell whether default
                // credentials were turned on by the constructor or by a caller; only the private
                // flag keeps that distinction.
                return base.UseDefaultCredentials;
            }
            set {
                // Any assignment, true or false, passes straight to the base property and then
                // marks the choice as explicit.
                base.UseDefaultCredentials = value;
                // From this point on, the Url setter leaves credentials alone for the rest of the
                // proxy's life. The constructor relies on this line running before it resets the
                // flag to false in the local-address branch.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event GetStaticPSKCompletedEventHandler GetStaticPSKCompleted;
        
        /// <remarks/>
        public event SetStaticPSKCompletedEventHandler SetStaticPSKCompleted;
        
        /// <remarks/>
        public event DeleteStaticPSKCompletedEventHandler DeleteStaticPSKCompleted;
        
        /// <remarks/>
        public event GetLocalSiteIDCompletedEventHandler GetLocalSiteIDCompleted;
        
        /// <remarks/>
        public event checkSecurityCompletedEventHandler checkSecurityCompleted;
        
        /// <remarks/>
        public event getOrderByListCompletedEventHandler getOrderByListCompleted;
        
        /// <remarks/>
        public event updateEntryCompletedEventHandler updateEntryCompleted;
        
        /// <remarks/>
        public event updateEnumCompletedEventHandler updateEnumCompleted;
        
        /// <remarks/>
        public event reloadEnumCompletedEventHandler reloadEnumCompleted;
        
        /// <remarks/>
        public event getValueListsCompletedEventHandler getValueListsCompleted;
        
        /// <remarks/>
        public event deleteUserEntryCompletedEventHandler deleteUserEntryCompleted;
        
        /// <remarks/>
        public event ClearCompletedEventHandler ClearCompleted;
        
        /// <remarks/>
        public event getEnumByNameFilterCompletedEventHandler getEnumByNameFilterCompleted;
        
        /// <remarks/>
        public event getEnumByLocationFilterCompletedEventHandler getEnumByLocationFilterCompleted;
        
        /// <remarks/>
        public event getEnumByProfileFilterCompletedEventHandler getEnumByProfileFilterCompleted;
        
        /// <remarks/>
        public event getEnumByInternalNameFilterCompletedEventHandler getEnumByInternalNameFilterCompleted;
        
        /// <remarks/>
        public event getEnumUserIDFilterCompletedEventHandler getEnumUserIDFilterCompleted;
        
        /// <remarks/>
        public event getEnumBySipUserNameCompletedEventHandler getEnumBySipUserNameCompleted;
        
        /// <remarks/>
        public event getEnumByNameOrH323AliasCompletedEventHandler getEnumByNameOrH323AliasCompleted;
        
        /// <remarks/>
        public event getEnumByH323AliasCompletedEventHandler getEnumByH323AliasCompleted;
        
        /// <remarks/>
        public event getEnumByVanityNumberNameCompletedEventHandler getEnumByVanityNumberNameCompleted;
        
        /// <remarks/>
        public event getEnumByUsersWithFaxNumberCompletedEventHandler getEnumByUsersWithFaxNumberCompleted;
        
        /// <remarks/>
        public event getEnumBySipUserIDCompletedEventHandler getEnumBySipUserIDCompleted;
        
        /// <remarks/>
        public event getEnumByObleRoPinCompletedEventHandler getEnumByObleRoPinCompleted;
        
        /// <remarks/>
        public event getEnumByAutoLoginPhoneCompletedEventHandler getEnumByAutoLoginPhoneCompleted;
        
        /// <remarks/>
        public event removeUserFromDataSetCompletedEventHandler removeUserFromDataSetCompleted;
        
        /// <remarks/>
        public event getEnumByNTAccountNameCompletedEventHandler getEnumByNTAccountNameCompleted;
        
        /// <remarks/>
        public event getEnumByLongestNumberCompletedEventHandler getEnumByLongestNumberCompleted;
        
        /// <remarks/>
        public event addUserByNTAccountNameCompletedEventHandler addUserByNTAccountNameCompleted;
        
        /// <remarks/>
        public event getEnumByGroupIDCompletedEventHandler getEnumByGroupIDCompleted;
        
        /// <remarks/>
        public event addUserByUserIDCompletedEventHandler addUserByUserIDCompleted;
        
        /// <remarks/>
        public event addUserByNameCompletedEventHandler addUserByNameCompleted;
        
        /// <remarks/>
        public event addUserBySIPUserNameCompletedEventHandler addUserBySIPUserNameCompleted;
        
        /// <remarks/>
        public event addUserBySIPUserIDCompletedEventHandler addUserBySIPUserIDCompleted;
        
        /// <remarks/>
        public event addUserBySIPUserIDOrUserNameCompletedEventHandler addUserBySIPUserIDOrUserNameCompleted;
        
        /// <remarks/>
        public event addUserByH323NameCompletedEventHandler addUserByH323NameCompleted;
        
        /// <remarks/>
        public event addUserByObleRoPinCompletedEventHandler addUserByObleRoPinCompleted;
        
        /// <remarks/>
        public event addUserByAutoLoginPhoneCompletedEventHandler addUserByAutoLoginPhoneCompleted;
        
        /// <remarks/>
        public event GetRedialItemsCompletedEventHandler GetRedialItemsCompleted;
        
        /// <remarks/>
        public event DeleteRedialItemsCompletedEventHandler DeleteRedialItemsCompleted;
        
        /// <remarks/>
        public event AddRedialItemCompletedEventHandler AddRedialItemCompleted;
        
        /// <remarks/>
        public event DeleteRedialItemCompletedEventHandler DeleteRedialItemCompleted;
        
        /// <remarks/>
        public event GetSituationsCompletedEventHandler GetSituationsCompleted;
        
        /// <remarks/>
        public event SetSituationsCompletedEventHandler SetSituationsCompleted;
        
        /// <remarks/>
        public event GetUserPhoneCallListCompletedEventHandler GetUserPhoneCallListCompleted;
        
        /// <remarks/>
        public event GetUserPhoneCallListExCompletedEventHandler GetUserPhoneCallListExCompleted;
        
        /// <remarks/>
        public event HasUserNewPhoneCallsCompletedEventHandler HasUserNewPhoneCallsCompleted;
        
        /// <remarks/>
        public event DeleteUserPhoneCallsCompletedEventHandler DeleteUserPhoneCallsCompleted;
        
        /// <remarks/>
        public event GetUserPhoneCallbackRequestsCompletedEventHandler GetUserPhoneCallbackRequestsCompleted;
        
        /// <remarks/>
        public event DeleteUserPhoneCallbackRequestsCompletedEventHandler DeleteUserPhoneCallbackRequestsCompleted;
        
        /// <remarks/>
        public event DeleteUserPhoneCallCompletedEventHandler DeleteUserPhoneCallCompleted;
        
        /// <remarks/>
        public event SetUserPhoneCallbackRequestStateCompletedEventHandler SetUserPhoneCallbackRequestStateCompleted;
        
        /// <remarks/>
        public event DeleteUserPhoneCallbackRequestCompletedEventHandler DeleteUserPhoneCallbackRequestCompleted;
        
        /// <remarks/>
        public event SetUserPhoneCallsViewedCompletedEventHandler SetUserPhoneCallsViewedCompleted;
        
        /// <remarks/>
        public event GetPhoneBookCompletedEventHandler GetPhoneBookCompleted;
        
        /// <remarks/>
        public event SetPhoneBookCompletedEventHandler SetPhoneBookCompleted;
        
        /// <remarks/>
        public event GetUserFileNamesCompletedEventHandler GetUserFileNamesCompleted;
        
        /// <remarks/>
        public event AddUserFileCompletedEventHandler AddUserFileCompleted;
        
        /// <remarks/>
        public event GetUserFileDataCompletedEventHandler GetUserFileDataCompleted;
        
        /// <remarks/>
        public event RemoveFileCompletedEventHandler RemoveFileCompleted;
        
        /// <remarks/>
        public event GetSignalRelationsCompletedEventHandler GetSignalRelationsCompleted;
        
        /// <remarks/>
        public event SetSignalRelationsCompletedEventHandler SetSignalRelationsCompleted;
        
        /// <remarks/>
        public event DeleteSignalRelationCompletedEventHandler DeleteSignalRelationCompleted;
        
        /// <remarks/>
        public event getUserDataCompletedEventHandler getUserDataCompleted;
        
        /// <remarks/>
        public event setUserDataCompletedEventHandler setUserDataCompleted;
        
        /// <remarks/>
        public event getUTCBiasCompletedEventHandler getUTCBiasCompleted;
        
        /// <remarks/>
        public event getUTCBiasExCompletedEventHandler getUTCBiasExCompleted;
        
        /// <remarks/>
        public event CheckUserFolderCompletedEventHandler CheckUserFolderCompleted;
        
        /// <remarks/>
        public event CheckAllUsersFolderCompletedEventHandler CheckAllUsersFolderCompleted;
        
        /// <remarks/>
        public event getIntrusionNumbersCompletedEventHandler getIntrusionNumbersCompleted;
        
        /// <remarks/>
        public event GetPublicNumberWithOwnerViewCompletedEventHandler GetPublicNumberWithOwnerViewCompleted;
        
        /// <remarks/>
        public event GetInternalNumberWithOwnerViewCompletedEventHandler GetInternalNumberWithOwnerViewCompleted;
        
        /// <remarks/>
        public event GetAssignedUserCountsForFeatureProfileCompletedEventHandler GetAssignedUserCountsForFeatureProfileCompleted;
        
        /// <remarks/>
        public event GetIpPbxUserByOwnerSIDCompletedEventHandler GetIpPbxUserByOwnerSIDCompleted;
        
        /// <remarks/>
        public event SetADOwnerCompletedEventHandler SetADOwnerCompleted;
        
        /// <remarks/>
        public event DeleteADOwnerCompletedEventHandler DeleteADOwnerCompleted;
        
        /// <remarks/>
        public event GetADOwnerCompletedEventHandler GetADOwnerCompleted;
        
        /// <remarks/>
        public event AutoAssignADOwnersCompletedEventHandler AutoAssignADOwnersCompleted;
        }
}
