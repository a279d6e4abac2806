#pragma warning disable 1591

namespace VellaVex.MSXExxxxWeb {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXExxxx", Namespace="http://tempuri.org/MSXExxxx.xsd")]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransducerCalibrationInfo))]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransducerTypeInfo))]
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AcquisitionGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquisitionGetChannelInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquisitionAutoRefreshInitAndStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquisitionAutoRefreshGetValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquisitionAutoRefreshStopAndReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquisitionSequenceInitAndStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcquisitionSequenceStopAndReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputGetChannelsTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputSetChannelConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputSetSamplingRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputGetSamplingRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputGetConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputCalibrationStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputCalibrationGetCurrentStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputCalibrationNextStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogInputCalibrationBreakOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputWrite1ValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputGetChannelValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputTriggerOutputsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOGetNumberOfPortsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOGetPortAvailableDirectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOSetPortDirectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOGetPortDirectionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOSetInputsFilterTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOEnableDisableInputsFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOGetInputsFilterConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOTestOutputsShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIORearmOutputsShortCircuitOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOTestOutputsPowerSupplyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOReadChannelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOReadPortOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOWriteChannelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DigitalIOWritePortOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterInitOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterWrite32BitValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterRead32BitValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterClearOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterInitAndEnableCompareLogicOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterDisableAndReleaseCompareLogicOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncCounterReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback PressureGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PressureSetChannelConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback PressureSetSamplingRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PressureGetConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemperatureGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemperatureGetChannelSensorClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemperatureSetChannelTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemperatureSetSamplingRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemperatureGetConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TemperatureDiagnosticOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetNumberOfChannelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetChannelsTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetChannelTransducersListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerSetChannelConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetChannelConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerGetChannelTransducersCalibrationDataListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerDataBaseGetListOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerDataBaseAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerDataBaseDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerDataBaseDownLoadOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerDataBaseUpLoadOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerCalibrationStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerCalibrationGetCurrentStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerCalibrationNextStepOperationCompleted;
        
        private System.Threading.SendOrPostCallback TransducerCalibrationBreakOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public MSXExxxx() {
            this.Url = global::VellaVex.Properties.Settings.Default.MSXECommon_MSXExxxx_MSXExxxx;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event AcquisitionGetNumberOfChannelsCompletedEventHandler AcquisitionGetNumberOfChannelsCompleted;
        
        public event AcquisitionGetChannelInfoCompletedEventHandler AcquisitionGetChannelInfoCompleted;
        
        public event AcquisitionAutoRefreshInitAndStartCompletedEventHandler AcquisitionAutoRefreshInitAndStartCompleted;
        
        public event AcquisitionAutoRefreshGetValuesCompletedEventHandler AcquisitionAutoRefreshGetValuesCompleted;
        
        public event AcquisitionAutoRefreshStopAndReleaseCompletedEventHandler AcquisitionAutoRefreshStopAndReleaseCompleted;
        
        public event AcquisitionSequenceInitAndStartCompletedEventHandler AcquisitionSequenceInitAndStartCompleted;
        
        public event AcquisitionSequenceStopAndReleaseCompletedEventHandler AcquisitionSequenceStopAndReleaseCompleted;
        
        public event AnalogInputGetNumberOfChannelsCompletedEventHandler AnalogInputGetNumberOfChannelsCompleted;
        
        public event AnalogInputGetChannelsTypeCompletedEventHandler AnalogInputGetChannelsTypeCompleted;
        
        public event AnalogInputSetChannelConfigurationCompletedEventHandler AnalogInputSetChannelConfigurationCompleted;
        
        public event AnalogInputSetSamplingRateCompletedEventHandler AnalogInputSetSamplingRateCompleted;
        
        public event AnalogInputGetSamplingRateCompletedEventHandler AnalogInputGetSamplingRateCompleted;
        
        public event AnalogInputGetConfigurationCompletedEventHandler AnalogInputGetConfigurationCompleted;
        
        public event AnalogInputCalibrationStartCompletedEventHandler AnalogInputCalibrationStartCompleted;
    }
}

#pragma warning restore 1591
