#pragma warning disable 1591

    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class DeviceConfiguration : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetNFSMountDetailsCompletedEventHandler GetNFSMountDetailsCompleted;
        
        /// <remarks/>
        public event SetAvalancheAccessEnabledCompletedEventHandler SetAvalancheAccessEnabledCompleted;
        
        /// <remarks/>
        public event GetAvalancheAccessEnabledCompletedEventHandler GetAvalancheAccessEnabledCompleted;
        
        /// <remarks/>
        public event SetAvalancheAgentNameCompletedEventHandler SetAvalancheAgentNameCompleted;
        
        /// <remarks/>
        public event GetAvalancheAgentNameCompletedEventHandler GetAvalancheAgentNameCompleted;
        
        /// <remarks/>
        public event SetSmartSystemsEnabledCompletedEventHandler SetSmartSystemsEnabledCompleted;
        
        /// <remarks/>
        public event GetSmartSystemsEnabledCompletedEventHandler GetSmartSystemsEnabledCompleted;
        
        /// <remarks/>
        public event SetSmartSystemsServerNameCompletedEventHandler SetSmartSystemsServerNameCompleted;
        
        /// <remarks/>
        public event GetSmartSystemsServerNameCompletedEventHandler GetSmartSystemsServerNameCompleted;
        
        /// <remarks/>
        public event SetSNMPEnabledCompletedEventHandler SetSNMPEnabledCompleted;
        
        /// <remarks/>
        public event GetSNMPEnabledCompletedEventHandler GetSNMPEnabledCompleted;
        
        /// <remarks/>
        public event SetSNMPCommunityCompletedEventHandler SetSNMPCommunityCompleted;
        
        /// <remarks/>
        public event GetSNMPCommunityCompletedEventHandler GetSNMPCommunityCompleted;
        
        /// <remarks/>
        public event SetSNMPTrapTargetCompletedEventHandler SetSNMPTrapTargetCompleted;
        
        /// <remarks/>
        public event GetSNMPTrapTargetCompletedEventHandler GetSNMPTrapTargetCompleted;
        
        /// <remarks/>
        public event SetSNMPv3UsernameCompletedEventHandler SetSNMPv3UsernameCompleted;
        
        /// <remarks/>
        public event GetSNMPv3UsernameCompletedEventHandler GetSNMPv3UsernameCompleted;
        
        /// <remarks/>
        public event SetSNMPv3PasswordCompletedEventHandler SetSNMPv3PasswordCompleted;
        
        /// <remarks/>
        public event GetSNMPv3PasswordCompletedEventHandler GetSNMPv3PasswordCompleted;
        
        /// <remarks/>
        public event SetSNMPAuthenticationTypeCompletedEventHandler SetSNMPAuthenticationTypeCompleted;
        
        /// <remarks/>
        public event GetSNMPAuthenticationTypeCompletedEventHandler GetSNMPAuthenticationTypeCompleted;
        
        /// <remarks/>
        public event SetSNMPPrivacyTypeCompletedEventHandler SetSNMPPrivacyTypeCompleted;
        
        /// <remarks/>
        public event GetSNMPPrivacyTypeCompletedEventHandler GetSNMPPrivacyTypeCompleted;
        
        /// <remarks/>
        public event SetSSHServerEnabledCompletedEventHandler SetSSHServerEnabledCompleted;
        
        /// <remarks/>
        public event GetSSHServerEnabledCompletedEventHandler GetSSHServerEnabledCompleted;
        
        /// <remarks/>
        public event SetFTPServerEnabledCompletedEventHandler SetFTPServerEnabledCompleted;
        
        /// <remarks/>
        public event GetFTPServerEnabledCompletedEventHandler GetFTPServerEnabledCompleted;
        
        /// <remarks/>
        public event SetTelnetServerEnabledCompletedEventHandler SetTelnetServerEnabledCompleted;
        
        /// <remarks/>
        public event GetTelnetServerEnabledCompletedEventHandler GetTelnetServerEnabledCompleted;
        
        /// <remarks/>
        public event SetBonjourAdvertisementEnabledCompletedEventHandler SetBonjourAdvertisementEnabledCompleted;
        
        /// <remarks/>
        public event GetBonjourAdvertisementEnabledCompletedEventHandler GetBonjourAdvertisementEnabledCompleted;
        
        /// <remarks/>
        public event SetUPnPDiscoveryEnabledCompletedEventHandler SetUPnPDiscoveryEnabledCompleted;
        
        /// <remarks/>
        public event GetUPnPDiscoveryEnabledCompletedEventHandler GetUPnPDiscoveryEnabledCompleted;
        
        /// <remarks/>
        public event SetWebserverInsecureEnabledCompletedEventHandler SetWebserverInsecureEnabledCompleted;
        
        /// <remarks/>
        public event GetWebserverInsecureEnabledCompletedEventHandler GetWebserverInsecureEnabledCompleted;
        
        /// <remarks/>
        public event SetWebserverSecureEnabledCompletedEventHandler SetWebserverSecureEnabledCompleted;
        
        /// <remarks/>
        public event GetWebserverSecureEnabledCompletedEventHandler GetWebserverSecureEnabledCompleted;
        
        /// <remarks/>
        public event SetDeviceWebServicesInsecureEnabledCompletedEventHandler SetDeviceWebServicesInsecureEnabledCompleted;
        
        /// <remarks/>
        public event GetDeviceWebServicesInsecureEnabledCompletedEventHandler GetDeviceWebServicesInsecureEnabledCompleted;
        
        /// <remarks/>
        public event SetDeviceWebServicesSecureEnabledCompletedEventHandler SetDeviceWebServicesSecureEnabledCompleted;
        
        /// <remarks/>
        public event GetDeviceWebServicesSecureEnabledCompletedEventHandler GetDeviceWebServicesSecureEnabledCompleted;
        
        /// <remarks/>
        public event SetCIFSServiceEnabledCompletedEventHandler SetCIFSServiceEnabledCompleted;
        
        /// <remarks/>
        public event GetCIFSServiceEnabledCompletedEventHandler GetCIFSServiceEnabledCompleted;
        
        /// <remarks/>
        public event SetCIFSServiceUsernameCompletedEventHandler SetCIFSServiceUsernameCompleted;
        
        /// <remarks/>
        public event GetCIFSServiceUsernameCompletedEventHandler GetCIFSServiceUsernameCompleted;
        
        /// <remarks/>
        public event SetCIFSServicePasswordCompletedEventHandler SetCIFSServicePasswordCompleted;
        
        /// <remarks/>
        public event GetCIFSServicePasswordCompletedEventHandler GetCIFSServicePasswordCompleted;
        
        /// <remarks/>
        public event EdgewareSetAutoStartCompletedEventHandler EdgewareSetAutoStartCompleted;
        
        /// <remarks/>
        public event EdgewareGetAutoStartCompletedEventHandler EdgewareGetAutoStartCompleted;
        
        /// <remarks/>
        public event EdgewareStartApplicationCompletedEventHandler EdgewareStartApplicationCompleted;
        
        /// <remarks/>
        public event EdgewareStopApplicationCompletedEventHandler EdgewareStopApplicationCompleted;
        
        /// <remarks/>
        public event EdgewareUninstallApplicationCompletedEventHandler EdgewareUninstallApplicationCompleted;
        
        /// <remarks/>
        public event UserappUninstallApplicationCompletedEventHandler UserappUninstallApplicationCompleted;
        
        /// <remarks/>
        public event EdgewareGetInstalledApplicationsCompletedEventHandler EdgewareGetInstalledApplicationsCompleted;
        
        /// <remarks/>
        public event EdgewareGetApplicationStatusCompletedEventHandler EdgewareGetApplicationStatusCompleted;
        
        /// <remarks/>
        public event EdgewareSetSyslogRedirectionCompletedEventHandler EdgewareSetSyslogRedirectionCompleted;
        
        /// <remarks/>
        public event EdgewareGetSyslogRedirectionCompletedEventHandler EdgewareGetSyslogRedirectionCompleted;
        
        /// <remarks/>
        public event SetBRIExternalConnectionsEnabledCompletedEventHandler SetBRIExternalConnectionsEnabledCompleted;
        
        /// <remarks/>
        public event GetBRIExternalConnectionsEnabledCompletedEventHandler GetBRIExternalConnectionsEnabledCompleted;
        
        /// <remarks/>
        public event SetBRIListeningPortCompletedEventHandler SetBRIListeningPortCompleted;
        
        /// <remarks/>
        public event GetBRIListeningPortCompletedEventHandler GetBRIListeningPortCompleted;
        
        /// <remarks/>
        public event SetBRILoggingEnabledCompletedEventHandler SetBRILoggingEnabledCompleted;
        
        /// <remarks/>
        public event GetBRILoggingEnabledCompletedEventHandler GetBRILoggingEnabledCompleted;
        
        /// <remarks/>
        public event SetLLRPSecureEnabledCompletedEventHandler SetLLRPSecureEnabledCompleted;
        
        /// <remarks/>
        public event GetLLRPSecureEnabledCompletedEventHandler GetLLRPSecureEnabledCompleted;
        
        /// <remarks/>
        public event SetLLRPInsecureEnabledCompletedEventHandler SetLLRPInsecureEnabledCompleted;
        
        /// <remarks/>
        public event GetLLRPInsecureEnabledCompletedEventHandler GetLLRPInsecureEnabledCompleted;
        
        /// <remarks/>
        public event LLRPTerminateClientCompletedEventHandler LLRPTerminateClientCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeTagTypeEnabledCompletedEventHandler SetBRIAttributeTagTypeEnabledCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeTagTypeEnabledCompletedEventHandler GetBRIAttributeTagTypeEnabledCompleted;
    }
#pragma warning restore 1591
