#pragma warning disable 1591

namespace VellaVex.MSXExxxxWeb {

    public partial class MSXExxxx {

        /// <remarks/>
        public event AnalogInputCalibrationGetCurrentStatusCompletedEventHandler AnalogInputCalibrationGetCurrentStatusCompleted {
            // Combining the same handler twice stores it twice, so it then runs twice each time
            // the field is invoked. Until the first handler is added, the field stays null.
            add { bf += value; }
            // Removal drops only the last matching occurrence. Removing a handler that was never
            // added leaves the field unchanged, and removing the final one sets the field back to
            // null.
            remove { bf -= value; }
        }
        
        /// <remarks/>
        public event AnalogInputCalibrationNextStepCompletedEventHandler AnalogInputCalibrationNextStepCompleted {
            add { bg += value; }
            remove { bg -= value; }
        }
        
        /// <remarks/>
        public event AnalogInputCalibrationBreakCompletedEventHandler AnalogInputCalibrationBreakCompleted {
            add { bh += value; }
            remove { bh -= value; }
        }
        
        /// <remarks/>
        public event AnalogOutputGetNumberOfChannelsCompletedEventHandler AnalogOutputGetNumberOfChannelsCompleted {
            // Every accessor pair in this file touches a different field. Subscribing to one event
            // therefore never changes the handler list of any other event shown here.
            add { bi += value; }
            remove { bi -= value; }
        }
        
        /// <remarks/>
        public event AnalogOutputWrite1ValueCompletedEventHandler AnalogOutputWrite1ValueCompleted {
            add { bj += value; }
            remove { bj -= value; }
        }
        
        /// <remarks/>
        public event AnalogOutputGetChannelValueCompletedEventHandler AnalogOutputGetChannelValueCompleted {
            add { bk += value; }
            remove { bk -= value; }
        }

        /// <remarks/>
        public event AnalogOutputTriggerOutputsCompletedEventHandler AnalogOutputTriggerOutputsCompleted {
            add { bl += value; }
            remove { bl -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOGetNumberOfChannelsCompletedEventHandler DigitalIOGetNumberOfChannelsCompleted {
            // The same combine and remove rules from the first event apply here and to every event
            // that follows. For example, adding handler A, then A again, then B gives the list A,
            // A, B. A later -= A leaves A, B.
            add { bm += value; }
            remove { bm -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOGetNumberOfPortsCompletedEventHandler DigitalIOGetNumberOfPortsCompleted {
            add { bn += value; }
            remove { bn -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOGetPortAvailableDirectionsCompletedEventHandler DigitalIOGetPortAvailableDirectionsCompleted {
            add { bo += value; }
            remove { bo -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOSetPortDirectionsCompletedEventHandler DigitalIOSetPortDirectionsCompleted {
            add { bp += value; }
            remove { bp -= value; }
        }

        /// <remarks/>
        public event DigitalIOGetPortDirectionsCompletedEventHandler DigitalIOGetPortDirectionsCompleted {
            add { bq += value; }
            remove { bq -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOSetInputsFilterTimeCompletedEventHandler DigitalIOSetInputsFilterTimeCompleted {
            add { br += value; }
            remove { br -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOEnableDisableInputsFilterCompletedEventHandler DigitalIOEnableDisableInputsFilterCompleted {
            add { bs += value; }
            remove { bs -= value; }
        }

        /// <remarks/>
        public event DigitalIOGetInputsFilterConfigurationCompletedEventHandler DigitalIOGetInputsFilterConfigurationCompleted {
            add { bt += value; }
            remove { bt -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOTestOutputsShortCircuitCompletedEventHandler DigitalIOTestOutputsShortCircuitCompleted {
            // Only the delegate field changes in these accessors. No other state is read or
            // written when a handler is added or removed.
            add { bu += value; }
            remove { bu -= value; }
        }
        
        /// <remarks/>
        public event DigitalIORearmOutputsShortCircuitCompletedEventHandler DigitalIORearmOutputsShortCircuitCompleted {
            add { bv += value; }
            remove { bv -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOTestOutputsPowerSupplyCompletedEventHandler DigitalIOTestOutputsPowerSupplyCompleted {
            add { bw += value; }
            remove { bw -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOReadChannelCompletedEventHandler DigitalIOReadChannelCompleted {
            add { bx += value; }
            remove { bx -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOReadPortCompletedEventHandler DigitalIOReadPortCompleted {
            add { bz += value; }
            remove { bz -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOWriteChannelCompletedEventHandler DigitalIOWriteChannelCompleted {
            add { ca += value; }
            remove { ca -= value; }
        }
        
        /// <remarks/>
        public event DigitalIOWritePortCompletedEventHandler DigitalIOWritePortCompleted {
            add { cb += value; }
            remove { cb -= value; }
        }
        
        /// <remarks/>
        public event IncCounterGetNumberOfChannelsCompletedEventHandler IncCounterGetNumberOfChannelsCompleted {
            add { cc += value; }
            remove { cc -= value; }
        }

        /// <remarks/>
        public event IncCounterInitCompletedEventHandler IncCounterInitCompleted {
            add { cd += value; }
            // For -= to find a handler, pass the same delegate instance or an equal one with the
            // same target and method. A lambda written out again later creates a new delegate with
            // a different method, so it will usually not match the one that was added.
            remove { cd -= value; }
        }
    }
}
