    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class DeviceConfiguration : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// SendOrPostCallback takes one object state argument and returns nothing, which is the
        /// shape SynchronizationContext.Post and Send expect. None of these fields has an
        /// initializer, so each stays null until it is assigned, and code that reads one must allow
        /// for null. They are not readonly, so they can be reassigned at any point after
        /// construction. Each name here is an operation name followed by OperationCompleted. It
        /// matches a handler field further down, whose type is the same operation name followed by
        /// CompletedEventHandler.
        /// </summary>
        private System.Threading.SendOrPostCallback GetServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CommitChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DiscardChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDeviceDefaultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBIOSVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBootloaderVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReadyToWorkStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceLocateStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeviceLocateStopOperationCompleted;
        
        private System.Threading.SendOrPostCallback RebootDeviceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSerialConfigurationEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSerialConfigurationEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExternalUSBEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExternalUSBEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SyncFileSystemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetInterfaceCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEthernetIPv4DHCPEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv4DHCPEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEthernetIPv4StaticAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv4StaticAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv4CurrentAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEthernetIPv4StaticSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv4StaticSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv4CurrentSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEthernetIPv4StaticRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv4StaticRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEthernetIPv6AutoConfigureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv6AutoConfigureOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEthernetIPv6StaticAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv6StaticAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv6CurrentAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEthernetIPv6StaticSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv6StaticSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv6CurrentSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetEthernetIPv6StaticRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetIPv6StaticRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetLinkLocalAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEthernetMACOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessInterfaceCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessSSIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessSSIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessMACOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessFragmentationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessFragmentationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessMediumReservationEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessMediumReservationEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessMediumReservationThresholdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessMediumReservationThresholdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessRadioModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessRadioModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIPv4CurrentRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIPv6CurrentRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessIPv4DHCPEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv4DHCPEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessIPv4StaticAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv4StaticAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv4CurrentAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessIPv4StaticSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv4StaticSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv4CurrentSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessIPv4StaticRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv4StaticRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessIPv6AutoConfigureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv6AutoConfigureOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessIPv6StaticAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv6StaticAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv6CurrentAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessIPv6StaticSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv6StaticSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv6CurrentSubnetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessIPv6StaticRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessIPv6StaticRouterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessSecurityModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessSecurityModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessWEPAuthenticationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessWEPAuthenticationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessStaticWEPKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessStaticWEPKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessStaticWEPTransmitKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessStaticWEPTransmitKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessMixedCellEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessMixedCellEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessPSKOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessPSKOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWireless802xUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWireless802xUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWireless802xPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWireless802xPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessMinimumWPAMulticastEncryptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessMinimumWPAMulticastEncryptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessMinimumWPA2MulticastEncryptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessMinimumWPA2MulticastEncryptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWireless802xRejectExpiredCertificatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWireless802xRejectExpiredCertificatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWireless802xValidateCAOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWireless802xValidateCAOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWireless802xServerCommonNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWireless802xServerCommonNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessWPAPairwiseKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessWPAPairwiseKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessWPA2PairwiseKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessWPA2PairwiseKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWirelessEAPAuthenticationMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWirelessEAPAuthenticationMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetHostnameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHostnameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedDNSServerCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDNSServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDNSServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedDNSSuffixCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDNSSuffixOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDNSSuffixOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedSyslogServerCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSyslogServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSyslogServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedSNTPServerCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSNTPServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSNTPServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTimeZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTimeZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTimeZoneListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUTCTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUTCTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSystemDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedCIFSMountCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCIFSMountOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveCIFSMountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCIFSMountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCIFSMountStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCIFSMountDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSupportedNFSMountCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNFSMountOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveNFSMountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNFSMountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNFSMountStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNFSMountDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAvalancheAccessEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvalancheAccessEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetAvalancheAgentNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvalancheAgentNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSmartSystemsEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSmartSystemsEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSmartSystemsServerNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSmartSystemsServerNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSNMPEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSNMPEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSNMPCommunityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSNMPCommunityOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSNMPTrapTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSNMPTrapTargetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSNMPv3UsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSNMPv3UsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSNMPv3PasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSNMPv3PasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSNMPAuthenticationTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSNMPAuthenticationTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSNMPPrivacyTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSNMPPrivacyTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetSSHServerEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSSHServerEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetFTPServerEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFTPServerEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetTelnetServerEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTelnetServerEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBonjourAdvertisementEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBonjourAdvertisementEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUPnPDiscoveryEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUPnPDiscoveryEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWebserverInsecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebserverInsecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetWebserverSecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebserverSecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDeviceWebServicesInsecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceWebServicesInsecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDeviceWebServicesSecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceWebServicesSecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCIFSServiceEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCIFSServiceEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCIFSServiceUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCIFSServiceUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCIFSServicePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCIFSServicePasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EdgewareSetAutoStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback EdgewareGetAutoStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback EdgewareStartApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback EdgewareStopApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback EdgewareUninstallApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserappUninstallApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback EdgewareGetInstalledApplicationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EdgewareGetApplicationStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback EdgewareSetSyslogRedirectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback EdgewareGetSyslogRedirectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIExternalConnectionsEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIExternalConnectionsEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIListeningPortOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIListeningPortOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRILoggingEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRILoggingEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLLRPSecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLLRPSecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLLRPInsecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLLRPInsecureEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback LLRPTerminateClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeTagTypeEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeTagTypeEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeRDTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeRDTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeWRTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeWRTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeLOCKTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeLOCKTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeFIELDSEPOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeFIELDSEPOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeIDREPORTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeIDREPORTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeNOTAGREPORTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeNOTAGREPORTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeRPTTIMEOUTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeRPTTIMEOUTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeSELECTTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeSELECTTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeUNSELECTTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeUNSELECTTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeINITIALQOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeINITIALQOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeTIMEOUTMODEOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeTIMEOUTMODEOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeINITTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeINITTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeIDTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeIDTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeANTTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeANTTRIESOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeIDTIMEOUTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeIDTIMEOUTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeANTTIMEOUTOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeANTTIMEOUTOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeDENSEREADERMODEOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeDENSEREADERMODEOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeEPCC1G2AdvancedModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeEPCC1G2AdvancedModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeEPCC1G2PARMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeEPCC1G2PARMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeEPCC1G2PARMSListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeLBTSCANENABLEOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeLBTSCANENABLEOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeLBTCHANNELOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeLBTCHANNELOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeSESSIONOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeSESSIONOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIPhysicalAntennaCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeAntennaFieldStrengthOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeAntennaFieldStrengthOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetBRIAttributeAntennaSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBRIAttributeAntennaSequenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback PrepareFirmwareInstallationOperationCompleted;
        
        private System.Threading.SendOrPostCallback InstallFirmwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransferFirmwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback InstallEdgewareApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback InstallUserApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransferFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback InstallCertificateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UninstallCertificateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsernameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetReadonlyPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReadonlyPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRadiusEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRadiusEnabledOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRadiusServerAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRadiusServerAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRadiusServerSecretOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRadiusServerSecretOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRadiusServerPortOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRadiusServerPortOperationCompleted;
        
        /// <summary>
        /// These are the handler fields, one for each callback field above, and they are paired by
        /// operation name. A delegate field is null until a handler is attached. Combining with +=
        /// on a null field gives just the added delegate, so the first subscription needs no
        /// special case. Invoking a null delegate throws NullReferenceException, so copy the field
        /// to a local and test it before raising the event. Removing the last handler with -= sets
        /// the field back to null.
        /// </summary>
        private GetServiceVersionCompletedEventHandler getServiceVersionCompleted;
        
        private CommitChangesCompletedEventHandler commitChangesCompleted;
        
        private DiscardChangesCompletedEventHandler discardChangesCompleted;
        
        private SetDeviceDefaultsCompletedEventHandler setDeviceDefaultsCompleted;
        
        private GetSoftwareVersionCompletedEventHandler getSoftwareVersionCompleted;
        
        private GetBIOSVersionCompletedEventHandler getBIOSVersionCompleted;
        
        private GetBootloaderVersionCompletedEventHandler getBootloaderVersionCompleted;
        
        private GetSerialNumberCompletedEventHandler getSerialNumberCompleted;
        
        private GetReadyToWorkStateCompletedEventHandler getReadyToWorkStateCompleted;
        
        private GetUUIDCompletedEventHandler getUUIDCompleted;
        
        private DeviceLocateStartCompletedEventHandler deviceLocateStartCompleted;
        
        private DeviceLocateStopCompletedEventHandler deviceLocateStopCompleted;
        
        private RebootDeviceCompletedEventHandler rebootDeviceCompleted;
        
        private SetSerialConfigurationEnabledCompletedEventHandler setSerialConfigurationEnabledCompleted;
        
        private GetSerialConfigurationEnabledCompletedEventHandler getSerialConfigurationEnabledCompleted;
        
        private SetExternalUSBEnabledCompletedEventHandler setExternalUSBEnabledCompleted;
        
        private GetExternalUSBEnabledCompletedEventHandler getExternalUSBEnabledCompleted;
        
        private SyncFileSystemsCompletedEventHandler syncFileSystemsCompleted;
        
        private GetEthernetInterfaceCountCompletedEventHandler getEthernetInterfaceCountCompleted;
        
        private SetEthernetIPv4DHCPEnabledCompletedEventHandler setEthernetIPv4DHCPEnabledCompleted;
        
        private GetEthernetIPv4DHCPEnabledCompletedEventHandler getEthernetIPv4DHCPEnabledCompleted;
        
        private SetEthernetIPv4StaticAddressCompletedEventHandler setEthernetIPv4StaticAddressCompleted;
        
        private GetEthernetIPv4StaticAddressCompletedEventHandler getEthernetIPv4StaticAddressCompleted;
        
        private GetEthernetIPv4CurrentAddressCompletedEventHandler getEthernetIPv4CurrentAddressCompleted;
        
        private SetEthernetIPv4StaticSubnetCompletedEventHandler setEthernetIPv4StaticSubnetCompleted;
        
        private GetEthernetIPv4StaticSubnetCompletedEventHandler getEthernetIPv4StaticSubnetCompleted;
        
        private GetEthernetIPv4CurrentSubnetCompletedEventHandler getEthernetIPv4CurrentSubnetCompleted;
        
        private SetEthernetIPv4StaticRouterCompletedEventHandler setEthernetIPv4StaticRouterCompleted;
        
        private GetEthernetIPv4StaticRouterCompletedEventHandler getEthernetIPv4StaticRouterCompleted;
        
        private SetEthernetIPv6AutoConfigureCompletedEventHandler setEthernetIPv6AutoConfigureCompleted;
        
        private GetEthernetIPv6AutoConfigureCompletedEventHandler getEthernetIPv6AutoConfigureCompleted;
        
        private SetEthernetIPv6StaticAddressCompletedEventHandler setEthernetIPv6StaticAddressCompleted;
        
        private GetEthernetIPv6StaticAddressCompletedEventHandler getEthernetIPv6StaticAddressCompleted;
        
        private GetEthernetIPv6CurrentAddressCompletedEventHandler getEthernetIPv6CurrentAddressCompleted;
        
        private SetEthernetIPv6StaticSubnetCompletedEventHandler setEthernetIPv6StaticSubnetCompleted;
        
        private GetEthernetIPv6StaticSubnetCompletedEventHandler getEthernetIPv6StaticSubnetCompleted;
        
        private GetEthernetIPv6CurrentSubnetCompletedEventHandler getEthernetIPv6CurrentSubnetCompleted;
        
        private SetEthernetIPv6StaticRouterCompletedEventHandler setEthernetIPv6StaticRouterCompleted;
        
        private GetEthernetIPv6StaticRouterCompletedEventHandler getEthernetIPv6StaticRouterCompleted;
        
        private GetEthernetLinkLocalAddressCompletedEventHandler getEthernetLinkLocalAddressCompleted;
        
        private GetEthernetMACCompletedEventHandler getEthernetMACCompleted;
        
        private GetWirelessInterfaceCountCompletedEventHandler getWirelessInterfaceCountCompleted;
        
        private SetWirelessEnabledCompletedEventHandler setWirelessEnabledCompleted;
        
        private GetWirelessEnabledCompletedEventHandler getWirelessEnabledCompleted;
        
        private SetWirelessSSIDCompletedEventHandler setWirelessSSIDCompleted;
        
        private GetWirelessSSIDCompletedEventHandler getWirelessSSIDCompleted;
        
        private GetWirelessMACCompletedEventHandler getWirelessMACCompleted;
        
        private SetWirelessFragmentationCompletedEventHandler setWirelessFragmentationCompleted;
        
        private GetWirelessFragmentationCompletedEventHandler getWirelessFragmentationCompleted;
        
        private SetWirelessMediumReservationEnabledCompletedEventHandler setWirelessMediumReservationEnabledCompleted;
        
        private GetWirelessMediumReservationEnabledCompletedEventHandler getWirelessMediumReservationEnabledCompleted;
        
        private SetWirelessMediumReservationThresholdCompletedEventHandler setWirelessMediumReservationThresholdCompleted;
        
        private GetWirelessMediumReservationThresholdCompletedEventHandler getWirelessMediumReservationThresholdCompleted;
        
        private SetWirelessRadioModeCompletedEventHandler setWirelessRadioModeCompleted;
        
        private GetWirelessRadioModeCompletedEventHandler getWirelessRadioModeCompleted;
        
        private GetIPv4CurrentRouterCompletedEventHandler getIPv4CurrentRouterCompleted;
        
        private GetIPv6CurrentRouterCompletedEventHandler getIPv6CurrentRouterCompleted;
        
        private SetWirelessIPv4DHCPEnabledCompletedEventHandler setWirelessIPv4DHCPEnabledCompleted;
        
        private GetWirelessIPv4DHCPEnabledCompletedEventHandler getWirelessIPv4DHCPEnabledCompleted;
        
        private SetWirelessIPv4StaticAddressCompletedEventHandler setWirelessIPv4StaticAddressCompleted;
        
        private GetWirelessIPv4StaticAddressCompletedEventHandler getWirelessIPv4StaticAddressCompleted;
        
        private GetWirelessIPv4CurrentAddressCompletedEventHandler getWirelessIPv4CurrentAddressCompleted;
        
        private SetWirelessIPv4StaticSubnetCompletedEventHandler setWirelessIPv4StaticSubnetCompleted;
        
        private GetWirelessIPv4StaticSubnetCompletedEventHandler getWirelessIPv4StaticSubnetCompleted;
        
        private GetWirelessIPv4CurrentSubnetCompletedEventHandler getWirelessIPv4CurrentSubnetCompleted;
        
        private SetWirelessIPv4StaticRouterCompletedEventHandler setWirelessIPv4StaticRouterCompleted;
        
        private GetWirelessIPv4StaticRouterCompletedEventHandler getWirelessIPv4StaticRouterCompleted;
        
        private SetWirelessIPv6AutoConfigureCompletedEventHandler setWirelessIPv6AutoConfigureCompleted;
        
        private GetWirelessIPv6AutoConfigureCompletedEventHandler getWirelessIPv6AutoConfigureCompleted;
        
        private SetWirelessIPv6StaticAddressCompletedEventHandler setWirelessIPv6StaticAddressCompleted;
        
        private GetWirelessIPv6StaticAddressCompletedEventHandler getWirelessIPv6StaticAddressCompleted;
        
        private GetWirelessIPv6CurrentAddressCompletedEventHandler getWirelessIPv6CurrentAddressCompleted;
        
        private SetWirelessIPv6StaticSubnetCompletedEventHandler setWirelessIPv6StaticSubnetCompleted;
        
        private GetWirelessIPv6StaticSubnetCompletedEventHandler getWirelessIPv6StaticSubnetCompleted;
        
        private GetWirelessIPv6CurrentSubnetCompletedEventHandler getWirelessIPv6CurrentSubnetCompleted;
        
        private SetWirelessIPv6StaticRouterCompletedEventHandler setWirelessIPv6StaticRouterCompleted;
        
        private GetWirelessIPv6StaticRouterCompletedEventHandler getWirelessIPv6StaticRouterCompleted;
        
        private SetWirelessSecurityModeCompletedEventHandler setWirelessSecurityModeCompleted;
        
        private GetWirelessSecurityModeCompletedEventHandler getWirelessSecurityModeCompleted;
        
        private SetWirelessWEPAuthenticationCompletedEventHandler setWirelessWEPAuthenticationCompleted;
        
        private GetWirelessWEPAuthenticationCompletedEventHandler getWirelessWEPAuthenticationCompleted;
        
        private SetWirelessStaticWEPKeyCompletedEventHandler setWirelessStaticWEPKeyCompleted;
        
        private GetWirelessStaticWEPKeyCompletedEventHandler getWirelessStaticWEPKeyCompleted;
        
        private SetWirelessStaticWEPTransmitKeyCompletedEventHandler setWirelessStaticWEPTransmitKeyCompleted;
        
        private GetWirelessStaticWEPTransmitKeyCompletedEventHandler getWirelessStaticWEPTransmitKeyCompleted;
        
        private SetWirelessMixedCellEnabledCompletedEventHandler setWirelessMixedCellEnabledCompleted;
        
        private GetWirelessMixedCellEnabledCompletedEventHandler getWirelessMixedCellEnabledCompleted;
        
        private SetWirelessPSKCompletedEventHandler setWirelessPSKCompleted;
        
        private GetWirelessPSKCompletedEventHandler getWirelessPSKCompleted;
        
        private SetWireless802xUsernameCompletedEventHandler setWireless802xUsernameCompleted;
        
        private GetWireless802xUsernameCompletedEventHandler getWireless802xUsernameCompleted;
        
        private SetWireless802xPasswordCompletedEventHandler setWireless802xPasswordCompleted;
        
        private GetWireless802xPasswordCompletedEventHandler getWireless802xPasswordCompleted;
        
        private SetWirelessMinimumWPAMulticastEncryptionCompletedEventHandler setWirelessMinimumWPAMulticastEncryptionCompleted;
        
        private GetWirelessMinimumWPAMulticastEncryptionCompletedEventHandler getWirelessMinimumWPAMulticastEncryptionCompleted;
        
        private SetWirelessMinimumWPA2MulticastEncryptionCompletedEventHandler setWirelessMinimumWPA2MulticastEncryptionCompleted;
        
        private GetWirelessMinimumWPA2MulticastEncryptionCompletedEventHandler getWirelessMinimumWPA2MulticastEncryptionCompleted;
        
        private SetWireless802xRejectExpiredCertificatesCompletedEventHandler setWireless802xRejectExpiredCertificatesCompleted;
        
        private GetWireless802xRejectExpiredCertificatesCompletedEventHandler getWireless802xRejectExpiredCertificatesCompleted;
        
        private SetWireless802xValidateCACompletedEventHandler setWireless802xValidateCACompleted;
        
        private GetWireless802xValidateCACompletedEventHandler getWireless802xValidateCACompleted;
        
        private SetWireless802xServerCommonNameCompletedEventHandler setWireless802xServerCommonNameCompleted;
        
        private GetWireless802xServerCommonNameCompletedEventHandler getWireless802xServerCommonNameCompleted;
        
        private SetWirelessWPAPairwiseKeyCompletedEventHandler setWirelessWPAPairwiseKeyCompleted;
        
        private GetWirelessWPAPairwiseKeyCompletedEventHandler getWirelessWPAPairwiseKeyCompleted;
        
        private SetWirelessWPA2PairwiseKeyCompletedEventHandler setWirelessWPA2PairwiseKeyCompleted;
        
        private GetWirelessWPA2PairwiseKeyCompletedEventHandler getWirelessWPA2PairwiseKeyCompleted;
        
        private SetWirelessEAPAuthenticationMethodCompletedEventHandler setWirelessEAPAuthenticationMethodCompleted;
        
        private GetWirelessEAPAuthenticationMethodCompletedEventHandler getWirelessEAPAuthenticationMethodCompleted;
        
        private SetHostnameCompletedEventHandler setHostnameCompleted;
        
        private GetHostnameCompletedEventHandler getHostnameCompleted;
        
        private GetSupportedDNSServerCountCompletedEventHandler getSupportedDNSServerCountCompleted;
        
        private SetDNSServerCompletedEventHandler setDNSServerCompleted;
        
        private GetDNSServerCompletedEventHandler getDNSServerCompleted;
        
        private GetSupportedDNSSuffixCountCompletedEventHandler getSupportedDNSSuffixCountCompleted;
        
        private SetDNSSuffixCompletedEventHandler setDNSSuffixCompleted;
        
        private GetDNSSuffixCompletedEventHandler getDNSSuffixCompleted;
        
        private GetSupportedSyslogServerCountCompletedEventHandler getSupportedSyslogServerCountCompleted;
        
        private SetSyslogServerCompletedEventHandler setSyslogServerCompleted;
        
        private GetSyslogServerCompletedEventHandler getSyslogServerCompleted;
        
        private GetSupportedSNTPServerCountCompletedEventHandler getSupportedSNTPServerCountCompleted;
        
        private SetSNTPServerCompletedEventHandler setSNTPServerCompleted;
        
        private GetSNTPServerCompletedEventHandler getSNTPServerCompleted;
        
        private SetTimeZoneCompletedEventHandler setTimeZoneCompleted;
        
        private GetTimeZoneCompletedEventHandler getTimeZoneCompleted;
        
        private GetTimeZoneListCompletedEventHandler getTimeZoneListCompleted;
        
        private SetUTCTimeCompletedEventHandler setUTCTimeCompleted;
        
        private GetUTCTimeCompletedEventHandler getUTCTimeCompleted;
        
        private SetSystemDateCompletedEventHandler setSystemDateCompleted;
        
        private GetSystemDateCompletedEventHandler getSystemDateCompleted;
        
        private GetSupportedCIFSMountCountCompletedEventHandler getSupportedCIFSMountCountCompleted;
        
        private AddCIFSMountCompletedEventHandler addCIFSMountCompleted;
        
        private RemoveCIFSMountCompletedEventHandler removeCIFSMountCompleted;
        
        private GetCIFSMountsCompletedEventHandler getCIFSMountsCompleted;
        
        private GetCIFSMountStatusCompletedEventHandler getCIFSMountStatusCompleted;
        
        private GetCIFSMountDetailsCompletedEventHandler getCIFSMountDetailsCompleted;
        
        private GetSupportedNFSMountCountCompletedEventHandler getSupportedNFSMountCountCompleted;
        
        private AddNFSMountCompletedEventHandler addNFSMountCompleted;
        
        private RemoveNFSMountCompletedEventHandler removeNFSMountCompleted;
        
        private GetNFSMountsCompletedEventHandler getNFSMountsCompleted;
        
        private GetNFSMountStatusCompletedEventHandler getNFSMountStatusCompleted;
        
        private GetNFSMountDetailsCompletedEventHandler getNFSMountDetailsCompleted;
        
        private SetAvalancheAccessEnabledCompletedEventHandler setAvalancheAccessEnabledCompleted;
        
        private GetAvalancheAccessEnabledCompletedEventHandler getAvalancheAccessEnabledCompleted;
        
        private SetAvalancheAgentNameCompletedEventHandler setAvalancheAgentNameCompleted;
        
        private GetAvalancheAgentNameCompletedEventHandler getAvalancheAgentNameCompleted;
        
        private SetSmartSystemsEnabledCompletedEventHandler setSmartSystemsEnabledCompleted;
        
        private GetSmartSystemsEnabledCompletedEventHandler getSmartSystemsEnabledCompleted;
        
        private SetSmartSystemsServerNameCompletedEventHandler setSmartSystemsServerNameCompleted;
        
        private GetSmartSystemsServerNameCompletedEventHandler getSmartSystemsServerNameCompleted;
        
        private SetSNMPEnabledCompletedEventHandler setSNMPEnabledCompleted;
        
        private GetSNMPEnabledCompletedEventHandler getSNMPEnabledCompleted;
        
        private SetSNMPCommunityCompletedEventHandler setSNMPCommunityCompleted;
        
        private GetSNMPCommunityCompletedEventHandler getSNMPCommunityCompleted;
        
        private SetSNMPTrapTargetCompletedEventHandler setSNMPTrapTargetCompleted;
        
        private GetSNMPTrapTargetCompletedEventHandler getSNMPTrapTargetCompleted;
        
        private SetSNMPv3UsernameCompletedEventHandler setSNMPv3UsernameCompleted;
        
        private GetSNMPv3UsernameCompletedEventHandler getSNMPv3UsernameCompleted;
        
        private SetSNMPv3PasswordCompletedEventHandler setSNMPv3PasswordCompleted;
        
        private GetSNMPv3PasswordCompletedEventHandler getSNMPv3PasswordCompleted;
        
        private SetSNMPAuthenticationTypeCompletedEventHandler setSNMPAuthenticationTypeCompleted;
        
        private GetSNMPAuthenticationTypeCompletedEventHandler getSNMPAuthenticationTypeCompleted;
        
        private SetSNMPPrivacyTypeCompletedEventHandler setSNMPPrivacyTypeCompleted;
        
        private GetSNMPPrivacyTypeCompletedEventHandler getSNMPPrivacyTypeCompleted;
        
        private SetSSHServerEnabledCompletedEventHandler setSSHServerEnabledCompleted;
        
        private GetSSHServerEnabledCompletedEventHandler getSSHServerEnabledCompleted;
        
        private SetFTPServerEnabledCompletedEventHandler setFTPServerEnabledCompleted;
        
        private GetFTPServerEnabledCompletedEventHandler getFTPServerEnabledCompleted;
        
        private SetTelnetServerEnabledCompletedEventHandler setTelnetServerEnabledCompleted;
        
        private GetTelnetServerEnabledCompletedEventHandler getTelnetServerEnabledCompleted;
        
        private SetBonjourAdvertisementEnabledCompletedEventHandler setBonjourAdvertisementEnabledCompleted;
        
        private GetBonjourAdvertisementEnabledCompletedEventHandler getBonjourAdvertisementEnabledCompleted;
        
        private SetUPnPDiscoveryEnabledCompletedEventHandler setUPnPDiscoveryEnabledCompleted;
        
        private GetUPnPDiscoveryEnabledCompletedEventHandler getUPnPDiscoveryEnabledCompleted;
        
        private SetWebserverInsecureEnabledCompletedEventHandler setWebserverInsecureEnabledCompleted;
        
        private GetWebserverInsecureEnabledCompletedEventHandler getWebserverInsecureEnabledCompleted;
        
        private SetWebserverSecureEnabledCompletedEventHandler setWebserverSecureEnabledCompleted;
        
        private GetWebserverSecureEnabledCompletedEventHandler getWebserverSecureEnabledCompleted;
        
        private SetDeviceWebServicesInsecureEnabledCompletedEventHandler setDeviceWebServicesInsecureEnabledCompleted;
        
        private GetDeviceWebServicesInsecureEnabledCompletedEventHandler getDeviceWebServicesInsecureEnabledCompleted;
        
        private SetDeviceWebServicesSecureEnabledCompletedEventHandler setDeviceWebServicesSecureEnabledCompleted;
        
        private GetDeviceWebServicesSecureEnabledCompletedEventHandler getDeviceWebServicesSecureEnabledCompleted;
        
        private SetCIFSServiceEnabledCompletedEventHandler setCIFSServiceEnabledCompleted;
        
        private GetCIFSServiceEnabledCompletedEventHandler getCIFSServiceEnabledCompleted;
        
        private SetCIFSServiceUsernameCompletedEventHandler setCIFSServiceUsernameCompleted;
        
        private GetCIFSServiceUsernameCompletedEventHandler getCIFSServiceUsernameCompleted;
        
        private SetCIFSServicePasswordCompletedEventHandler setCIFSServicePasswordCompleted;
        
        private GetCIFSServicePasswordCompletedEventHandler getCIFSServicePasswordCompleted;
        
        private EdgewareSetAutoStartCompletedEventHandler edgewareSetAutoStartCompleted;
        
        private EdgewareGetAutoStartCompletedEventHandler edgewareGetAutoStartCompleted;
        
        private EdgewareStartApplicationCompletedEventHandler edgewareStartApplicationCompleted;
        
        private EdgewareStopApplicationCompletedEventHandler edgewareStopApplicationCompleted;
        
        private EdgewareUninstallApplicationCompletedEventHandler edgewareUninstallApplicationCompleted;
        
        private UserappUninstallApplicationCompletedEventHandler userappUninstallApplicationCompleted;
        
        private EdgewareGetInstalledApplicationsCompletedEventHandler edgewareGetInstalledApplicationsCompleted;
        
        private EdgewareGetApplicationStatusCompletedEventHandler edgewareGetApplicationStatusCompleted;
        
        private EdgewareSetSyslogRedirectionCompletedEventHandler edgewareSetSyslogRedirectionCompleted;
        
        private EdgewareGetSyslogRedirectionCompletedEventHandler edgewareGetSyslogRedirectionCompleted;
        
        private SetBRIExternalConnectionsEnabledCompletedEventHandler setBRIExternalConnectionsEnabledCompleted;
        
        private GetBRIExternalConnectionsEnabledCompletedEventHandler getBRIExternalConnectionsEnabledCompleted;
        
        private SetBRIListeningPortCompletedEventHandler setBRIListeningPortCompleted;
        
        private GetBRIListeningPortCompletedEventHandler getBRIListeningPortCompleted;
        
        private SetBRILoggingEnabledCompletedEventHandler setBRILoggingEnabledCompleted;
        
        private GetBRILoggingEnabledCompletedEventHandler getBRILoggingEnabledCompleted;
        
        private SetLLRPSecureEnabledCompletedEventHandler setLLRPSecureEnabledCompleted;
        
        private GetLLRPSecureEnabledCompletedEventHandler getLLRPSecureEnabledCompleted;
        
        private SetLLRPInsecureEnabledCompletedEventHandler setLLRPInsecureEnabledCompleted;
        
        private GetLLRPInsecureEnabledCompletedEventHandler getLLRPInsecureEnabledCompleted;
        
        /// <summary>
        /// This field starts with a lower-case "llrp" rather than following the pattern of
        /// lower-casing only the first letter of the type name. A search or rename that derives
        /// field names from the handler type this way will miss it.
        /// </summary>
        private LLRPTerminateClientCompletedEventHandler llrpTerminateClientCompleted;
        
        private SetBRIAttributeTagTypeEnabledCompletedEventHandler setBRIAttributeTagTypeEnabledCompleted;
        
        private GetBRIAttributeTagTypeEnabledCompletedEventHandler getBRIAttributeTagTypeEnabledCompleted;
        
        private SetBRIAttributeRDTRIESCompletedEventHandler setBRIAttributeRDTRIESCompleted;
        
        private GetBRIAttributeRDTRIESCompletedEventHandler getBRIAttributeRDTRIESCompleted;
        
        private SetBRIAttributeWRTRIESCompletedEventHandler setBRIAttributeWRTRIESCompleted;
        
        private GetBRIAttributeWRTRIESCompletedEventHandler getBRIAttributeWRTRIESCompleted;
        
        private SetBRIAttributeLOCKTRIESCompletedEventHandler setBRIAttributeLOCKTRIESCompleted;
        
        private GetBRIAttributeLOCKTRIESCompletedEventHandler getBRIAttributeLOCKTRIESCompleted;
        
        private SetBRIAttributeFIELDSEPCompletedEventHandler setBRIAttributeFIELDSEPCompleted;
        
        private GetBRIAttributeFIELDSEPCompletedEventHandler getBRIAttributeFIELDSEPCompleted;
        
        private SetBRIAttributeIDREPORTCompletedEventHandler setBRIAttributeIDREPORTCompleted;
        
        private GetBRIAttributeIDREPORTCompletedEventHandler getBRIAttributeIDREPORTCompleted;
        
        private SetBRIAttributeNOTAGREPORTCompletedEventHandler setBRIAttributeNOTAGREPORTCompleted;
        
        private GetBRIAttributeNOTAGREPORTCompletedEventHandler getBRIAttributeNOTAGREPORTCompleted;
        
        private SetBRIAttributeRPTTIMEOUTCompletedEventHandler setBRIAttributeRPTTIMEOUTCompleted;
        
        private GetBRIAttributeRPTTIMEOUTCompletedEventHandler getBRIAttributeRPTTIMEOUTCompleted;
        
        private SetBRIAttributeSELECTTRIESCompletedEventHandler setBRIAttributeSELECTTRIESCompleted;
        
        private GetBRIAttributeSELECTTRIESCompletedEventHandler getBRIAttributeSELECTTRIESCompleted;
        
        private SetBRIAttributeUNSELECTTRIESCompletedEventHandler setBRIAttributeUNSELECTTRIESCompleted;
        
        private GetBRIAttributeUNSELECTTRIESCompletedEventHandler getBRIAttributeUNSELECTTRIESCompleted;
        
        private SetBRIAttributeINITIALQCompletedEventHandler setBRIAttributeINITIALQCompleted;
        
        private GetBRIAttributeINITIALQCompletedEventHandler getBRIAttributeINITIALQCompleted;
        
        private SetBRIAttributeTIMEOUTMODECompletedEventHandler setBRIAttributeTIMEOUTMODECompleted;
        
        private GetBRIAttributeTIMEOUTMODECompletedEventHandler getBRIAttributeTIMEOUTMODECompleted;
        
        private SetBRIAttributeINITTRIESCompletedEventHandler setBRIAttributeINITTRIESCompleted;
        
        private GetBRIAttributeINITTRIESCompletedEventHandler getBRIAttributeINITTRIESCompleted;
        
        private SetBRIAttributeIDTRIESCompletedEventHandler setBRIAttributeIDTRIESCompleted;
        
        private GetBRIAttributeIDTRIESCompletedEventHandler getBRIAttributeIDTRIESCompleted;
        
        private SetBRIAttributeANTTRIESCompletedEventHandler setBRIAttributeANTTRIESCompleted;
        
        private GetBRIAttributeANTTRIESCompletedEventHandler getBRIAttributeANTTRIESCompleted;
        
        private SetBRIAttributeIDTIMEOUTCompletedEventHandler setBRIAttributeIDTIMEOUTCompleted;
        
        private GetBRIAttributeIDTIMEOUTCompletedEventHandler getBRIAttributeIDTIMEOUTCompleted;
        
        private SetBRIAttributeANTTIMEOUTCompletedEventHandler setBRIAttributeANTTIMEOUTCompleted;
        
        private GetBRIAttributeANTTIMEOUTCompletedEventHandler getBRIAttributeANTTIMEOUTCompleted;
        
        private SetBRIAttributeDENSEREADERMODECompletedEventHandler setBRIAttributeDENSEREADERMODECompleted;
        
        private GetBRIAttributeDENSEREADERMODECompletedEventHandler getBRIAttributeDENSEREADERMODECompleted;
        
        private SetBRIAttributeEPCC1G2AdvancedModeCompletedEventHandler setBRIAttributeEPCC1G2AdvancedModeCompleted;
        
        private GetBRIAttributeEPCC1G2AdvancedModeCompletedEventHandler getBRIAttributeEPCC1G2AdvancedModeCompleted;
        
        private SetBRIAttributeEPCC1G2PARMSCompletedEventHandler setBRIAttributeEPCC1G2PARMSCompleted;
        
        private GetBRIAttributeEPCC1G2PARMSCompletedEventHandler getBRIAttributeEPCC1G2PARMSCompleted;
        
        private GetBRIAttributeEPCC1G2PARMSListCompletedEventHandler getBRIAttributeEPCC1G2PARMSListCompleted;
        
        private SetBRIAttributeLBTSCANENABLECompletedEventHandler setBRIAttributeLBTSCANENABLECompleted;
        
        private GetBRIAttributeLBTSCANENABLECompletedEventHandler getBRIAttributeLBTSCANENABLECompleted;
        
        private SetBRIAttributeLBTCHANNELCompletedEventHandler setBRIAttributeLBTCHANNELCompleted;
        
        private GetBRIAttributeLBTCHANNELCompletedEventHandler getBRIAttributeLBTCHANNELCompleted;
        
        private SetBRIAttributeSESSIONCompletedEventHandler setBRIAttributeSESSIONCompleted;
        
        private GetBRIAttributeSESSIONCompletedEventHandler getBRIAttributeSESSIONCompleted;
        
        private GetBRIPhysicalAntennaCountCompletedEventHandler getBRIPhysicalAntennaCountCompleted;
        
        private SetBRIAttributeAntennaFieldStrengthCompletedEventHandler setBRIAttributeAntennaFieldStrengthCompleted;
        
        private GetBRIAttributeAntennaFieldStrengthCompletedEventHandler getBRIAttributeAntennaFieldStrengthCompleted;
        
        private SetBRIAttributeAntennaSequenceCompletedEventHandler setBRIAttributeAntennaSequenceCompleted;
        
        private GetBRIAttributeAntennaSequenceCompletedEventHandler getBRIAttributeAntennaSequenceCompleted;
        
        private PrepareFirmwareInstallationCompletedEventHandler prepareFirmwareInstallationCompleted;
        
        private InstallFirmwareCompletedEventHandler installFirmwareCompleted;
        
        private TransferFirmwareCompletedEventHandler transferFirmwareCompleted;
        
        private InstallEdgewareApplicationCompletedEventHandler installEdgewareApplicationCompleted;
        
        private InstallUserApplicationCompletedEventHandler installUserApplicationCompleted;
        
        private TransferFileCompletedEventHandler transferFileCompleted;
        
        private InstallCertificateCompletedEventHandler installCertificateCompleted;
        
        private UninstallCertificateCompletedEventHandler uninstallCertificateCompleted;
        
        private SetUsernameCompletedEventHandler setUsernameCompleted;
        
        private GetUsernameCompletedEventHandler getUsernameCompleted;
        
        private SetPasswordCompletedEventHandler setPasswordCompleted;
        
        private GetPasswordCompletedEventHandler getPasswordCompleted;
        
        private SetReadonlyPasswordCompletedEventHandler setReadonlyPasswordCompleted;
        
        private GetReadonlyPasswordCompletedEventHandler getReadonlyPasswordCompleted;
        
        private SetRadiusEnabledCompletedEventHandler setRadiusEnabledCompleted;
        
        private GetRadiusEnabledCompletedEventHandler getRadiusEnabledCompleted;
        
        private SetRadiusServerAddressCompletedEventHandler setRadiusServerAddressCompleted;
        
        private GetRadiusServerAddressCompletedEventHandler getRadiusServerAddressCompleted;
        
        private SetRadiusServerSecretCompletedEventHandler setRadiusServerSecretCompleted;
        
        private GetRadiusServerSecretCompletedEventHandler getRadiusServerSecretCompleted;
        
        private SetRadiusServerPortCompletedEventHandler setRadiusServerPortCompleted;
        
        private GetRadiusServerPortCompletedEventHandler getRadiusServerPortCompleted;
    }
