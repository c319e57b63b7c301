#pragma warning disable 1591

    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    public partial class DeviceConfiguration : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts SetWirelessSSID without blocking. The returned IAsyncResult must later be passed
        /// to EndSetWirelessSSID, and only there do the result and any exception appear. The
        /// callback is not marshalled back to the caller's synchronization context, unlike the
        /// Async overloads.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginSetWirelessSSID(int wlaninterface, string SSID, System.AsyncCallback callback, object asyncState) {
            // The operation name and argument order must match the synchronous SetWirelessSSID
            // method. The framework reads that method's SOAP and XML attributes to build this
            // request, so wlaninterface goes first and is sent as the wlan-interface element.
            return this.BeginInvoke("SetWirelessSSID", new object[] {
                        wlaninterface,
                        SSID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginSetWirelessSSID.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndSetWirelessSSID(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the response arrives if it has not already. It rethrows any
            // SOAP fault or transport error raised by the call.
            object[] results = this.EndInvoke(asyncResult);
            // The unboxing cast needs results[0] to hold a boxed bool; a null there throws instead
            // of yielding false.
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessSSIDAsync(int wlaninterface, string SSID) {
            // This behaves like the three-argument overload with a null user state. Completion
            // handlers then get a null UserState and cannot tell overlapping calls apart.
            this.SetWirelessSSIDAsync(wlaninterface, SSID, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessSSIDAsync(int wlaninterface, string SSID, object userState) {
            // The completion delegate is built on first use and reused for every later call.
            // Nothing locks this check, so two racing threads may each build one, but both
            // delegates target OnSetWirelessSSIDOperationCompleted.
            if ((this.SetWirelessSSIDOperationCompleted == null)) {
                this.SetWirelessSSIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetWirelessSSIDOperationCompleted);
            }
            // InvokeAsync reports completion through the cached callback on the synchronization
            // context that is current when this method runs. A call made from a UI thread
            // therefore raises SetWirelessSSIDCompleted on that thread.
            this.InvokeAsync("SetWirelessSSID", new object[] {
                        wlaninterface,
                        SSID}, this.SetWirelessSSIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished SetWirelessSSIDAsync call. arg is the InvokeCompletedEventArgs
        /// produced by InvokeAsync, so the cast below relies on that.
        /// </summary>
        private void OnSetWirelessSSIDOperationCompleted(object arg) {
            // With no handler attached the outcome is dropped, including any Error. A failed Async
            // call then leaves no trace.
            if ((this.SetWirelessSSIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the typed args, so the
                // handler sees the userState given to SetWirelessSSIDAsync.
                this.SetWirelessSSIDCompleted(this, new SetWirelessSSIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call. The return attribute maps the SSID response element, and IsNullable lets
        /// a nil element come back as null, so callers must handle a null SSID.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SSID", IsNullable=true)]
        public string GetWirelessSSID([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface) {
            // The wrapped request holds one wlan-interface element. The name string has to equal
            // this method's name for the attributes above to take effect.
            object[] results = this.Invoke("GetWirelessSSID", new object[] {
                        wlaninterface});
            // A string cast accepts null, so a nil SSID returns null rather than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of GetWirelessSSID. It serializes through the attributes on the
        /// synchronous method, so changes to element names belong there.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetWirelessSSID(int wlaninterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWirelessSSID", new object[] {
                        wlaninterface}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndGetWirelessSSID(System.IAsyncResult asyncResult) {
            // Rethrows any fault from the call. The SSID may still be null here, as in the
            // synchronous form.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessSSIDAsync(int wlaninterface) {
            this.GetWirelessSSIDAsync(wlaninterface, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessSSIDAsync(int wlaninterface, object userState) {
            // Same lazy, reused completion delegate as for SetWirelessSSIDAsync.
            if ((this.GetWirelessSSIDOperationCompleted == null)) {
                this.GetWirelessSSIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWirelessSSIDOperationCompleted);
            }
            this.InvokeAsync("GetWirelessSSID", new object[] {
                        wlaninterface}, this.GetWirelessSSIDOperationCompleted, userState);
        }
        
        private void OnGetWirelessSSIDOperationCompleted(object arg) {
            // Errors from GetWirelessSSIDAsync are discarded when nobody subscribes.
            if ((this.GetWirelessSSIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWirelessSSIDCompleted(this, new GetWirelessSSIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as GetWirelessSSID, but the response element is mac and may be nil,
        /// giving a null string.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("mac", IsNullable=true)]
        public string GetWirelessMAC([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface) {
            object[] results = this.Invoke("GetWirelessMAC", new object[] {
                        wlaninterface});
            // Null passes through this cast, so callers must check for it before parsing an
            // address.
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetWirelessMAC(int wlaninterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWirelessMAC", new object[] {
                        wlaninterface}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndGetWirelessMAC(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessMACAsync(int wlaninterface) {
            this.GetWirelessMACAsync(wlaninterface, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessMACAsync(int wlaninterface, object userState) {
            if ((this.GetWirelessMACOperationCompleted == null)) {
                this.GetWirelessMACOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWirelessMACOperationCompleted);
            }
            this.InvokeAsync("GetWirelessMAC", new object[] {
                        wlaninterface}, this.GetWirelessMACOperationCompleted, userState);
        }
        
        private void OnGetWirelessMACOperationCompleted(object arg) {
            if ((this.GetWirelessMACCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWirelessMACCompleted(this, new GetWirelessMACCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second argument is sent as an element named Value, taken from the parameter name.
        /// Renaming the parameter changes the request the service receives. The returned bool is
        /// whatever the service puts in Result, while faults arrive as exceptions.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        public bool SetWirelessFragmentation([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface, int Value) {
            // Argument order here must match the parameter order of this method: interface first,
            // then Value.
            object[] results = this.Invoke("SetWirelessFragmentation", new object[] {
                        wlaninterface,
                        Value});
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Builds the same two-element request as SetWirelessFragmentation. The order
        /// wlaninterface, Value must stay in step with it.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginSetWirelessFragmentation(int wlaninterface, int Value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetWirelessFragmentation", new object[] {
                        wlaninterface,
                        Value}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndSetWirelessFragmentation(System.IAsyncResult asyncResult) {
            // Rethrows any fault; otherwise results[0] must hold a boxed bool or the cast throws.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessFragmentationAsync(int wlaninterface, int Value) {
            this.SetWirelessFragmentationAsync(wlaninterface, Value, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessFragmentationAsync(int wlaninterface, int Value, object userState) {
            // Created once and reused, as with the other Async methods.
            if ((this.SetWirelessFragmentationOperationCompleted == null)) {
                this.SetWirelessFragmentationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetWirelessFragmentationOperationCompleted);
            }
            this.InvokeAsync("SetWirelessFragmentation", new object[] {
                        wlaninterface,
                        Value}, this.SetWirelessFragmentationOperationCompleted, userState);
        }
        
        private void OnSetWirelessFragmentationOperationCompleted(object arg) {
            // A missing handler drops both the Result flag and any Error.
            if ((this.SetWirelessFragmentationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetWirelessFragmentationCompleted(this, new SetWirelessFragmentationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Integer getters read an element named Value rather than Result. The return attribute
        /// must keep matching the service's response element.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Value")]
        public int GetWirelessFragmentation([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface) {
            object[] results = this.Invoke("GetWirelessFragmentation", new object[] {
                        wlaninterface});
            // Unboxing needs a boxed int in results[0]; a null there throws rather than giving 0.
            return ((int)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetWirelessFragmentation(int wlaninterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWirelessFragmentation", new object[] {
                        wlaninterface}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public int EndGetWirelessFragmentation(System.IAsyncResult asyncResult) {
            // Same int unboxing rule as GetWirelessFragmentation.
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessFragmentationAsync(int wlaninterface) {
            this.GetWirelessFragmentationAsync(wlaninterface, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessFragmentationAsync(int wlaninterface, object userState) {
            if ((this.GetWirelessFragmentationOperationCompleted == null)) {
                this.GetWirelessFragmentationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWirelessFragmentationOperationCompleted);
            }
            this.InvokeAsync("GetWirelessFragmentation", new object[] {
                        wlaninterface}, this.GetWirelessFragmentationOperationCompleted, userState);
        }
        
        private void OnGetWirelessFragmentationOperationCompleted(object arg) {
            if ((this.GetWirelessFragmentationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWirelessFragmentationCompleted(this, new GetWirelessFragmentationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The flag is sent as an element named Enabled, from the parameter name. Renaming the
        /// parameter changes the request.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        public bool SetWirelessMediumReservationEnabled([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface, bool Enabled) {
            // Interface first, then Enabled, in the parameter order of this method.
            object[] results = this.Invoke("SetWirelessMediumReservationEnabled", new object[] {
                        wlaninterface,
                        Enabled});
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginSetWirelessMediumReservationEnabled(int wlaninterface, bool Enabled, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetWirelessMediumReservationEnabled", new object[] {
                        wlaninterface,
                        Enabled}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndSetWirelessMediumReservationEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessMediumReservationEnabledAsync(int wlaninterface, bool Enabled) {
            this.SetWirelessMediumReservationEnabledAsync(wlaninterface, Enabled, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessMediumReservationEnabledAsync(int wlaninterface, bool Enabled, object userState) {
            if ((this.SetWirelessMediumReservationEnabledOperationCompleted == null)) {
                this.SetWirelessMediumReservationEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetWirelessMediumReservationEnabledOperationCompleted);
            }
            this.InvokeAsync("SetWirelessMediumReservationEnabled", new object[] {
                        wlaninterface,
                        Enabled}, this.SetWirelessMediumReservationEnabledOperationCompleted, userState);
        }
        
        private void OnSetWirelessMediumReservationEnabledOperationCompleted(object arg) {
            if ((this.SetWirelessMediumReservationEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetWirelessMediumReservationEnabledCompleted(this, new SetWirelessMediumReservationEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This getter reads its flag from an element named Result, the same name the setters use
        /// for their status. Only the method decides how it is read.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        public bool GetWirelessMediumReservationEnabled([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface) {
            object[] results = this.Invoke("GetWirelessMediumReservationEnabled", new object[] {
                        wlaninterface});
            // Unboxing needs a boxed bool; a null there throws.
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetWirelessMediumReservationEnabled(int wlaninterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWirelessMediumReservationEnabled", new object[] {
                        wlaninterface}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndGetWirelessMediumReservationEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessMediumReservationEnabledAsync(int wlaninterface) {
            this.GetWirelessMediumReservationEnabledAsync(wlaninterface, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessMediumReservationEnabledAsync(int wlaninterface, object userState) {
            if ((this.GetWirelessMediumReservationEnabledOperationCompleted == null)) {
                this.GetWirelessMediumReservationEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWirelessMediumReservationEnabledOperationCompleted);
            }
            this.InvokeAsync("GetWirelessMediumReservationEnabled", new object[] {
                        wlaninterface}, this.GetWirelessMediumReservationEnabledOperationCompleted, userState);
        }
        
        private void OnGetWirelessMediumReservationEnabledOperationCompleted(object arg) {
            if ((this.GetWirelessMediumReservationEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWirelessMediumReservationEnabledCompleted(this, new GetWirelessMediumReservationEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The threshold is sent as an element named Value, from the parameter name. Any range
        /// limits are applied by the service, not checked here.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        public bool SetWirelessMediumReservationThreshold([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface, int Value) {
            // Interface first, then Value.
            object[] results = this.Invoke("SetWirelessMediumReservationThreshold", new object[] {
                        wlaninterface,
                        Value});
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginSetWirelessMediumReservationThreshold(int wlaninterface, int Value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetWirelessMediumReservationThreshold", new object[] {
                        wlaninterface,
                        Value}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndSetWirelessMediumReservationThreshold(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessMediumReservationThresholdAsync(int wlaninterface, int Value) {
            this.SetWirelessMediumReservationThresholdAsync(wlaninterface, Value, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessMediumReservationThresholdAsync(int wlaninterface, int Value, object userState) {
            if ((this.SetWirelessMediumReservationThresholdOperationCompleted == null)) {
                this.SetWirelessMediumReservationThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetWirelessMediumReservationThresholdOperationCompleted);
            }
            this.InvokeAsync("SetWirelessMediumReservationThreshold", new object[] {
                        wlaninterface,
                        Value}, this.SetWirelessMediumReservationThresholdOperationCompleted, userState);
        }
        
        private void OnSetWirelessMediumReservationThresholdOperationCompleted(object arg) {
            if ((this.SetWirelessMediumReservationThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetWirelessMediumReservationThresholdCompleted(this, new SetWirelessMediumReservationThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Response element is Value, as for the other integer getters.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Value")]
        public int GetWirelessMediumReservationThreshold([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface) {
            object[] results = this.Invoke("GetWirelessMediumReservationThreshold", new object[] {
                        wlaninterface});
            // Unboxing needs a boxed int in results[0].
            return ((int)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetWirelessMediumReservationThreshold(int wlaninterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWirelessMediumReservationThreshold", new object[] {
                        wlaninterface}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public int EndGetWirelessMediumReservationThreshold(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessMediumReservationThresholdAsync(int wlaninterface) {
            this.GetWirelessMediumReservationThresholdAsync(wlaninterface, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessMediumReservationThresholdAsync(int wlaninterface, object userState) {
            if ((this.GetWirelessMediumReservationThresholdOperationCompleted == null)) {
                this.GetWirelessMediumReservationThresholdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWirelessMediumReservationThresholdOperationCompleted);
            }
            this.InvokeAsync("GetWirelessMediumReservationThreshold", new object[] {
                        wlaninterface}, this.GetWirelessMediumReservationThresholdOperationCompleted, userState);
        }
        
        private void OnGetWirelessMediumReservationThresholdOperationCompleted(object arg) {
            if ((this.GetWirelessMediumReservationThresholdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWirelessMediumReservationThresholdCompleted(this, new GetWirelessMediumReservationThresholdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlSerializer writes the RadioMode member as its name text. The client and service enum
        /// lists must agree, or the request is rejected or a response fails to deserialize.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        public bool SetWirelessRadioMode([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface, RadioMode mode) {
            // Interface first, then mode, matching this method's parameter order.
            object[] results = this.Invoke("SetWirelessRadioMode", new object[] {
                        wlaninterface,
                        mode});
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginSetWirelessRadioMode(int wlaninterface, RadioMode mode, System.AsyncCallback callback, object asyncState) {
            // The asynchronous form serializes mode through the attributes of
            // SetWirelessRadioMode.
            return this.BeginInvoke("SetWirelessRadioMode", new object[] {
                        wlaninterface,
                        mode}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndSetWirelessRadioMode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessRadioModeAsync(int wlaninterface, RadioMode mode) {
            this.SetWirelessRadioModeAsync(wlaninterface, mode, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessRadioModeAsync(int wlaninterface, RadioMode mode, object userState) {
            if ((this.SetWirelessRadioModeOperationCompleted == null)) {
                this.SetWirelessRadioModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetWirelessRadioModeOperationCompleted);
            }
            this.InvokeAsync("SetWirelessRadioMode", new object[] {
                        wlaninterface,
                        mode}, this.SetWirelessRadioModeOperationCompleted, userState);
        }
        
        private void OnSetWirelessRadioModeOperationCompleted(object arg) {
            if ((this.SetWirelessRadioModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetWirelessRadioModeCompleted(this, new SetWirelessRadioModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is named State even though it carries a RadioMode. The return
        /// attribute must keep that name.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("State")]
        public RadioMode GetWirelessRadioMode([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface) {
            object[] results = this.Invoke("GetWirelessRadioMode", new object[] {
                        wlaninterface});
            // An enum value the client's RadioMode does not define makes deserialization fail
            // before this cast runs.
            return ((RadioMode)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetWirelessRadioMode(int wlaninterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWirelessRadioMode", new object[] {
                        wlaninterface}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public RadioMode EndGetWirelessRadioMode(System.IAsyncResult asyncResult) {
            // Same enum rule as GetWirelessRadioMode; any deserialization failure is rethrown by
            // EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            return ((RadioMode)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessRadioModeAsync(int wlaninterface) {
            this.GetWirelessRadioModeAsync(wlaninterface, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetWirelessRadioModeAsync(int wlaninterface, object userState) {
            if ((this.GetWirelessRadioModeOperationCompleted == null)) {
                this.GetWirelessRadioModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWirelessRadioModeOperationCompleted);
            }
            this.InvokeAsync("GetWirelessRadioMode", new object[] {
                        wlaninterface}, this.GetWirelessRadioModeOperationCompleted, userState);
        }
        
        private void OnGetWirelessRadioModeOperationCompleted(object arg) {
            if ((this.GetWirelessRadioModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWirelessRadioModeCompleted(this, new GetWirelessRadioModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the wireless calls, this takes no wlan-interface argument. The response element
        /// router is nullable, so null is a possible return.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("router", IsNullable=true)]
        public string GetIPv4CurrentRouter() {
            // The argument array is empty because the wrapped request has no child elements.
            object[] results = this.Invoke("GetIPv4CurrentRouter", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetIPv4CurrentRouter(System.AsyncCallback callback, object asyncState) {
            // Same empty argument array as the synchronous call.
            return this.BeginInvoke("GetIPv4CurrentRouter", new object[0], callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndGetIPv4CurrentRouter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Null passes through this cast.
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetIPv4CurrentRouterAsync() {
            this.GetIPv4CurrentRouterAsync(null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetIPv4CurrentRouterAsync(object userState) {
            // Lazily created and reused, as with the other Async methods.
            if ((this.GetIPv4CurrentRouterOperationCompleted == null)) {
                this.GetIPv4CurrentRouterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIPv4CurrentRouterOperationCompleted);
            }
            // Completion is reported on the synchronization context current at this call.
            this.InvokeAsync("GetIPv4CurrentRouter", new object[0], this.GetIPv4CurrentRouterOperationCompleted, userState);
        }
        
        private void OnGetIPv4CurrentRouterOperationCompleted(object arg) {
            if ((this.GetIPv4CurrentRouterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIPv4CurrentRouterCompleted(this, new GetIPv4CurrentRouterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// IPv6 counterpart of GetIPv4CurrentRouter, with the same nullable router element and no
        /// interface argument.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("router", IsNullable=true)]
        public string GetIPv6CurrentRouter() {
            // Empty argument array for a request with no child elements.
            object[] results = this.Invoke("GetIPv6CurrentRouter", new object[0]);
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginGetIPv6CurrentRouter(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetIPv6CurrentRouter", new object[0], callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public string EndGetIPv6CurrentRouter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Null passes through this cast.
            return ((string)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetIPv6CurrentRouterAsync() {
            this.GetIPv6CurrentRouterAsync(null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void GetIPv6CurrentRouterAsync(object userState) {
            if ((this.GetIPv6CurrentRouterOperationCompleted == null)) {
                this.GetIPv6CurrentRouterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIPv6CurrentRouterOperationCompleted);
            }
            this.InvokeAsync("GetIPv6CurrentRouter", new object[0], this.GetIPv6CurrentRouterOperationCompleted, userState);
        }
        
        private void OnGetIPv6CurrentRouterOperationCompleted(object arg) {
            if ((this.GetIPv6CurrentRouterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIPv6CurrentRouterCompleted(this, new GetIPv6CurrentRouterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter name DHCPEnabed is used as the request element name exactly as written.
        /// Renaming it changes what the service receives.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        public bool SetWirelessIPv4DHCPEnabled([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface, bool DHCPEnabed) {
            // Interface first, then DHCPEnabed.
            object[] results = this.Invoke("SetWirelessIPv4DHCPEnabled", new object[] {
                        wlaninterface,
                        DHCPEnabed});
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public System.IAsyncResult BeginSetWirelessIPv4DHCPEnabled(int wlaninterface, bool DHCPEnabed, System.AsyncCallback callback, object asyncState) {
            // The same DHCPEnabed element name applies here, because serialization follows
            // SetWirelessIPv4DHCPEnabled.
            return this.BeginInvoke("SetWirelessIPv4DHCPEnabled", new object[] {
                        wlaninterface,
                        DHCPEnabed}, callback, asyncState);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool EndSetWirelessIPv4DHCPEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessIPv4DHCPEnabledAsync(int wlaninterface, bool DHCPEnabed) {
            this.SetWirelessIPv4DHCPEnabledAsync(wlaninterface, DHCPEnabed, null);
        }
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public void SetWirelessIPv4DHCPEnabledAsync(int wlaninterface, bool DHCPEnabed, object userState) {
            // Created once and reused.
            if ((this.SetWirelessIPv4DHCPEnabledOperationCompleted == null)) {
                this.SetWirelessIPv4DHCPEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetWirelessIPv4DHCPEnabledOperationCompleted);
            }
            this.InvokeAsync("SetWirelessIPv4DHCPEnabled", new object[] {
                        wlaninterface,
                        DHCPEnabed}, this.SetWirelessIPv4DHCPEnabledOperationCompleted, userState);
        }
        
        private void OnSetWirelessIPv4DHCPEnabledOperationCompleted(object arg) {
            // Without a handler, the Result flag and any Error are discarded.
            if ((this.SetWirelessIPv4DHCPEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetWirelessIPv4DHCPEnabledCompleted(this, new SetWirelessIPv4DHCPEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is DHCPEnabled, while the request element is DHCPEnabed. Each must
        /// keep matching the service separately.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DHCPEnabled")]
        public bool GetWirelessIPv4DHCPEnabled([System.Xml.Serialization.XmlElementAttribute("wlan-interface")] int wlaninterface) {
            object[] results = this.Invoke("GetWirelessIPv4DHCPEnabled", new object[] {
                        wlaninterface});
            // Unboxing needs a boxed bool in results[0]; a null there throws.
            return ((bool)(results[0]));
        }
    }

#pragma warning restore 1591
