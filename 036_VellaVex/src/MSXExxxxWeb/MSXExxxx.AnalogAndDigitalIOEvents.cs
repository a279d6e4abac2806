namespace VellaVex.MSXExxxxWeb {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapIncludeAttribute(typeof(TransducerTypeInfo))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXExxxx", Namespace="http://tempuri.org/MSXExxxx.xsd")]
    public partial class MSXExxxx : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private AnalogInputCalibrationBreakCompletedEventHandler AnalogInputCalibrationBreakCompletedEvent;
        
        private AnalogOutputGetNumberOfChannelsCompletedEventHandler AnalogOutputGetNumberOfChannelsCompletedEvent;

        private AnalogOutputWrite1ValueCompletedEventHandler AnalogOutputWrite1ValueCompletedEvent;

        private AnalogOutputGetChannelValueCompletedEventHandler AnalogOutputGetChannelValueCompletedEvent;

        private AnalogOutputTriggerOutputsCompletedEventHandler AnalogOutputTriggerOutputsCompletedEvent;

        private DigitalIOGetNumberOfChannelsCompletedEventHandler DigitalIOGetNumberOfChannelsCompletedEvent;

        private DigitalIOGetPortAvailableDirectionsCompletedEventHandler DigitalIOGetPortAvailableDirectionsCompletedEvent;

        private DigitalIOSetPortDirectionsCompletedEventHandler DigitalIOSetPortDirectionsCompletedEvent;

        private DigitalIOGetPortDirectionsCompletedEventHandler DigitalIOGetPortDirectionsCompletedEvent;

        private DigitalIOSetInputsFilterTimeCompletedEventHandler DigitalIOSetInputsFilterTimeCompletedEvent;

        private DigitalIOEnableDisableInputsFilterCompletedEventHandler DigitalIOEnableDisableInputsFilterCompletedEvent;

        private DigitalIOGetInputsFilterConfigurationCompletedEventHandler DigitalIOGetInputsFilterConfigurationCompletedEvent;

        private DigitalIOTestOutputsShortCircuitCompletedEventHandler DigitalIOTestOutputsShortCircuitCompletedEvent;

        private DigitalIORearmOutputsShortCircuitCompletedEventHandler DigitalIORearmOutputsShortCircuitCompletedEvent;

        private DigitalIOReadChannelCompletedEventHandler DigitalIOReadChannelCompletedEvent;

        private DigitalIOReadPortCompletedEventHandler DigitalIOReadPortCompletedEvent;

        private DigitalIOWriteChannelCompletedEventHandler DigitalIOWriteChannelCompletedEvent;

        private DigitalIOWritePortCompletedEventHandler DigitalIOWritePortCompletedEvent;
        
        private PressureGetNumberOfChannelsCompletedEventHandler PressureGetNumberOfChannelsCompletedEvent;
        
        private PressureSetChannelConfigurationCompletedEventHandler PressureSetChannelConfigurationCompletedEvent;

        private PressureSetSamplingRateCompletedEventHandler PressureSetSamplingRateCompletedEvent;

        private PressureGetConfigurationCompletedEventHandler PressureGetConfigurationCompletedEvent;

        private PressureDiagnosticCompletedEventHandler PressureDiagnosticCompletedEvent;
        
        private TemperatureGetNumberOfChannelsCompletedEventHandler TemperatureGetNumberOfChannelsCompletedEvent;

        /// <remarks/>
        public event AnalogInputCalibrationBreakCompletedEventHandler AnalogInputCalibrationBreakCompleted {
            add { AnalogInputCalibrationBreakCompletedEvent += value; }
            remove { AnalogInputCalibrationBreakCompletedEvent -= value; }
        }

        /// <remarks/>
        public event AnalogOutputGetNumberOfChannelsCompletedEventHandler AnalogOutputGetNumberOfChannelsCompleted {
            add { AnalogOutputGetNumberOfChannelsCompletedEvent += value; }
            remove { AnalogOutputGetNumberOfChannelsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event AnalogOutputWrite1ValueCompletedEventHandler AnalogOutputWrite1ValueCompleted {
            add { AnalogOutputWrite1ValueCompletedEvent += value; }
            remove { AnalogOutputWrite1ValueCompletedEvent -= value; }
        }

        /// <remarks/>
        public event AnalogOutputGetChannelValueCompletedEventHandler AnalogOutputGetChannelValueCompleted {
            add { AnalogOutputGetChannelValueCompletedEvent += value; }
            remove { AnalogOutputGetChannelValueCompletedEvent -= value; }
        }

        /// <remarks/>
        public event AnalogOutputTriggerOutputsCompletedEventHandler AnalogOutputTriggerOutputsCompleted {
            add { AnalogOutputTriggerOutputsCompletedEvent += value; }
            remove { AnalogOutputTriggerOutputsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOGetNumberOfChannelsCompletedEventHandler DigitalIOGetNumberOfChannelsCompleted {
            add { DigitalIOGetNumberOfChannelsCompletedEvent += value; }
            remove { DigitalIOGetNumberOfChannelsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOGetPortAvailableDirectionsCompletedEventHandler DigitalIOGetPortAvailableDirectionsCompleted {
            add { DigitalIOGetPortAvailableDirectionsCompletedEvent += value; }
            remove { DigitalIOGetPortAvailableDirectionsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOSetPortDirectionsCompletedEventHandler DigitalIOSetPortDirectionsCompleted {
            add { DigitalIOSetPortDirectionsCompletedEvent += value; }
            remove { DigitalIOSetPortDirectionsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOGetPortDirectionsCompletedEventHandler DigitalIOGetPortDirectionsCompleted {
            add { DigitalIOGetPortDirectionsCompletedEvent += value; }
            remove { DigitalIOGetPortDirectionsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOSetInputsFilterTimeCompletedEventHandler DigitalIOSetInputsFilterTimeCompleted {
            add { DigitalIOSetInputsFilterTimeCompletedEvent += value; }
            remove { DigitalIOSetInputsFilterTimeCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOEnableDisableInputsFilterCompletedEventHandler DigitalIOEnableDisableInputsFilterCompleted {
            add { DigitalIOEnableDisableInputsFilterCompletedEvent += value; }
            remove { DigitalIOEnableDisableInputsFilterCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOGetInputsFilterConfigurationCompletedEventHandler DigitalIOGetInputsFilterConfigurationCompleted {
            add { DigitalIOGetInputsFilterConfigurationCompletedEvent += value; }
            remove { DigitalIOGetInputsFilterConfigurationCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOTestOutputsShortCircuitCompletedEventHandler DigitalIOTestOutputsShortCircuitCompleted {
            add { DigitalIOTestOutputsShortCircuitCompletedEvent += value; }
            remove { DigitalIOTestOutputsShortCircuitCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIORearmOutputsShortCircuitCompletedEventHandler DigitalIORearmOutputsShortCircuitCompleted {
            add { DigitalIORearmOutputsShortCircuitCompletedEvent += value; }
            remove { DigitalIORearmOutputsShortCircuitCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOReadChannelCompletedEventHandler DigitalIOReadChannelCompleted {
            add { DigitalIOReadChannelCompletedEvent += value; }
            remove { DigitalIOReadChannelCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOReadPortCompletedEventHandler DigitalIOReadPortCompleted {
            add { DigitalIOReadPortCompletedEvent += value; }
            remove { DigitalIOReadPortCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOWriteChannelCompletedEventHandler DigitalIOWriteChannelCompleted {
            add { DigitalIOWriteChannelCompletedEvent += value; }
            remove { DigitalIOWriteChannelCompletedEvent -= value; }
        }

        /// <remarks/>
        public event DigitalIOWritePortCompletedEventHandler DigitalIOWritePortCompleted {
            add { DigitalIOWritePortCompletedEvent += value; }
            remove { DigitalIOWritePortCompletedEvent -= value; }
        }

        /// <remarks/>
        public event PressureGetNumberOfChannelsCompletedEventHandler PressureGetNumberOfChannelsCompleted {
            add { PressureGetNumberOfChannelsCompletedEvent += value; }
            remove { PressureGetNumberOfChannelsCompletedEvent -= value; }
        }

        /// <remarks/>
        public event PressureSetChannelConfigurationCompletedEventHandler PressureSetChannelConfigurationCompleted {
            add { PressureSetChannelConfigurationCompletedEvent += value; }
            remove { PressureSetChannelConfigurationCompletedEvent -= value; }
        }

        /// <remarks/>
        public event PressureSetSamplingRateCompletedEventHandler PressureSetSamplingRateCompleted {
            add { PressureSetSamplingRateCompletedEvent += value; }
            remove { PressureSetSamplingRateCompletedEvent -= value; }
        }

        /// <remarks/>
        public event PressureGetConfigurationCompletedEventHandler PressureGetConfigurationCompleted {
            add { PressureGetConfigurationCompletedEvent += value; }
            remove { PressureGetConfigurationCompletedEvent -= value; }
        }

        /// <remarks/>
        public event PressureDiagnosticCompletedEventHandler PressureDiagnosticCompleted {
            add { PressureDiagnosticCompletedEvent += value; }
            remove { PressureDiagnosticCompletedEvent -= value; }
        }

        /// <remarks/>
        public event TemperatureGetNumberOfChannelsCompletedEventHandler TemperatureGetNumberOfChannelsCompleted {
            add { TemperatureGetNumberOfChannelsCompletedEvent += value; }
            remove { TemperatureGetNumberOfChannelsCompletedEvent -= value; }
        }
    }
}
