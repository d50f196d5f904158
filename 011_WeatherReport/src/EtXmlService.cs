/*
 * Sends seven remote SOAP operations and returns one EtXmlDocument from each. Each operation takes
 * a location selector string (station IDs, zip codes or coordinates), a dataItems string, a start
 * and end date, an englishUnits flag, and a user ID and password. Every operation can be called
 * three ways: as a blocking call, as a Begin/End pair built on IAsyncResult, or through an
 * ...Async method whose outcome arrives through a matching Completed event. All three routes pass
 * the operation's name and the same argument array to the base class, and all reach the endpoint
 * in Url, which the constructor sets. The only other shared state is one lazily created completion
 * callback per operation, used by the event-based route, and CancelAsync stops event-based calls
 * by their userState.
 */
namespace WeatherReport {
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.1432")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Web.Services.WebServiceBindingAttribute(Name="EtXmlServiceSoap", Namespace="http://et.water.ca.gov/")]
    public class EtXmlService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for GetDailyDataByIDsAsync. It stays null until the first such call
        /// creates it, and later calls reuse the same delegate; the six fields below follow this
        /// pattern for their own operations.
        /// </summary>
        private System.Threading.SendOrPostCallback GetDailyDataByIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHourlyDataByIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDailyAndHourlyDataByIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDailyDataByZipCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHourlyDataByZipCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDailyAndHourlyDataByZipCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDailyDataByCoordinatesOperationCompleted;

        /// <remarks/>
        public EtXmlService() {
            // Every instance starts with the endpoint of the EtXmlServiceUrl application setting,
            // or this one when there is none. Url can be reassigned before a call to point at
            // another host, and the SOAP actions and namespaces in the method attributes do not
            // change with it.
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["EtXmlServiceUrl"];
            // Only a missing setting falls back to the built-in endpoint. Any value present in the
            // configuration is used as given, with no check of its form.
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "https://et.water.ca.gov/etxml/EtXmlService.asmx";
            }
        }
        
        /// <remarks/>
        public event GetDailyDataByIDsCompletedEventHandler GetDailyDataByIDsCompleted;
        
        /// <remarks/>
        public event GetHourlyDataByIDsCompletedEventHandler GetHourlyDataByIDsCompleted;
        
        /// <remarks/>
        public event GetDailyAndHourlyDataByIDsCompletedEventHandler GetDailyAndHourlyDataByIDsCompleted;
        
        /// <remarks/>
        public event GetDailyDataByZipCodesCompletedEventHandler GetDailyDataByZipCodesCompleted;
        
        /// <remarks/>
        public event GetHourlyDataByZipCodesCompletedEventHandler GetHourlyDataByZipCodesCompleted;
        
        /// <remarks/>
        public event GetDailyAndHourlyDataByZipCodesCompletedEventHandler GetDailyAndHourlyDataByZipCodesCompleted;
        
        /// <remarks/>
        public event GetDailyDataByCoordinatesCompletedEventHandler GetDailyDataByCoordinatesCompleted;

        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://et.water.ca.gov/GetDailyDataByIDs", RequestNamespace="http://et.water.ca.gov/", ResponseNamespace="http://et.water.ca.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EtXmlDocument GetDailyDataByIDs(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // Invoke finds the proxy method by this name and reads its SoapDocumentMethod
            // attribute for the action and namespaces, so the string must match the method name
            // exactly. The array is serialized by position against the method's parameters, so its
            // order must stay stationIDs, dataItems, startDate, endDate, englishUnits, userID,
            // password. The call blocks until the response arrives, and a SOAP fault or transport
            // failure is thrown from here.
            object[] results = this.Invoke("GetDailyDataByIDs", new object[] {
                        stationIDs,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password});
            // Invoke puts the return value first, followed by any out parameters; this operation
            // has none, so only index zero is read. If the deserialized result is null, the cast
            // passes null through rather than throwing.
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDailyDataByIDs(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the handle that must later go
            // to EndGetDailyDataByIDs. The callback, if given, runs when the response is ready,
            // and asyncState rides on the handle for the caller.
            return this.BeginInvoke("GetDailyDataByIDs", new object[] {
                        stationIDs,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public EtXmlDocument EndGetDailyDataByIDs(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running, and it rethrows any failure of the
            // request here rather than in Begin. For that reason every Begin call should be
            // matched by exactly one End call with its own handle.
            object[] results = this.EndInvoke(asyncResult);
            // The result is taken from the same position as in the blocking call, so both routes
            // give the caller the same document.
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public void GetDailyDataByIDsAsync(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // Passes a null userState, so the completion event carries no caller-supplied state to
            // tell this call apart from others.
            this.GetDailyDataByIDsAsync(stationIDs, dataItems, startDate, endDate, englishUnits, userID, password, null);
        }
        
        /// <remarks/>
        public void GetDailyDataByIDsAsync(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, object userState) {
            // The delegate is built on the first event-based call and kept in the field, so
            // repeated calls share one instance instead of allocating a new one each time.
            if ((this.GetDailyDataByIDsOperationCompleted == null)) {
                this.GetDailyDataByIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDailyDataByIDsOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the callback
            // through it when the response arrives. Handlers of GetDailyDataByIDsCompleted
            // therefore run on the starting thread where such a context exists, such as a UI
            // thread. userState is the key that CancelAsync uses to find this call.
            this.InvokeAsync("GetDailyDataByIDs", new object[] {
                        stationIDs,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, this.GetDailyDataByIDsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after each event-based GetDailyDataByIDs call ends, whether it succeeded, failed or
        /// was cancelled. With no handler attached, the outcome, including any error, is dropped,
        /// because nothing here stores or throws it.
        /// </summary>
        private void OnGetDailyDataByIDsOperationCompleted(object arg) {
            if ((this.GetDailyDataByIDsCompleted != null)) {
                // The base class hands InvokeCompletedEventArgs to this callback. It holds the raw
                // result array, the exception if any, the cancelled flag and the caller's
                // userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values go on unchanged, so a handler must check Error and Cancelled
                // before using the result.
                this.GetDailyDataByIDsCompleted(this, new GetDailyDataByIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://et.water.ca.gov/GetHourlyDataByIDs", RequestNamespace="http://et.water.ca.gov/", ResponseNamespace="http://et.water.ca.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EtXmlDocument GetHourlyDataByIDs(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // The argument array matches GetDailyDataByIDs, but the name selects this method's own
            // SOAP action, so the server answers with hourly rather than daily data for the same
            // stations and dates.
            object[] results = this.Invoke("GetHourlyDataByIDs", new object[] {
                        stationIDs,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password});
            // Read and cast exactly as in the daily call: index zero, with null passed through.
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetHourlyDataByIDs(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, System.AsyncCallback callback, object asyncState) {
            // The handle must be passed to EndGetHourlyDataByIDs, not to another End method,
            // because the result is cast as this operation's response.
            return this.BeginInvoke("GetHourlyDataByIDs", new object[] {
                        stationIDs,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public EtXmlDocument EndGetHourlyDataByIDs(System.IAsyncResult asyncResult) {
            // Failures of the request surface here, not in BeginGetHourlyDataByIDs.
            object[] results = this.EndInvoke(asyncResult);
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public void GetHourlyDataByIDsAsync(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // Null userState, as in the daily overload.
            this.GetHourlyDataByIDsAsync(stationIDs, dataItems, startDate, endDate, englishUnits, userID, password, null);
        }
        
        /// <remarks/>
        public void GetHourlyDataByIDsAsync(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, object userState) {
            // Callback for this operation, created once and reused like the daily one.
            if ((this.GetHourlyDataByIDsOperationCompleted == null)) {
                this.GetHourlyDataByIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHourlyDataByIDsOperationCompleted);
            }
            // The completion is posted through the captured context to
            // OnGetHourlyDataByIDsOperationCompleted.
            this.InvokeAsync("GetHourlyDataByIDs", new object[] {
                        stationIDs,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, this.GetHourlyDataByIDsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetHourlyDataByIDsCompleted only when a handler is attached; otherwise the result
        /// and any error are dropped.
        /// </summary>
        private void OnGetHourlyDataByIDsOperationCompleted(object arg) {
            if ((this.GetHourlyDataByIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler receives this proxy as sender, so one handler can serve several
                // proxies and still know which one finished.
                this.GetHourlyDataByIDsCompleted(this, new GetHourlyDataByIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://et.water.ca.gov/GetDailyAndHourlyDataByIDs", RequestNamespace="http://et.water.ca.gov/", ResponseNamespace="http://et.water.ca.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EtXmlDocument GetDailyAndHourlyDataByIDs(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // Same parameters again, with the name picking the combined daily-and-hourly action.
            // The reply still comes back as a single EtXmlDocument in the first result slot.
            object[] results = this.Invoke("GetDailyAndHourlyDataByIDs", new object[] {
                        stationIDs,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password});
            // Both kinds of data arrive in this one returned document, and nothing here splits
            // them.
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDailyAndHourlyDataByIDs(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, System.AsyncCallback callback, object asyncState) {
            // Pair with EndGetDailyAndHourlyDataByIDs on the returned handle.
            return this.BeginInvoke("GetDailyAndHourlyDataByIDs", new object[] {
                        stationIDs,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public EtXmlDocument EndGetDailyAndHourlyDataByIDs(System.IAsyncResult asyncResult) {
            // Waits for and rethrows the outcome of the combined request.
            object[] results = this.EndInvoke(asyncResult);
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public void GetDailyAndHourlyDataByIDsAsync(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // Null userState.
            this.GetDailyAndHourlyDataByIDsAsync(stationIDs, dataItems, startDate, endDate, englishUnits, userID, password, null);
        }
        
        /// <remarks/>
        public void GetDailyAndHourlyDataByIDsAsync(string stationIDs, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, object userState) {
            // Lazily created callback for the combined operation.
            if ((this.GetDailyAndHourlyDataByIDsOperationCompleted == null)) {
                this.GetDailyAndHourlyDataByIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDailyAndHourlyDataByIDsOperationCompleted);
            }
            // Dispatched like the other ID-based operations, differing only in name and completion
            // callback.
            this.InvokeAsync("GetDailyAndHourlyDataByIDs", new object[] {
                        stationIDs,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, this.GetDailyAndHourlyDataByIDsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is attached to GetDailyAndHourlyDataByIDsCompleted.
        /// </summary>
        private void OnGetDailyAndHourlyDataByIDsOperationCompleted(object arg) {
            if ((this.GetDailyAndHourlyDataByIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, error, cancelled flag and user state unchanged.
                this.GetDailyAndHourlyDataByIDsCompleted(this, new GetDailyAndHourlyDataByIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://et.water.ca.gov/GetDailyDataByZipCodes", RequestNamespace="http://et.water.ca.gov/", ResponseNamespace="http://et.water.ca.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EtXmlDocument GetDailyDataByZipCodes(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // zipCodes takes the first position that stationIDs has in the ID-based calls. With
            // wrapped literal parameters, each parameter name becomes the element name in the
            // request, so renaming a parameter changes what is sent.
            object[] results = this.Invoke("GetDailyDataByZipCodes", new object[] {
                        zipCodes,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password});
            // The response is cast to the same EtXmlDocument type as in the ID-based calls, so
            // callers can handle replies from either selector with the same code.
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDailyDataByZipCodes(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, System.AsyncCallback callback, object asyncState) {
            // The handle goes to EndGetDailyDataByZipCodes.
            return this.BeginInvoke("GetDailyDataByZipCodes", new object[] {
                        zipCodes,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public EtXmlDocument EndGetDailyDataByZipCodes(System.IAsyncResult asyncResult) {
            // Rethrows any fault of the zip-code request.
            object[] results = this.EndInvoke(asyncResult);
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public void GetDailyDataByZipCodesAsync(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // Null userState.
            this.GetDailyDataByZipCodesAsync(zipCodes, dataItems, startDate, endDate, englishUnits, userID, password, null);
        }
        
        /// <remarks/>
        public void GetDailyDataByZipCodesAsync(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, object userState) {
            // Callback for the zip-code daily operation, created once.
            if ((this.GetDailyDataByZipCodesOperationCompleted == null)) {
                this.GetDailyDataByZipCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDailyDataByZipCodesOperationCompleted);
            }
            // The completion goes to OnGetDailyDataByZipCodesOperationCompleted through the
            // captured context.
            this.InvokeAsync("GetDailyDataByZipCodes", new object[] {
                        zipCodes,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, this.GetDailyDataByZipCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDailyDataByZipCodesCompleted only when it has a handler.
        /// </summary>
        private void OnGetDailyDataByZipCodesOperationCompleted(object arg) {
            if ((this.GetDailyDataByZipCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDailyDataByZipCodesCompleted(this, new GetDailyDataByZipCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://et.water.ca.gov/GetHourlyDataByZipCodes", RequestNamespace="http://et.water.ca.gov/", ResponseNamespace="http://et.water.ca.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EtXmlDocument GetHourlyDataByZipCodes(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // The hourly action by zip code, with argument order fixed as in every other
            // operation.
            object[] results = this.Invoke("GetHourlyDataByZipCodes", new object[] {
                        zipCodes,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password});
            // Result slot zero, cast with null passed through.
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetHourlyDataByZipCodes(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, System.AsyncCallback callback, object asyncState) {
            // Pair with EndGetHourlyDataByZipCodes.
            return this.BeginInvoke("GetHourlyDataByZipCodes", new object[] {
                        zipCodes,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public EtXmlDocument EndGetHourlyDataByZipCodes(System.IAsyncResult asyncResult) {
            // Waits for the request and rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public void GetHourlyDataByZipCodesAsync(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // Null userState.
            this.GetHourlyDataByZipCodesAsync(zipCodes, dataItems, startDate, endDate, englishUnits, userID, password, null);
        }
        
        /// <remarks/>
        public void GetHourlyDataByZipCodesAsync(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, object userState) {
            // Lazily created callback for the hourly zip-code operation.
            if ((this.GetHourlyDataByZipCodesOperationCompleted == null)) {
                this.GetHourlyDataByZipCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHourlyDataByZipCodesOperationCompleted);
            }
            // Posted back to OnGetHourlyDataByZipCodesOperationCompleted.
            this.InvokeAsync("GetHourlyDataByZipCodes", new object[] {
                        zipCodes,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, this.GetHourlyDataByZipCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when GetHourlyDataByZipCodesCompleted has no handler.
        /// </summary>
        private void OnGetHourlyDataByZipCodesOperationCompleted(object arg) {
            if ((this.GetHourlyDataByZipCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHourlyDataByZipCodesCompleted(this, new GetHourlyDataByZipCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://et.water.ca.gov/GetDailyAndHourlyDataByZipCodes", RequestNamespace="http://et.water.ca.gov/", ResponseNamespace="http://et.water.ca.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EtXmlDocument GetDailyAndHourlyDataByZipCodes(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // The combined daily-and-hourly action selected by zip codes.
            object[] results = this.Invoke("GetDailyAndHourlyDataByZipCodes", new object[] {
                        zipCodes,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password});
            // One document carries both kinds of data.
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDailyAndHourlyDataByZipCodes(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, System.AsyncCallback callback, object asyncState) {
            // Pair with EndGetDailyAndHourlyDataByZipCodes.
            return this.BeginInvoke("GetDailyAndHourlyDataByZipCodes", new object[] {
                        zipCodes,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public EtXmlDocument EndGetDailyAndHourlyDataByZipCodes(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the combined zip-code request.
            object[] results = this.EndInvoke(asyncResult);
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public void GetDailyAndHourlyDataByZipCodesAsync(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // Null userState.
            this.GetDailyAndHourlyDataByZipCodesAsync(zipCodes, dataItems, startDate, endDate, englishUnits, userID, password, null);
        }
        
        /// <remarks/>
        public void GetDailyAndHourlyDataByZipCodesAsync(string zipCodes, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, object userState) {
            // Callback created on first use and kept.
            if ((this.GetDailyAndHourlyDataByZipCodesOperationCompleted == null)) {
                this.GetDailyAndHourlyDataByZipCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDailyAndHourlyDataByZipCodesOperationCompleted);
            }
            // The completion goes to OnGetDailyAndHourlyDataByZipCodesOperationCompleted.
            this.InvokeAsync("GetDailyAndHourlyDataByZipCodes", new object[] {
                        zipCodes,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, this.GetDailyAndHourlyDataByZipCodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome when no handler is attached.
        /// </summary>
        private void OnGetDailyAndHourlyDataByZipCodesOperationCompleted(object arg) {
            if ((this.GetDailyAndHourlyDataByZipCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDailyAndHourlyDataByZipCodesCompleted(this, new GetDailyAndHourlyDataByZipCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://et.water.ca.gov/GetDailyDataByCoordinates", RequestNamespace="http://et.water.ca.gov/", ResponseNamespace="http://et.water.ca.gov/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EtXmlDocument GetDailyDataByCoordinates(string coordinates, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // coordinates is sent as one string in the first position, and this class does not
            // parse or check its format before sending. Only a daily operation takes coordinates
            // here.
            object[] results = this.Invoke("GetDailyDataByCoordinates", new object[] {
                        coordinates,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password});
            // Result slot zero, cast to EtXmlDocument.
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDailyDataByCoordinates(string coordinates, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, System.AsyncCallback callback, object asyncState) {
            // Pair with EndGetDailyDataByCoordinates.
            return this.BeginInvoke("GetDailyDataByCoordinates", new object[] {
                        coordinates,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public EtXmlDocument EndGetDailyDataByCoordinates(System.IAsyncResult asyncResult) {
            // Rethrows any fault of the coordinate request.
            object[] results = this.EndInvoke(asyncResult);
            return ((EtXmlDocument)(results[0]));
        }
        
        /// <remarks/>
        public void GetDailyDataByCoordinatesAsync(string coordinates, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password) {
            // Null userState.
            this.GetDailyDataByCoordinatesAsync(coordinates, dataItems, startDate, endDate, englishUnits, userID, password, null);
        }
        
        /// <remarks/>
        public void GetDailyDataByCoordinatesAsync(string coordinates, string dataItems, System.DateTime startDate, System.DateTime endDate, bool englishUnits, string userID, string password, object userState) {
            // Last of the seven lazily created callbacks.
            if ((this.GetDailyDataByCoordinatesOperationCompleted == null)) {
                this.GetDailyDataByCoordinatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDailyDataByCoordinatesOperationCompleted);
            }
            // The completion goes to OnGetDailyDataByCoordinatesOperationCompleted.
            this.InvokeAsync("GetDailyDataByCoordinates", new object[] {
                        coordinates,
                        dataItems,
                        startDate,
                        endDate,
                        englishUnits,
                        userID,
                        password}, this.GetDailyDataByCoordinatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDailyDataByCoordinatesCompleted only when it has a handler.
        /// </summary>
        private void OnGetDailyDataByCoordinatesOperationCompleted(object arg) {
            if ((this.GetDailyDataByCoordinatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDailyDataByCoordinatesCompleted(this, new GetDailyDataByCoordinatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Hands the userState to the base class, which finds the pending event-based call
            // started with that state and cancels it. Its Completed event then reports Cancelled.
            // Calls started with a Begin method are not tracked by userState.
            base.CancelAsync(userState);
        }
    }
}
