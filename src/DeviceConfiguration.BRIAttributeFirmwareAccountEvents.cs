#pragma warning disable 1591

    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class DeviceConfiguration : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event SetBRIAttributeRDTRIESCompletedEventHandler SetBRIAttributeRDTRIESCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeRDTRIESCompletedEventHandler GetBRIAttributeRDTRIESCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeWRTRIESCompletedEventHandler SetBRIAttributeWRTRIESCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeWRTRIESCompletedEventHandler GetBRIAttributeWRTRIESCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeLOCKTRIESCompletedEventHandler SetBRIAttributeLOCKTRIESCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeLOCKTRIESCompletedEventHandler GetBRIAttributeLOCKTRIESCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeFIELDSEPCompletedEventHandler SetBRIAttributeFIELDSEPCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeFIELDSEPCompletedEventHandler GetBRIAttributeFIELDSEPCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeIDREPORTCompletedEventHandler SetBRIAttributeIDREPORTCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeIDREPORTCompletedEventHandler GetBRIAttributeIDREPORTCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeNOTAGREPORTCompletedEventHandler SetBRIAttributeNOTAGREPORTCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeNOTAGREPORTCompletedEventHandler GetBRIAttributeNOTAGREPORTCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeRPTTIMEOUTCompletedEventHandler SetBRIAttributeRPTTIMEOUTCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeRPTTIMEOUTCompletedEventHandler GetBRIAttributeRPTTIMEOUTCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeSELECTTRIESCompletedEventHandler SetBRIAttributeSELECTTRIESCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeSELECTTRIESCompletedEventHandler GetBRIAttributeSELECTTRIESCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeUNSELECTTRIESCompletedEventHandler SetBRIAttributeUNSELECTTRIESCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeUNSELECTTRIESCompletedEventHandler GetBRIAttributeUNSELECTTRIESCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeINITIALQCompletedEventHandler SetBRIAttributeINITIALQCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeINITIALQCompletedEventHandler GetBRIAttributeINITIALQCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeTIMEOUTMODECompletedEventHandler SetBRIAttributeTIMEOUTMODECompleted;
        
        /// <remarks/>
        public event GetBRIAttributeTIMEOUTMODECompletedEventHandler GetBRIAttributeTIMEOUTMODECompleted;
        
        /// <remarks/>
        public event SetBRIAttributeINITTRIESCompletedEventHandler SetBRIAttributeINITTRIESCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeINITTRIESCompletedEventHandler GetBRIAttributeINITTRIESCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeIDTRIESCompletedEventHandler SetBRIAttributeIDTRIESCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeIDTRIESCompletedEventHandler GetBRIAttributeIDTRIESCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeANTTRIESCompletedEventHandler SetBRIAttributeANTTRIESCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeANTTRIESCompletedEventHandler GetBRIAttributeANTTRIESCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeIDTIMEOUTCompletedEventHandler SetBRIAttributeIDTIMEOUTCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeIDTIMEOUTCompletedEventHandler GetBRIAttributeIDTIMEOUTCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeANTTIMEOUTCompletedEventHandler SetBRIAttributeANTTIMEOUTCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeANTTIMEOUTCompletedEventHandler GetBRIAttributeANTTIMEOUTCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeDENSEREADERMODECompletedEventHandler SetBRIAttributeDENSEREADERMODECompleted;
        
        /// <remarks/>
        public event GetBRIAttributeDENSEREADERMODECompletedEventHandler GetBRIAttributeDENSEREADERMODECompleted;
        
        /// <remarks/>
        public event SetBRIAttributeEPCC1G2AdvancedModeCompletedEventHandler SetBRIAttributeEPCC1G2AdvancedModeCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeEPCC1G2AdvancedModeCompletedEventHandler GetBRIAttributeEPCC1G2AdvancedModeCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeEPCC1G2PARMSCompletedEventHandler SetBRIAttributeEPCC1G2PARMSCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeEPCC1G2PARMSCompletedEventHandler GetBRIAttributeEPCC1G2PARMSCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeEPCC1G2PARMSListCompletedEventHandler GetBRIAttributeEPCC1G2PARMSListCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeLBTSCANENABLECompletedEventHandler SetBRIAttributeLBTSCANENABLECompleted;
        
        /// <remarks/>
        public event GetBRIAttributeLBTSCANENABLECompletedEventHandler GetBRIAttributeLBTSCANENABLECompleted;
        
        /// <remarks/>
        public event SetBRIAttributeLBTCHANNELCompletedEventHandler SetBRIAttributeLBTCHANNELCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeLBTCHANNELCompletedEventHandler GetBRIAttributeLBTCHANNELCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeSESSIONCompletedEventHandler SetBRIAttributeSESSIONCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeSESSIONCompletedEventHandler GetBRIAttributeSESSIONCompleted;
        
        /// <remarks/>
        public event GetBRIPhysicalAntennaCountCompletedEventHandler GetBRIPhysicalAntennaCountCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeAntennaFieldStrengthCompletedEventHandler SetBRIAttributeAntennaFieldStrengthCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeAntennaFieldStrengthCompletedEventHandler GetBRIAttributeAntennaFieldStrengthCompleted;
        
        /// <remarks/>
        public event SetBRIAttributeAntennaSequenceCompletedEventHandler SetBRIAttributeAntennaSequenceCompleted;
        
        /// <remarks/>
        public event GetBRIAttributeAntennaSequenceCompletedEventHandler GetBRIAttributeAntennaSequenceCompleted;
        
        /// <remarks/>
        public event PrepareFirmwareInstallationCompletedEventHandler PrepareFirmwareInstallationCompleted;
        
        /// <remarks/>
        public event InstallFirmwareCompletedEventHandler InstallFirmwareCompleted;
        
        /// <remarks/>
        public event TransferFirmwareCompletedEventHandler TransferFirmwareCompleted;
        
        /// <remarks/>
        public event InstallEdgewareApplicationCompletedEventHandler InstallEdgewareApplicationCompleted;
        
        /// <remarks/>
        public event InstallUserApplicationCompletedEventHandler InstallUserApplicationCompleted;
        
        /// <remarks/>
        public event TransferFileCompletedEventHandler TransferFileCompleted;
        
        /// <remarks/>
        public event InstallCertificateCompletedEventHandler InstallCertificateCompleted;
        
        /// <remarks/>
        public event UninstallCertificateCompletedEventHandler UninstallCertificateCompleted;
        
        /// <remarks/>
        public event SetUsernameCompletedEventHandler SetUsernameCompleted;
        
        /// <remarks/>
        public event GetUsernameCompletedEventHandler GetUsernameCompleted;
        
        /// <remarks/>
        public event SetPasswordCompletedEventHandler SetPasswordCompleted;
        
        /// <remarks/>
        public event GetPasswordCompletedEventHandler GetPasswordCompleted;
        
        /// <remarks/>
        public event SetReadonlyPasswordCompletedEventHandler SetReadonlyPasswordCompleted;
        
        /// <remarks/>
        public event GetReadonlyPasswordCompletedEventHandler GetReadonlyPasswordCompleted;
        
        /// <remarks/>
        public event SetRadiusEnabledCompletedEventHandler SetRadiusEnabledCompleted;
        
        /// <remarks/>
        public event GetRadiusEnabledCompletedEventHandler GetRadiusEnabledCompleted;
        
        /// <remarks/>
        public event SetRadiusServerAddressCompletedEventHandler SetRadiusServerAddressCompleted;
        
        /// <remarks/>
        public event GetRadiusServerAddressCompletedEventHandler GetRadiusServerAddressCompleted;
        
        /// <remarks/>
        public event SetRadiusServerSecretCompletedEventHandler SetRadiusServerSecretCompleted;
    }

#pragma warning restore 1591
