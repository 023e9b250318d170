/*
 * Wraps a remote SOAP service for user file data, signal relations, user data blobs, time-zone
 * bias, folder checks, intrusion numbers, number-owner views and feature-profile counts, and
 * routes every call through the protocol base class's Invoke family. Most operations come in three
 * forms: a blocking call, a Begin/End pair built on IAsyncResult, and an event-based Async
 * overload pair. In the event-based form, a SendOrPostCallback field is created lazily and routes
 * completion to a private On...OperationCompleted handler, which raises the matching Completed
 * event. Every operation method names the IpPbxSoapHeaderValue member as a SOAP header, so that
 * member's value goes out with each request. Arguments are packed into object arrays in parameter
 * order, and each reply comes back as an object array whose element 0 holds the return value or,
 * for a void operation with a ref parameter, the updated parameter.
 */
namespace TorveRia.WSUser {
    using System.Xml.Serialization;
    
    
    public partial class ALTALIXUser : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Fetches a file's bytes by FileID in one blocking round trip. The return attribute makes
        /// the serializer read the reply element as base64 text and decode it into the byte array,
        /// and the header attribute sends whatever IpPbxSoapHeaderValue holds at call time.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetUserFileData", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetUserFileData(int FileID) {
            // Invoke builds the request from this method's attributes, blocks until the response
            // arrives, and throws on a SOAP fault or transport error, so no value is returned from
            // a failed call.
            object[] results = this.Invoke("GetUserFileData", new object[] {
                        FileID});
            // Element 0 is the operation's return value; casting a null element yields a null
            // array rather than throwing.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later go to
        /// EndGetUserFileData, and callback and asyncState are passed through to the base class.
        /// </summary>
        public System.IAsyncResult BeginGetUserFileData(int FileID, System.AsyncCallback callback, object asyncState) {
            // The message layout is taken from the attributed GetUserFileData method, found by the
            // name string, so this string must match that method's name exactly.
            return this.BeginInvoke("GetUserFileData", new object[] {
                        FileID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a BeginGetUserFileData call; EndInvoke waits if the reply has not arrived and
        /// rethrows any fault from the request here.
        /// </summary>
        public byte[] EndGetUserFileData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same element-0 cast as the blocking form, so both paths yield an identical result
            // for the same reply.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with no user state, so the GetUserFileDataCompleted event
        /// reports a null UserState.
        /// </summary>
        public void GetUserFileDataAsync(int FileID) {
            this.GetUserFileDataAsync(FileID, null);
        }
        
        public void GetUserFileDataAsync(int FileID, object userState) {
            // The completion callback is created on first use and cached in this field, so later
            // calls reuse the same delegate instead of allocating a new one.
            if ((this.GetUserFileDataOperationCompleted == null)) {
                this.GetUserFileDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFileDataOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the cached callback receives the
            // results, error, cancel flag and userState together.
            this.InvokeAsync("GetUserFileData", new object[] {
                        FileID}, this.GetUserFileDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an event-based GetUserFileData call finishes. If nothing is subscribed to
        /// GetUserFileDataCompleted, the outcome, including any error, is silently dropped.
        /// </summary>
        private void OnGetUserFileDataOperationCompleted(object arg) {
            if ((this.GetUserFileDataCompleted != null)) {
                // InvokeAsync hands its completion data over as InvokeCompletedEventArgs, and this
                // cast exposes the Results, Error, Cancelled and UserState values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is passed on with the error, cancel flag and userState,
                // and the sender is this proxy instance.
                this.GetUserFileDataCompleted(this, new GetUserFileDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a file by FileID in the context of a user entry. tEntry is a ref parameter
        /// because the service sends an entry back, and the caller's variable is replaced with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/RemoveFile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveFile(ref TUserEntry tEntry, int FileID) {
            // The entry and the FileID go out in this order, which is the order of the method's
            // parameters.
            object[] results = this.Invoke("RemoveFile", new object[] {
                        tEntry,
                        FileID});
            // The operation has no return value, so element 0 is the returned entry. A failing
            // call throws before this assignment and leaves the caller's reference as it was.
            tEntry = ((TUserEntry)(results[0]));
        }
        
        /// <summary>
        /// The Begin form takes tEntry by value, because the returned entry can only be obtained
        /// later through EndRemoveFile's out parameter.
        /// </summary>
        public System.IAsyncResult BeginRemoveFile(TUserEntry tEntry, int FileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveFile", new object[] {
                        tEntry,
                        FileID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes BeginRemoveFile. The entry the service returned is delivered through the out
        /// parameter, and any fault is rethrown before it is assigned.
        /// </summary>
        public void EndRemoveFile(System.IAsyncResult asyncResult, out TUserEntry tEntry) {
            object[] results = this.EndInvoke(asyncResult);
            tEntry = ((TUserEntry)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void RemoveFileAsync(TUserEntry tEntry, int FileID) {
            this.RemoveFileAsync(tEntry, FileID, null);
        }
        
        /// <summary>
        /// The event-based form takes tEntry by value, so the caller's variable is never updated by
        /// this path.
        /// </summary>
        public void RemoveFileAsync(TUserEntry tEntry, int FileID, object userState) {
            // The callback is created once, as in the other Async methods, and stored for reuse.
            if ((this.RemoveFileOperationCompleted == null)) {
                this.RemoveFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveFileOperationCompleted);
            }
            // Sends the entry and FileID in the same order as the blocking call.
            this.InvokeAsync("RemoveFile", new object[] {
                        tEntry,
                        FileID}, this.RemoveFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RemoveFileCompleted only if it has subscribers, so otherwise the returned entry
        /// and any error are lost.
        /// </summary>
        private void OnRemoveFileOperationCompleted(object arg) {
            if ((this.RemoveFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, whose element 0 is the returned entry, goes to
                // RemoveFileCompletedEventArgs. It is the event-based form's only way to give the
                // updated entry back.
                this.RemoveFileCompleted(this, new RemoveFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the signal relations for one user entry as a single TSignalRelationEnum object,
        /// decoded from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TSignalRelationEnum GetSignalRelations(TUserEntry tEntry) {
            // Only the user entry is sent; the service selects the relations from it.
            object[] results = this.Invoke("GetSignalRelations", new object[] {
                        tEntry});
            // The reply's element 0 is cast to TSignalRelationEnum; a null element gives a null
            // result.
            return ((TSignalRelationEnum)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetSignalRelations; pair it with EndGetSignalRelations using the
        /// returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetSignalRelations(TUserEntry tEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSignalRelations", new object[] {
                        tEntry}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the relations, and rethrows here any fault that occurred during
        /// the asynchronous request.
        /// </summary>
        public TSignalRelationEnum EndGetSignalRelations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TSignalRelationEnum)(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based read with a null userState.
        /// </summary>
        public void GetSignalRelationsAsync(TUserEntry tEntry) {
            this.GetSignalRelationsAsync(tEntry, null);
        }
        
        public void GetSignalRelationsAsync(TUserEntry tEntry, object userState) {
            // Lazily creates and caches the completion delegate for GetSignalRelations.
            if ((this.GetSignalRelationsOperationCompleted == null)) {
                this.GetSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSignalRelationsOperationCompleted);
            }
            // Queues the request; the result is delivered later through
            // GetSignalRelationsCompleted.
            this.InvokeAsync("GetSignalRelations", new object[] {
                        tEntry}, this.GetSignalRelationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion data into the event argument type for
        /// GetSignalRelations.
        /// </summary>
        private void OnGetSignalRelationsOperationCompleted(object arg) {
            if ((this.GetSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the results array, error, cancel flag and userState to
                // GetSignalRelationsCompletedEventArgs.
                this.GetSignalRelationsCompleted(this, new GetSignalRelationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a user entry together with a whole TSignalRelationEnum. The operation returns
        /// nothing, so success shows only as the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/SetSignalRelations", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetSignalRelations(TUserEntry tEntry, TSignalRelationEnum signalRelationItemList) {
            // The reply array is discarded because the operation has neither a return value nor
            // out parameters.
            this.Invoke("SetSignalRelations", new object[] {
                        tEntry,
                        signalRelationItemList});
        }
        
        /// <summary>
        /// Begin form of SetSignalRelations; the arguments are sent in the same order as the
        /// blocking call.
        /// </summary>
        public System.IAsyncResult BeginSetSignalRelations(TUserEntry tEntry, TSignalRelationEnum signalRelationItemList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetSignalRelations", new object[] {
                        tEntry,
                        signalRelationItemList}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed even though nothing is returned, because a fault from the
        /// asynchronous request surfaces here.
        /// </summary>
        public void EndSetSignalRelations(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetSignalRelationsAsync(TUserEntry tEntry, TSignalRelationEnum signalRelationItemList) {
            this.SetSignalRelationsAsync(tEntry, signalRelationItemList, null);
        }
        
        public void SetSignalRelationsAsync(TUserEntry tEntry, TSignalRelationEnum signalRelationItemList, object userState) {
            // Creates the SetSignalRelations completion delegate once and keeps it in the field.
            if ((this.SetSignalRelationsOperationCompleted == null)) {
                this.SetSignalRelationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetSignalRelationsOperationCompleted);
            }
            // Queues the request with the entry and relation list in parameter order.
            this.InvokeAsync("SetSignalRelations", new object[] {
                        tEntry,
                        signalRelationItemList}, this.SetSignalRelationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetSignalRelationsCompleted if subscribed.
        /// </summary>
        private void OnSetSignalRelationsOperationCompleted(object arg) {
            if ((this.SetSignalRelationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because there is no result to pass on,
                // so invokeArgs.Results is left out.
                this.SetSignalRelationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes one relation identified by a TSignalRelationEntry. Unlike the other relation
        /// calls, no user entry is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/DeleteSignalRelation", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSignalRelation(TSignalRelationEntry tSignalRelationEntry) {
            // The result array is ignored; failures arrive as exceptions from Invoke.
            this.Invoke("DeleteSignalRelation", new object[] {
                        tSignalRelationEntry});
        }
        
        /// <summary>
        /// Non-blocking start of DeleteSignalRelation.
        /// </summary>
        public System.IAsyncResult BeginDeleteSignalRelation(TSignalRelationEntry tSignalRelationEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteSignalRelation", new object[] {
                        tSignalRelationEntry}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and rethrows any fault; there is no value to return.
        /// </summary>
        public void EndDeleteSignalRelation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteSignalRelationAsync(TSignalRelationEntry tSignalRelationEntry) {
            this.DeleteSignalRelationAsync(tSignalRelationEntry, null);
        }
        
        public void DeleteSignalRelationAsync(TSignalRelationEntry tSignalRelationEntry, object userState) {
            // The delete's completion delegate is created on first use only.
            if ((this.DeleteSignalRelationOperationCompleted == null)) {
                this.DeleteSignalRelationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSignalRelationOperationCompleted);
            }
            // Queues the delete request with the single relation entry.
            this.InvokeAsync("DeleteSignalRelation", new object[] {
                        tSignalRelationEntry}, this.DeleteSignalRelationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteSignalRelationCompleted if subscribed, carrying only the error, cancel flag
        /// and state.
        /// </summary>
        private void OnDeleteSignalRelationOperationCompleted(object arg) {
            if ((this.DeleteSignalRelationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses AsyncCompletedEventArgs because the operation returns nothing.
                this.DeleteSignalRelationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a user entry's data as bytes. The reply element is base64 text that the return
        /// attribute decodes, and the order of the two method attributes has no effect.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getUserData", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] getUserData(TUserEntry tEntry) {
            // Sends the user entry as the only argument.
            object[] results = this.Invoke("getUserData", new object[] {
                        tEntry});
            // Element 0 is the decoded byte array.
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of getUserData; the casing of the method name is kept in the Begin
        /// and End names.
        /// </summary>
        public System.IAsyncResult BegingetUserData(TUserEntry tEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUserData", new object[] {
                        tEntry}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BegingetUserData and returns the decoded bytes from element 0.
        /// </summary>
        public byte[] EndgetUserData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getUserDataAsync(TUserEntry tEntry) {
            this.getUserDataAsync(tEntry, null);
        }
        
        public void getUserDataAsync(TUserEntry tEntry, object userState) {
            // Lazily creates the getUserData completion delegate.
            if ((this.getUserDataOperationCompleted == null)) {
                this.getUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUserDataOperationCompleted);
            }
            // Queues the request; the bytes come back through getUserDataCompleted.
            this.InvokeAsync("getUserData", new object[] {
                        tEntry}, this.getUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getUserDataCompleted if subscribed.
        /// </summary>
        private void OngetUserDataOperationCompleted(object arg) {
            if ((this.getUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results array, whose element 0 holds the bytes, to
                // getUserDataCompletedEventArgs.
                this.getUserDataCompleted(this, new getUserDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Stores a byte array for a user entry. The parameter attribute makes the bytes go out as
        /// base64 text in the request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/setUserData", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void setUserData(TUserEntry tEntry, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] userData) {
            // Sends the entry first, then the data, and discards the empty reply.
            this.Invoke("setUserData", new object[] {
                        tEntry,
                        userData});
        }
        
        /// <summary>
        /// The Begin parameter has no base64 attribute of its own; the encoding comes from the
        /// attributed setUserData method, which is found by the name string.
        /// </summary>
        public System.IAsyncResult BeginsetUserData(TUserEntry tEntry, byte[] userData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("setUserData", new object[] {
                        tEntry,
                        userData}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the store and rethrows any fault from it.
        /// </summary>
        public void EndsetUserData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setUserDataAsync(TUserEntry tEntry, byte[] userData) {
            this.setUserDataAsync(tEntry, userData, null);
        }
        
        public void setUserDataAsync(TUserEntry tEntry, byte[] userData, object userState) {
            // Lazily creates the setUserData completion delegate.
            if ((this.setUserDataOperationCompleted == null)) {
                this.setUserDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetUserDataOperationCompleted);
            }
            // Queues the store request with the entry and the byte array.
            this.InvokeAsync("setUserData", new object[] {
                        tEntry,
                        userData}, this.setUserDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setUserDataCompleted if subscribed.
        /// </summary>
        private void OnsetUserDataOperationCompleted(object arg) {
            if ((this.setUserDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results are forwarded because setUserData returns nothing.
                this.setUserDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service for an integer bias for one LocationID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getUTCBias", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int getUTCBias(int LocationID) {
            // The LocationID is the only argument.
            object[] results = this.Invoke("getUTCBias", new object[] {
                        LocationID});
            // The int arrives boxed in element 0 and is unboxed here; a null element would throw a
            // NullReferenceException rather than give zero.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of getUTCBias.
        /// </summary>
        public System.IAsyncResult BegingetUTCBias(int LocationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUTCBias", new object[] {
                        LocationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BegingetUTCBias and unboxes the int, with the same null behaviour as the
        /// blocking form.
        /// </summary>
        public int EndgetUTCBias(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getUTCBiasAsync(int LocationID) {
            this.getUTCBiasAsync(LocationID, null);
        }
        
        public void getUTCBiasAsync(int LocationID, object userState) {
            // Lazily creates the getUTCBias completion delegate.
            if ((this.getUTCBiasOperationCompleted == null)) {
                this.getUTCBiasOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUTCBiasOperationCompleted);
            }
            // Queues the request with the LocationID.
            this.InvokeAsync("getUTCBias", new object[] {
                        LocationID}, this.getUTCBiasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getUTCBiasCompleted if subscribed.
        /// </summary>
        private void OngetUTCBiasOperationCompleted(object arg) {
            if ((this.getUTCBiasCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, holding the boxed bias, goes to getUTCBiasCompletedEventArgs.
                this.getUTCBiasCompleted(this, new getUTCBiasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like getUTCBias, but also returns nextDLSTSwitchDate through an out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getUTCBiasEx", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int getUTCBiasEx(int LocationID, out System.DateTime nextDLSTSwitchDate) {
            // Only LocationID is sent; the out parameter has no input value and is left out of the
            // request array.
            object[] results = this.Invoke("getUTCBiasEx", new object[] {
                        LocationID});
            // The reply holds the return value first and the out values after it, so for a reply
            // of [bias, date] the date is element 1 and the bias is element 0.
            nextDLSTSwitchDate = ((System.DateTime)(results[1]));
            // Unboxes the bias after the out date has been assigned.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Begin form has no out parameter; the date can only be recovered through
        /// EndgetUTCBiasEx.
        /// </summary>
        public System.IAsyncResult BegingetUTCBiasEx(int LocationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getUTCBiasEx", new object[] {
                        LocationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and reads both reply elements, in the same layout as the blocking
        /// form.
        /// </summary>
        public int EndgetUTCBiasEx(System.IAsyncResult asyncResult, out System.DateTime nextDLSTSwitchDate) {
            object[] results = this.EndInvoke(asyncResult);
            nextDLSTSwitchDate = ((System.DateTime)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getUTCBiasExAsync(int LocationID) {
            this.getUTCBiasExAsync(LocationID, null);
        }
        
        public void getUTCBiasExAsync(int LocationID, object userState) {
            // Lazily creates the getUTCBiasEx completion delegate.
            if ((this.getUTCBiasExOperationCompleted == null)) {
                this.getUTCBiasExOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetUTCBiasExOperationCompleted);
            }
            // Queues the request with the LocationID only.
            this.InvokeAsync("getUTCBiasEx", new object[] {
                        LocationID}, this.getUTCBiasExOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getUTCBiasExCompleted if subscribed.
        /// </summary>
        private void OngetUTCBiasExOperationCompleted(object arg) {
            if ((this.getUTCBiasExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both reply elements, the bias and the date, travel in the results array to
                // getUTCBiasExCompletedEventArgs.
                this.getUTCBiasExCompleted(this, new getUTCBiasExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Runs a folder check for one UserID; nothing is returned, and failure arrives as an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckUserFolder", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public void CheckUserFolder(int UserID) {
            // Sends the UserID and ignores the empty reply.
            this.Invoke("CheckUserFolder", new object[] {
                        UserID});
        }
        
        /// <summary>
        /// Non-blocking start of CheckUserFolder.
        /// </summary>
        public System.IAsyncResult BeginCheckUserFolder(int UserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckUserFolder", new object[] {
                        UserID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the check and rethrows any fault.
        /// </summary>
        public void EndCheckUserFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CheckUserFolderAsync(int UserID) {
            this.CheckUserFolderAsync(UserID, null);
        }
        
        public void CheckUserFolderAsync(int UserID, object userState) {
            // Lazily creates the CheckUserFolder completion delegate.
            if ((this.CheckUserFolderOperationCompleted == null)) {
                this.CheckUserFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUserFolderOperationCompleted);
            }
            // Queues the check for the given UserID.
            this.InvokeAsync("CheckUserFolder", new object[] {
                        UserID}, this.CheckUserFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CheckUserFolderCompleted if subscribed.
        /// </summary>
        private void OnCheckUserFolderOperationCompleted(object arg) {
            if ((this.CheckUserFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results are forwarded because the operation returns nothing.
                this.CheckUserFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Runs the folder check across all users. It takes no arguments and returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/CheckAllUsersFolder", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckAllUsersFolder() {
            // An empty argument array is sent because the operation has no parameters.
            this.Invoke("CheckAllUsersFolder", new object[0]);
        }
        
        /// <summary>
        /// Non-blocking start, again with an empty argument array.
        /// </summary>
        public System.IAsyncResult BeginCheckAllUsersFolder(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckAllUsersFolder", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and rethrows any fault.
        /// </summary>
        public void EndCheckAllUsersFolder(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The single-argument overload is the one taking userState, so this call forwards null as
        /// the state.
        /// </summary>
        public void CheckAllUsersFolderAsync() {
            this.CheckAllUsersFolderAsync(null);
        }
        
        public void CheckAllUsersFolderAsync(object userState) {
            // Lazily creates the CheckAllUsersFolder completion delegate.
            if ((this.CheckAllUsersFolderOperationCompleted == null)) {
                this.CheckAllUsersFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckAllUsersFolderOperationCompleted);
            }
            // Queues the parameterless request.
            this.InvokeAsync("CheckAllUsersFolder", new object[0], this.CheckAllUsersFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CheckAllUsersFolderCompleted if subscribed.
        /// </summary>
        private void OnCheckAllUsersFolderOperationCompleted(object arg) {
            if ((this.CheckAllUsersFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and state are passed on.
                this.CheckAllUsersFolderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up an array of strings keyed by a Guid RowID.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/getIntrusionNumbers", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getIntrusionNumbers(System.Guid RowID) {
            // The Guid is the only argument.
            object[] results = this.Invoke("getIntrusionNumbers", new object[] {
                        RowID});
            // Element 0 is cast to a string array; a null element gives null.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of getIntrusionNumbers.
        /// </summary>
        public System.IAsyncResult BegingetIntrusionNumbers(System.Guid RowID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getIntrusionNumbers", new object[] {
                        RowID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup and returns the string array from element 0.
        /// </summary>
        public string[] EndgetIntrusionNumbers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getIntrusionNumbersAsync(System.Guid RowID) {
            this.getIntrusionNumbersAsync(RowID, null);
        }
        
        public void getIntrusionNumbersAsync(System.Guid RowID, object userState) {
            // Lazily creates the getIntrusionNumbers completion delegate.
            if ((this.getIntrusionNumbersOperationCompleted == null)) {
                this.getIntrusionNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetIntrusionNumbersOperationCompleted);
            }
            // Queues the lookup for the given RowID.
            this.InvokeAsync("getIntrusionNumbers", new object[] {
                        RowID}, this.getIntrusionNumbersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getIntrusionNumbersCompleted if subscribed.
        /// </summary>
        private void OngetIntrusionNumbersOperationCompleted(object arg) {
            if ((this.getIntrusionNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array, holding the strings, goes to
                // getIntrusionNumbersCompletedEventArgs.
                this.getIntrusionNumbersCompleted(this, new getIntrusionNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A parameterless read that returns a TPublicNumbersWithOwnersViewEnum object decoded from
        /// the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetPublicNumberWithOwnerView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public TPublicNumbersWithOwnersViewEnum GetPublicNumberWithOwnerView() {
            // Sends an empty argument array, since the operation takes no input.
            object[] results = this.Invoke("GetPublicNumberWithOwnerView", new object[0]);
            // Element 0 is cast to the view type.
            return ((TPublicNumbersWithOwnersViewEnum)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the public-number view read.
        /// </summary>
        public System.IAsyncResult BeginGetPublicNumberWithOwnerView(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPublicNumberWithOwnerView", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the read and returns the view from element 0.
        /// </summary>
        public TPublicNumbersWithOwnersViewEnum EndGetPublicNumberWithOwnerView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TPublicNumbersWithOwnersViewEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPublicNumberWithOwnerViewAsync() {
            this.GetPublicNumberWithOwnerViewAsync(null);
        }
        
        public void GetPublicNumberWithOwnerViewAsync(object userState) {
            // Lazily creates the completion delegate for this view read.
            if ((this.GetPublicNumberWithOwnerViewOperationCompleted == null)) {
                this.GetPublicNumberWithOwnerViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublicNumberWithOwnerViewOperationCompleted);
            }
            // Queues the parameterless request.
            this.InvokeAsync("GetPublicNumberWithOwnerView", new object[0], this.GetPublicNumberWithOwnerViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPublicNumberWithOwnerViewCompleted if subscribed.
        /// </summary>
        private void OnGetPublicNumberWithOwnerViewOperationCompleted(object arg) {
            if ((this.GetPublicNumberWithOwnerViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results array on to GetPublicNumberWithOwnerViewCompletedEventArgs.
                this.GetPublicNumberWithOwnerViewCompleted(this, new GetPublicNumberWithOwnerViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same shape as the public-number view read, but returns a
        /// TInternalNumbersWithOwnersViewEnum.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetInternalNumberWithOwnerView", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TInternalNumbersWithOwnersViewEnum GetInternalNumberWithOwnerView() {
            // Sends an empty argument array.
            object[] results = this.Invoke("GetInternalNumberWithOwnerView", new object[0]);
            // Element 0 is cast to the internal view type.
            return ((TInternalNumbersWithOwnersViewEnum)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the internal-number view read.
        /// </summary>
        public System.IAsyncResult BeginGetInternalNumberWithOwnerView(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInternalNumberWithOwnerView", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Completes the read and returns the view from element 0.
        /// </summary>
        public TInternalNumbersWithOwnersViewEnum EndGetInternalNumberWithOwnerView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TInternalNumbersWithOwnersViewEnum)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetInternalNumberWithOwnerViewAsync() {
            this.GetInternalNumberWithOwnerViewAsync(null);
        }
        
        public void GetInternalNumberWithOwnerViewAsync(object userState) {
            // Lazily creates the completion delegate for the internal view read.
            if ((this.GetInternalNumberWithOwnerViewOperationCompleted == null)) {
                this.GetInternalNumberWithOwnerViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInternalNumberWithOwnerViewOperationCompleted);
            }
            // Queues the parameterless request.
            this.InvokeAsync("GetInternalNumberWithOwnerView", new object[0], this.GetInternalNumberWithOwnerViewOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetInternalNumberWithOwnerViewCompleted if subscribed.
        /// </summary>
        private void OnGetInternalNumberWithOwnerViewOperationCompleted(object arg) {
            if ((this.GetInternalNumberWithOwnerViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results array on to GetInternalNumberWithOwnerViewCompletedEventArgs.
                this.GetInternalNumberWithOwnerViewCompleted(this, new GetInternalNumberWithOwnerViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an array of profile IDs and gets back an array of ints.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.oblero.de/GetAssignedUserCountsForFeatureProfile", RequestNamespace="http://www.oblero.de", ResponseNamespace="http://www.oblero.de", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("IpPbxSoapHeaderValue")]
        public int[] GetAssignedUserCountsForFeatureProfile(int[] ProfileIDs) {
            // The whole ProfileIDs array goes out as one argument, and no length or order check is
            // made here between it and the returned counts.
            object[] results = this.Invoke("GetAssignedUserCountsForFeatureProfile", new object[] {
                        ProfileIDs});
            // Element 0 is cast to an int array; a null element gives null.
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the counts request. The returned IAsyncResult identifies this
        /// pending call, and the callback runs when it completes.
        /// </summary>
        public System.IAsyncResult BeginGetAssignedUserCountsForFeatureProfile(int[] ProfileIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAssignedUserCountsForFeatureProfile", new object[] {
                        ProfileIDs}, callback, asyncState);
        }
    }
}
