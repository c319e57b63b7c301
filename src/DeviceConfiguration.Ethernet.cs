#pragma warning disable 1591

    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DeviceConfiguration", Namespace="http://192.168.1.115:64907/DeviceConfiguration.wsdl")]
    public partial class DeviceConfiguration : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginSyncFileSystems(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SyncFileSystems", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSyncFileSystems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SyncFileSystemsAsync() {
            this.SyncFileSystemsAsync(null);
        }
        
        /// <remarks/>
        public void SyncFileSystemsAsync(object userState) {
            if ((this.SyncFileSystemsOperationCompleted == null)) {
                this.SyncFileSystemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSyncFileSystemsOperationCompleted);
            }
            this.InvokeAsync("SyncFileSystems", new object[0], this.SyncFileSystemsOperationCompleted, userState);
        }
        
        private void OnSyncFileSystemsOperationCompleted(object arg) {
            if ((this.SyncFileSystemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SyncFileSystemsCompleted(this, new SyncFileSystemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("InterfaceCount")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetEthernetInterfaceCount() {
            object[] results = this.Invoke("GetEthernetInterfaceCount", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEthernetInterfaceCount(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEthernetInterfaceCount", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetEthernetInterfaceCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetEthernetInterfaceCountAsync() {
            this.GetEthernetInterfaceCountAsync(null);
        }
        
        /// <remarks/>
        public void GetEthernetInterfaceCountAsync(object userState) {
            if ((this.GetEthernetInterfaceCountOperationCompleted == null)) {
                this.GetEthernetInterfaceCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEthernetInterfaceCountOperationCompleted);
            }
            this.InvokeAsync("GetEthernetInterfaceCount", new object[0], this.GetEthernetInterfaceCountOperationCompleted, userState);
        }
        
        private void OnGetEthernetInterfaceCountOperationCompleted(object arg) {
            if ((this.GetEthernetInterfaceCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEthernetInterfaceCountCompleted(this, new GetEthernetInterfaceCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetEthernetIPv4DHCPEnabled([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface, bool DHCPEnabed) {
            object[] results = this.Invoke("SetEthernetIPv4DHCPEnabled", new object[] {
                        ethinterface,
                        DHCPEnabed});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEthernetIPv4DHCPEnabled(int ethinterface, bool DHCPEnabed, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEthernetIPv4DHCPEnabled", new object[] {
                        ethinterface,
                        DHCPEnabed}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetEthernetIPv4DHCPEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEthernetIPv4DHCPEnabledAsync(int ethinterface, bool DHCPEnabed) {
            this.SetEthernetIPv4DHCPEnabledAsync(ethinterface, DHCPEnabed, null);
        }
        
        /// <remarks/>
        public void SetEthernetIPv4DHCPEnabledAsync(int ethinterface, bool DHCPEnabed, object userState) {
            if ((this.SetEthernetIPv4DHCPEnabledOperationCompleted == null)) {
                this.SetEthernetIPv4DHCPEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEthernetIPv4DHCPEnabledOperationCompleted);
            }
            this.InvokeAsync("SetEthernetIPv4DHCPEnabled", new object[] {
                        ethinterface,
                        DHCPEnabed}, this.SetEthernetIPv4DHCPEnabledOperationCompleted, userState);
        }
        
        private void OnSetEthernetIPv4DHCPEnabledOperationCompleted(object arg) {
            if ((this.SetEthernetIPv4DHCPEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEthernetIPv4DHCPEnabledCompleted(this, new SetEthernetIPv4DHCPEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("DHCPEnabled")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetEthernetIPv4DHCPEnabled([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface) {
            object[] results = this.Invoke("GetEthernetIPv4DHCPEnabled", new object[] {
                        ethinterface});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEthernetIPv4DHCPEnabled(int ethinterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEthernetIPv4DHCPEnabled", new object[] {
                        ethinterface}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetEthernetIPv4DHCPEnabled(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetEthernetIPv4DHCPEnabledAsync(int ethinterface) {
            this.GetEthernetIPv4DHCPEnabledAsync(ethinterface, null);
        }
        
        /// <remarks/>
        public void GetEthernetIPv4DHCPEnabledAsync(int ethinterface, object userState) {
            if ((this.GetEthernetIPv4DHCPEnabledOperationCompleted == null)) {
                this.GetEthernetIPv4DHCPEnabledOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEthernetIPv4DHCPEnabledOperationCompleted);
            }
            this.InvokeAsync("GetEthernetIPv4DHCPEnabled", new object[] {
                        ethinterface}, this.GetEthernetIPv4DHCPEnabledOperationCompleted, userState);
        }
        
        private void OnGetEthernetIPv4DHCPEnabledOperationCompleted(object arg) {
            if ((this.GetEthernetIPv4DHCPEnabledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEthernetIPv4DHCPEnabledCompleted(this, new GetEthernetIPv4DHCPEnabledCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetEthernetIPv4StaticAddress([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface, string address) {
            object[] results = this.Invoke("SetEthernetIPv4StaticAddress", new object[] {
                        ethinterface,
                        address});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEthernetIPv4StaticAddress(int ethinterface, string address, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEthernetIPv4StaticAddress", new object[] {
                        ethinterface,
                        address}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetEthernetIPv4StaticAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEthernetIPv4StaticAddressAsync(int ethinterface, string address) {
            this.SetEthernetIPv4StaticAddressAsync(ethinterface, address, null);
        }
        
        /// <remarks/>
        public void SetEthernetIPv4StaticAddressAsync(int ethinterface, string address, object userState) {
            if ((this.SetEthernetIPv4StaticAddressOperationCompleted == null)) {
                this.SetEthernetIPv4StaticAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEthernetIPv4StaticAddressOperationCompleted);
            }
            this.InvokeAsync("SetEthernetIPv4StaticAddress", new object[] {
                        ethinterface,
                        address}, this.SetEthernetIPv4StaticAddressOperationCompleted, userState);
        }
        
        private void OnSetEthernetIPv4StaticAddressOperationCompleted(object arg) {
            if ((this.SetEthernetIPv4StaticAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEthernetIPv4StaticAddressCompleted(this, new SetEthernetIPv4StaticAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("address", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEthernetIPv4StaticAddress([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface) {
            object[] results = this.Invoke("GetEthernetIPv4StaticAddress", new object[] {
                        ethinterface});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEthernetIPv4StaticAddress(int ethinterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEthernetIPv4StaticAddress", new object[] {
                        ethinterface}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetEthernetIPv4StaticAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEthernetIPv4StaticAddressAsync(int ethinterface) {
            this.GetEthernetIPv4StaticAddressAsync(ethinterface, null);
        }
        
        /// <remarks/>
        public void GetEthernetIPv4StaticAddressAsync(int ethinterface, object userState) {
            if ((this.GetEthernetIPv4StaticAddressOperationCompleted == null)) {
                this.GetEthernetIPv4StaticAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEthernetIPv4StaticAddressOperationCompleted);
            }
            this.InvokeAsync("GetEthernetIPv4StaticAddress", new object[] {
                        ethinterface}, this.GetEthernetIPv4StaticAddressOperationCompleted, userState);
        }
        
        private void OnGetEthernetIPv4StaticAddressOperationCompleted(object arg) {
            if ((this.GetEthernetIPv4StaticAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEthernetIPv4StaticAddressCompleted(this, new GetEthernetIPv4StaticAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("address", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEthernetIPv4CurrentAddress([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface) {
            object[] results = this.Invoke("GetEthernetIPv4CurrentAddress", new object[] {
                        ethinterface});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEthernetIPv4CurrentAddress(int ethinterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEthernetIPv4CurrentAddress", new object[] {
                        ethinterface}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetEthernetIPv4CurrentAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEthernetIPv4CurrentAddressAsync(int ethinterface) {
            this.GetEthernetIPv4CurrentAddressAsync(ethinterface, null);
        }
        
        /// <remarks/>
        public void GetEthernetIPv4CurrentAddressAsync(int ethinterface, object userState) {
            if ((this.GetEthernetIPv4CurrentAddressOperationCompleted == null)) {
                this.GetEthernetIPv4CurrentAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEthernetIPv4CurrentAddressOperationCompleted);
            }
            this.InvokeAsync("GetEthernetIPv4CurrentAddress", new object[] {
                        ethinterface}, this.GetEthernetIPv4CurrentAddressOperationCompleted, userState);
        }
        
        private void OnGetEthernetIPv4CurrentAddressOperationCompleted(object arg) {
            if ((this.GetEthernetIPv4CurrentAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEthernetIPv4CurrentAddressCompleted(this, new GetEthernetIPv4CurrentAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetEthernetIPv4StaticSubnet([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface, string subnet) {
            object[] results = this.Invoke("SetEthernetIPv4StaticSubnet", new object[] {
                        ethinterface,
                        subnet});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEthernetIPv4StaticSubnet(int ethinterface, string subnet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEthernetIPv4StaticSubnet", new object[] {
                        ethinterface,
                        subnet}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetEthernetIPv4StaticSubnet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEthernetIPv4StaticSubnetAsync(int ethinterface, string subnet) {
            this.SetEthernetIPv4StaticSubnetAsync(ethinterface, subnet, null);
        }
        
        /// <remarks/>
        public void SetEthernetIPv4StaticSubnetAsync(int ethinterface, string subnet, object userState) {
            if ((this.SetEthernetIPv4StaticSubnetOperationCompleted == null)) {
                this.SetEthernetIPv4StaticSubnetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEthernetIPv4StaticSubnetOperationCompleted);
            }
            this.InvokeAsync("SetEthernetIPv4StaticSubnet", new object[] {
                        ethinterface,
                        subnet}, this.SetEthernetIPv4StaticSubnetOperationCompleted, userState);
        }
        
        private void OnSetEthernetIPv4StaticSubnetOperationCompleted(object arg) {
            if ((this.SetEthernetIPv4StaticSubnetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEthernetIPv4StaticSubnetCompleted(this, new SetEthernetIPv4StaticSubnetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("subnet", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEthernetIPv4StaticSubnet([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface) {
            object[] results = this.Invoke("GetEthernetIPv4StaticSubnet", new object[] {
                        ethinterface});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEthernetIPv4StaticSubnet(int ethinterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEthernetIPv4StaticSubnet", new object[] {
                        ethinterface}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetEthernetIPv4StaticSubnet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEthernetIPv4StaticSubnetAsync(int ethinterface) {
            this.GetEthernetIPv4StaticSubnetAsync(ethinterface, null);
        }
        
        /// <remarks/>
        public void GetEthernetIPv4StaticSubnetAsync(int ethinterface, object userState) {
            if ((this.GetEthernetIPv4StaticSubnetOperationCompleted == null)) {
                this.GetEthernetIPv4StaticSubnetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEthernetIPv4StaticSubnetOperationCompleted);
            }
            this.InvokeAsync("GetEthernetIPv4StaticSubnet", new object[] {
                        ethinterface}, this.GetEthernetIPv4StaticSubnetOperationCompleted, userState);
        }
        
        private void OnGetEthernetIPv4StaticSubnetOperationCompleted(object arg) {
            if ((this.GetEthernetIPv4StaticSubnetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEthernetIPv4StaticSubnetCompleted(this, new GetEthernetIPv4StaticSubnetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("subnet", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEthernetIPv4CurrentSubnet([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface) {
            object[] results = this.Invoke("GetEthernetIPv4CurrentSubnet", new object[] {
                        ethinterface});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEthernetIPv4CurrentSubnet(int ethinterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEthernetIPv4CurrentSubnet", new object[] {
                        ethinterface}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetEthernetIPv4CurrentSubnet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEthernetIPv4CurrentSubnetAsync(int ethinterface) {
            this.GetEthernetIPv4CurrentSubnetAsync(ethinterface, null);
        }
        
        /// <remarks/>
        public void GetEthernetIPv4CurrentSubnetAsync(int ethinterface, object userState) {
            if ((this.GetEthernetIPv4CurrentSubnetOperationCompleted == null)) {
                this.GetEthernetIPv4CurrentSubnetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEthernetIPv4CurrentSubnetOperationCompleted);
            }
            this.InvokeAsync("GetEthernetIPv4CurrentSubnet", new object[] {
                        ethinterface}, this.GetEthernetIPv4CurrentSubnetOperationCompleted, userState);
        }
        
        private void OnGetEthernetIPv4CurrentSubnetOperationCompleted(object arg) {
            if ((this.GetEthernetIPv4CurrentSubnetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEthernetIPv4CurrentSubnetCompleted(this, new GetEthernetIPv4CurrentSubnetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetEthernetIPv4StaticRouter([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface, string router) {
            object[] results = this.Invoke("SetEthernetIPv4StaticRouter", new object[] {
                        ethinterface,
                        router});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEthernetIPv4StaticRouter(int ethinterface, string router, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEthernetIPv4StaticRouter", new object[] {
                        ethinterface,
                        router}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetEthernetIPv4StaticRouter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEthernetIPv4StaticRouterAsync(int ethinterface, string router) {
            this.SetEthernetIPv4StaticRouterAsync(ethinterface, router, null);
        }
        
        /// <remarks/>
        public void SetEthernetIPv4StaticRouterAsync(int ethinterface, string router, object userState) {
            if ((this.SetEthernetIPv4StaticRouterOperationCompleted == null)) {
                this.SetEthernetIPv4StaticRouterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEthernetIPv4StaticRouterOperationCompleted);
            }
            this.InvokeAsync("SetEthernetIPv4StaticRouter", new object[] {
                        ethinterface,
                        router}, this.SetEthernetIPv4StaticRouterOperationCompleted, userState);
        }
        
        private void OnSetEthernetIPv4StaticRouterOperationCompleted(object arg) {
            if ((this.SetEthernetIPv4StaticRouterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEthernetIPv4StaticRouterCompleted(this, new SetEthernetIPv4StaticRouterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("router", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEthernetIPv4StaticRouter([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface) {
            object[] results = this.Invoke("GetEthernetIPv4StaticRouter", new object[] {
                        ethinterface});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEthernetIPv4StaticRouter(int ethinterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEthernetIPv4StaticRouter", new object[] {
                        ethinterface}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetEthernetIPv4StaticRouter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetEthernetIPv4StaticRouterAsync(int ethinterface) {
            this.GetEthernetIPv4StaticRouterAsync(ethinterface, null);
        }
        
        /// <remarks/>
        public void GetEthernetIPv4StaticRouterAsync(int ethinterface, object userState) {
            if ((this.GetEthernetIPv4StaticRouterOperationCompleted == null)) {
                this.GetEthernetIPv4StaticRouterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEthernetIPv4StaticRouterOperationCompleted);
            }
            this.InvokeAsync("GetEthernetIPv4StaticRouter", new object[] {
                        ethinterface}, this.GetEthernetIPv4StaticRouterOperationCompleted, userState);
        }
        
        private void OnGetEthernetIPv4StaticRouterOperationCompleted(object arg) {
            if ((this.GetEthernetIPv4StaticRouterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEthernetIPv4StaticRouterCompleted(this, new GetEthernetIPv4StaticRouterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetEthernetIPv6AutoConfigure([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface, bool AutoConfig) {
            object[] results = this.Invoke("SetEthernetIPv6AutoConfigure", new object[] {
                        ethinterface,
                        AutoConfig});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetEthernetIPv6AutoConfigure(int ethinterface, bool AutoConfig, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetEthernetIPv6AutoConfigure", new object[] {
                        ethinterface,
                        AutoConfig}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetEthernetIPv6AutoConfigure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEthernetIPv6AutoConfigureAsync(int ethinterface, bool AutoConfig) {
            this.SetEthernetIPv6AutoConfigureAsync(ethinterface, AutoConfig, null);
        }
        
        /// <remarks/>
        public void SetEthernetIPv6AutoConfigureAsync(int ethinterface, bool AutoConfig, object userState) {
            if ((this.SetEthernetIPv6AutoConfigureOperationCompleted == null)) {
                this.SetEthernetIPv6AutoConfigureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEthernetIPv6AutoConfigureOperationCompleted);
            }
            this.InvokeAsync("SetEthernetIPv6AutoConfigure", new object[] {
                        ethinterface,
                        AutoConfig}, this.SetEthernetIPv6AutoConfigureOperationCompleted, userState);
        }
        
        private void OnSetEthernetIPv6AutoConfigureOperationCompleted(object arg) {
            if ((this.SetEthernetIPv6AutoConfigureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEthernetIPv6AutoConfigureCompleted(this, new SetEthernetIPv6AutoConfigureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("AutoConfig")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetEthernetIPv6AutoConfigure([System.Xml.Serialization.XmlElementAttribute("eth-interface")] int ethinterface) {
            object[] results = this.Invoke("GetEthernetIPv6AutoConfigure", new object[] {
                        ethinterface});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEthernetIPv6AutoConfigure(int ethinterface, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEthernetIPv6AutoConfigure", new object[] {
                        ethinterface}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetEthernetIPv6AutoConfigure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetEthernetIPv6AutoConfigureAsync(int ethinterface) {
            this.GetEthernetIPv6AutoConfigureAsync(ethinterface, null);
        }
        
        /// <remarks/>
        public void GetEthernetIPv6AutoConfigureAsync(int ethinterface, object userState) {
            if ((this.GetEthernetIPv6AutoConfigureOperationCompleted == null)) {
                this.GetEthernetIPv6AutoConfigureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEthernetIPv6AutoConfigureOperationCompleted);
            }
            this.InvokeAsync("GetEthernetIPv6AutoConfigure", new object[] {
                        ethinterface}, this.GetEthernetIPv6AutoConfigureOperationCompleted, userState);
        }
        
        private void OnGetEthernetIPv6AutoConfigureOperationCompleted(object arg) {
            if ((this.GetEthernetIPv6AutoConfigureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEthernetIPv6AutoConfigureCompleted(this, new GetEthernetIPv6AutoConfigureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RebootDevice() {
            object[] results = this.Invoke("RebootDevice", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("SerialNumber", IsNullable=true)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="idws", ResponseNamespace="idws", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSerialNumber() {
            object[] results = this.Invoke("GetSerialNumber", new object[0]);
            return ((string)(results[0]));
        }
    }

#pragma warning restore 1591
