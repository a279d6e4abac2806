/*
 * Declares the events of the partial MSXExxxx class, a pass-through for cancelling, and a test for
 * localhost URLs. It then declares the SOAP-encoded data structures and a handler delegate for
 * each asynchronous operation, most of them paired with their own AsyncCompletedEventArgs
 * subclass. When an operation completes, control reaches one of these events, and the event's
 * delegate type decides which argument class its handlers receive. The event, delegate and args
 * class of one operation therefore have to keep matching names and types. The structures hold only
 * public fields, which XmlSerializer maps to elements when it writes or reads SOAP-encoded
 * messages.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

// Support types of the MSXExxxx SOAP proxy: the return structure, the parameter structures, the
// events whose piece files (MSXExxxx.AnalogAndDigitalIOEvents.cs and
// MSXExxxx.CounterPressureTemperatureTransducerEvents.cs) are left out, and the delegates and event
// arguments of its asynchronous calls.

namespace VellaVex.MSXExxxxWeb {
    public partial class MSXExxxx
    {
        /// <summary>
        /// These are field-like events, and each one stays null until a handler is attached. Any
        /// code that raises one must test for null (or use ?.Invoke) before calling it. The
        /// compiler generates the add and remove accessors. Each event's delegate type, declared
        /// further down, decides which argument class its handlers receive.
        /// </summary>
        public event AnalogInputCalibrationGetCurrentStatusCompletedEventHandler AnalogInputCalibrationGetCurrentStatusCompleted;
        public event AnalogInputCalibrationNextStepCompletedEventHandler AnalogInputCalibrationNextStepCompleted;
        public event AnalogInputCalibrationBreakCompletedEventHandler AnalogInputCalibrationBreakCompleted;
        /// <summary>
        /// The analog output handlers receive args derived from AsyncCompletedEventArgs. A handler
        /// reads e.Error and e.Cancelled to tell a failed, cancelled or successful completion apart
        /// before it acts on the outcome.
        /// </summary>
        public event AnalogOutputGetNumberOfChannelsCompletedEventHandler AnalogOutputGetNumberOfChannelsCompleted;
        public event AnalogOutputWrite1ValueCompletedEventHandler AnalogOutputWrite1ValueCompleted;
        public event AnalogOutputGetChannelValueCompletedEventHandler AnalogOutputGetChannelValueCompleted;
        public event AnalogOutputTriggerOutputsCompletedEventHandler AnalogOutputTriggerOutputsCompleted;
        /// <summary>
        /// A single method can serve several of these DigitalIO events if its second parameter is
        /// declared as AsyncCompletedEventArgs. Delegate parameter contravariance lets that method
        /// group convert to each of the specific handler types.
        /// </summary>
        public event DigitalIOGetNumberOfChannelsCompletedEventHandler DigitalIOGetNumberOfChannelsCompleted;
        public event DigitalIOGetNumberOfPortsCompletedEventHandler DigitalIOGetNumberOfPortsCompleted;
        public event DigitalIOGetPortAvailableDirectionsCompletedEventHandler DigitalIOGetPortAvailableDirectionsCompleted;
        public event DigitalIOSetPortDirectionsCompletedEventHandler DigitalIOSetPortDirectionsCompleted;
        public event DigitalIOGetPortDirectionsCompletedEventHandler DigitalIOGetPortDirectionsCompleted;
        public event DigitalIOSetInputsFilterTimeCompletedEventHandler DigitalIOSetInputsFilterTimeCompleted;
        public event DigitalIOEnableDisableInputsFilterCompletedEventHandler DigitalIOEnableDisableInputsFilterCompleted;
        public event DigitalIOGetInputsFilterConfigurationCompletedEventHandler DigitalIOGetInputsFilterConfigurationCompleted;
        public event DigitalIOTestOutputsShortCircuitCompletedEventHandler DigitalIOTestOutputsShortCircuitCompleted;
        public event DigitalIORearmOutputsShortCircuitCompletedEventHandler DigitalIORearmOutputsShortCircuitCompleted;
        public event DigitalIOTestOutputsPowerSupplyCompletedEventHandler DigitalIOTestOutputsPowerSupplyCompleted;
        public event DigitalIOReadChannelCompletedEventHandler DigitalIOReadChannelCompleted;
        public event DigitalIOReadPortCompletedEventHandler DigitalIOReadPortCompleted;
        public event DigitalIOWriteChannelCompletedEventHandler DigitalIOWriteChannelCompleted;
        public event DigitalIOWritePortCompletedEventHandler DigitalIOWritePortCompleted;
        /// <summary>
        /// Subscribers to one event run in the order they were attached. If one of them throws, the
        /// subscribers after it are not called for that raise, and the exception propagates to
        /// whatever raised the event.
        /// </summary>
        public event IncCounterGetNumberOfChannelsCompletedEventHandler IncCounterGetNumberOfChannelsCompleted;
        public event IncCounterInitCompletedEventHandler IncCounterInitCompleted;
        public event IncCounterWrite32BitValueCompletedEventHandler IncCounterWrite32BitValueCompleted;
        public event IncCounterRead32BitValueCompletedEventHandler IncCounterRead32BitValueCompleted;
        public event IncCounterClearCompletedEventHandler IncCounterClearCompleted;
        public event IncCounterInitAndEnableCompareLogicCompletedEventHandler IncCounterInitAndEnableCompareLogicCompleted;
        public event IncCounterDisableAndReleaseCompareLogicCompletedEventHandler IncCounterDisableAndReleaseCompareLogicCompleted;
        public event IncCounterReleaseCompletedEventHandler IncCounterReleaseCompleted;
        /// <summary>
        /// Removing a handler with -= needs a delegate equal to the one that was attached, meaning
        /// the same target object and method. A lambda written inline at subscription cannot be
        /// removed unless it was first kept in a variable.
        /// </summary>
        public event PressureGetNumberOfChannelsCompletedEventHandler PressureGetNumberOfChannelsCompleted;
        public event PressureSetChannelConfigurationCompletedEventHandler PressureSetChannelConfigurationCompleted;
        public event PressureSetSamplingRateCompletedEventHandler PressureSetSamplingRateCompleted;
        public event PressureGetConfigurationCompletedEventHandler PressureGetConfigurationCompleted;
        /// <summary>
        /// An instance event holds a reference to each subscriber's target object. A subscriber
        /// therefore stays reachable for as long as this MSXExxxx instance does, unless it detaches
        /// its handler.
        /// </summary>
        public event TemperatureGetNumberOfChannelsCompletedEventHandler TemperatureGetNumberOfChannelsCompleted;
        public event TemperatureGetChannelSensorClassCompletedEventHandler TemperatureGetChannelSensorClassCompleted;
        public event TemperatureSetChannelTypeCompletedEventHandler TemperatureSetChannelTypeCompleted;
        public event TemperatureSetSamplingRateCompletedEventHandler TemperatureSetSamplingRateCompleted;
        public event TemperatureGetConfigurationCompletedEventHandler TemperatureGetConfigurationCompleted;
        public event TemperatureDiagnosticCompletedEventHandler TemperatureDiagnosticCompleted;
        public event TransducerGetNumberOfChannelsCompletedEventHandler TransducerGetNumberOfChannelsCompleted;
        public event TransducerGetChannelsTypeCompletedEventHandler TransducerGetChannelsTypeCompleted;
        public event TransducerGetChannelTransducersListCompletedEventHandler TransducerGetChannelTransducersListCompleted;
        public event TransducerSetChannelConfigurationCompletedEventHandler TransducerSetChannelConfigurationCompleted;
        public event TransducerGetChannelConfigurationCompletedEventHandler TransducerGetChannelConfigurationCompleted;
        public event TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler TransducerGetChannelTransducersCalibrationDataListCompleted;
        public event TransducerDataBaseGetListCompletedEventHandler TransducerDataBaseGetListCompleted;
        public event TransducerDataBaseAddCompletedEventHandler TransducerDataBaseAddCompleted;
        /// <summary>
        /// The delegate of this event takes plain AsyncCompletedEventArgs, unlike the neighbouring
        /// transducer events, which take dedicated subclasses. Its handlers get Error, Cancelled
        /// and UserState and nothing else.
        /// </summary>
        public event TransducerDataBaseDeleteCompletedEventHandler TransducerDataBaseDeleteCompleted;

        /// <summary>
        /// The new modifier hides the inherited CancelAsync instead of overriding it. Because the
        /// body forwards userState unchanged, a call through this type and a call through the base
        /// type end in the same base implementation.
        /// </summary>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            // A null or empty URL returns false before any parsing. Without this check, new Uri
            // would throw ArgumentNullException on null and UriFormatException on an empty string.
            if (url == null || url == string.Empty)
                return false;
            // The one-argument Uri constructor accepts only absolute URIs. A relative string such
            // as "service.asmx" throws UriFormatException out of this method instead of producing
            // false.
            Uri wsUri = new Uri(url);
            return wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0;
        }
    }

    /// <summary>
    /// SoapType is read only by SOAP-encoded serialization through SoapReflectionImporter, where it
    /// sets this class's XML type namespace. Literal XML serialization ignores the attribute, so
    /// editing the namespace changes encoded messages only.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MSXExxxx.xsd")]
    public class DefaultResponse
    {
        /// <summary>
        /// XmlSerializer maps public fields by name, so renaming iReturnValue or syserrno changes
        /// the element name used on the wire. Because both are ints, an element absent from an
        /// incoming message leaves its field at 0, which cannot be told apart from a sent zero.
        /// </summary>
        public int iReturnValue;
        public int syserrno;
    }

    [SoapType(Namespace = "http://tempuri.org/MSXExxxx.xsd")]
    public class AcquisitionSequenceInitAndStartChannelListParam
    {
        /// <summary>
        /// This reference field starts out null until it is assigned. ulong covers 0 to
        /// 18446744073709551615, so a channel value above long.MaxValue stays positive only while
        /// it is kept as ulong and is not cast to long.
        /// </summary>
        public ulong[] ulChannelList;
    }

    /// <summary>
    /// With no fields declared, an instance serializes as an element with no content. Child
    /// elements in an incoming instance are treated as unknown nodes and do not reach the object.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MSXExxxx.xsd")]
    public class TransducerTypeInfo
    {
    }

    /// <summary>
    /// Like TransducerTypeInfo, this class has only the implicit public parameterless constructor,
    /// which XmlSerializer needs in order to create instances while it reads a message.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MSXExxxx.xsd")]
    public class TransducerCalibrationInfo
    {
    }

    /// <summary>
    /// Each handler delegate has the conventional (object sender, args e) event shape. Its second
    /// parameter type is what every subscriber of an event declared with this delegate receives.
    /// </summary>
    public delegate void AcquisitionAutoRefreshGetValuesCompletedEventHandler(object sender, AcquisitionAutoRefreshGetValuesCompletedEventArgs e);

    /// <summary>
    /// Deriving from AsyncCompletedEventArgs supplies Error, Cancelled and UserState. It also
    /// supplies the protected RaiseExceptionIfNecessary, which a subclass property could call to
    /// throw a TargetInvocationException wrapping Error, or an InvalidOperationException when the
    /// operation was cancelled.
    /// </summary>
    public class AcquisitionAutoRefreshGetValuesCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create these args. Code
        /// in other assemblies can read an instance handed to a handler but cannot construct one.
        /// </summary>
        internal AcquisitionAutoRefreshGetValuesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The operations here follow one naming rule: for an operation X, the delegate is
    /// XCompletedEventHandler, its args class is XCompletedEventArgs, and the event on MSXExxxx is
    /// XCompleted. A new operation should keep that triple aligned.
    /// </summary>
    public delegate void AcquisitionAutoRefreshInitAndStartCompletedEventHandler(object sender, AcquisitionAutoRefreshInitAndStartCompletedEventArgs e);

    public class AcquisitionAutoRefreshInitAndStartCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AcquisitionAutoRefreshInitAndStartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AcquisitionAutoRefreshStopAndReleaseCompletedEventHandler(object sender, AcquisitionAutoRefreshStopAndReleaseCompletedEventArgs e);

    public class AcquisitionAutoRefreshStopAndReleaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AcquisitionAutoRefreshStopAndReleaseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// UserState returns the object given to the constructor, and that object may be null. When
    /// several operations are outstanding at once, a handler can compare e.UserState by reference
    /// to tell their completions apart.
    /// </summary>
    public delegate void AcquisitionGetChannelInfoCompletedEventHandler(object sender, AcquisitionGetChannelInfoCompletedEventArgs e);

    public class AcquisitionGetChannelInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AcquisitionGetChannelInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AcquisitionGetNumberOfChannelsCompletedEventHandler(object sender, AcquisitionGetNumberOfChannelsCompletedEventArgs e);

    public class AcquisitionGetNumberOfChannelsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AcquisitionGetNumberOfChannelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AcquisitionSequenceInitAndStartCompletedEventHandler(object sender, AcquisitionSequenceInitAndStartCompletedEventArgs e);

    /// <summary>
    /// The class is not sealed, but its only constructor is internal. A subclass can therefore be
    /// declared only in this assembly, because a derived constructor elsewhere has no accessible
    /// base constructor to chain to.
    /// </summary>
    public class AcquisitionSequenceInitAndStartCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AcquisitionSequenceInitAndStartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AcquisitionSequenceStopAndReleaseCompletedEventHandler(object sender, AcquisitionSequenceStopAndReleaseCompletedEventArgs e);

    public class AcquisitionSequenceStopAndReleaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AcquisitionSequenceStopAndReleaseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The Break, GetCurrentStatus and NextStep delegates of the AnalogInputCalibration group are
    /// the types of the three AnalogInputCalibration events declared at the top of MSXExxxx.
    /// </summary>
    public delegate void AnalogInputCalibrationBreakCompletedEventHandler(object sender, AnalogInputCalibrationBreakCompletedEventArgs e);

    public class AnalogInputCalibrationBreakCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputCalibrationBreakCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputCalibrationGetCurrentStatusCompletedEventHandler(object sender, AnalogInputCalibrationGetCurrentStatusCompletedEventArgs e);

    public class AnalogInputCalibrationGetCurrentStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputCalibrationGetCurrentStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputCalibrationNextStepCompletedEventHandler(object sender, AnalogInputCalibrationNextStepCompletedEventArgs e);

    public class AnalogInputCalibrationNextStepCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputCalibrationNextStepCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputCalibrationStartCompletedEventHandler(object sender, AnalogInputCalibrationStartCompletedEventArgs e);

    public class AnalogInputCalibrationStartCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputCalibrationStartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputGetChannelsTypeCompletedEventHandler(object sender, AnalogInputGetChannelsTypeCompletedEventArgs e);

    /// <summary>
    /// This args class declares nothing but its constructor. A handler subscribed through its
    /// delegate therefore sees only the inherited Error, Cancelled and UserState.
    /// </summary>
    public class AnalogInputGetChannelsTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputGetChannelsTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputGetConfigurationCompletedEventHandler(object sender, AnalogInputGetConfigurationCompletedEventArgs e);

    public class AnalogInputGetConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputGetConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputGetNumberOfChannelsCompletedEventHandler(object sender, AnalogInputGetNumberOfChannelsCompletedEventArgs e);

    public class AnalogInputGetNumberOfChannelsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputGetNumberOfChannelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputGetSamplingRateCompletedEventHandler(object sender, AnalogInputGetSamplingRateCompletedEventArgs e);

    public class AnalogInputGetSamplingRateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputGetSamplingRateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputSetChannelConfigurationCompletedEventHandler(object sender, AnalogInputSetChannelConfigurationCompletedEventArgs e);

    public class AnalogInputSetChannelConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputSetChannelConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputSetSamplingRateCompletedEventHandler(object sender, AnalogInputSetSamplingRateCompletedEventArgs e);

    public class AnalogInputSetSamplingRateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputSetSamplingRateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// These four analog output delegates type the events AnalogOutputGetNumberOfChannelsCompleted
    /// through AnalogOutputTriggerOutputsCompleted. Changing one of these args classes changes the
    /// parameter list that every handler of the matching event must declare.
    /// </summary>
    public delegate void AnalogOutputGetChannelValueCompletedEventHandler(object sender, AnalogOutputGetChannelValueCompletedEventArgs e);

    public class AnalogOutputGetChannelValueCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogOutputGetChannelValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogOutputGetNumberOfChannelsCompletedEventHandler(object sender, AnalogOutputGetNumberOfChannelsCompletedEventArgs e);

    public class AnalogOutputGetNumberOfChannelsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogOutputGetNumberOfChannelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogOutputTriggerOutputsCompletedEventHandler(object sender, AnalogOutputTriggerOutputsCompletedEventArgs e);

    public class AnalogOutputTriggerOutputsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogOutputTriggerOutputsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogOutputWrite1ValueCompletedEventHandler(object sender, AnalogOutputWrite1ValueCompletedEventArgs e);

    public class AnalogOutputWrite1ValueCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogOutputWrite1ValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The DigitalIO types appear here in alphabetical order, while the events above follow another
    /// order. In C# the order of type declarations has no effect, so either list can be rearranged
    /// freely.
    /// </summary>
    public delegate void DigitalIOEnableDisableInputsFilterCompletedEventHandler(object sender, DigitalIOEnableDisableInputsFilterCompletedEventArgs e);

    public class DigitalIOEnableDisableInputsFilterCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOEnableDisableInputsFilterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOGetInputsFilterConfigurationCompletedEventHandler(object sender, DigitalIOGetInputsFilterConfigurationCompletedEventArgs e);

    public class DigitalIOGetInputsFilterConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOGetInputsFilterConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOGetNumberOfChannelsCompletedEventHandler(object sender, DigitalIOGetNumberOfChannelsCompletedEventArgs e);

    public class DigitalIOGetNumberOfChannelsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOGetNumberOfChannelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOGetNumberOfPortsCompletedEventHandler(object sender, DigitalIOGetNumberOfPortsCompletedEventArgs e);

    public class DigitalIOGetNumberOfPortsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOGetNumberOfPortsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOGetPortAvailableDirectionsCompletedEventHandler(object sender, DigitalIOGetPortAvailableDirectionsCompletedEventArgs e);

    public class DigitalIOGetPortAvailableDirectionsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOGetPortAvailableDirectionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOGetPortDirectionsCompletedEventHandler(object sender, DigitalIOGetPortDirectionsCompletedEventArgs e);

    public class DigitalIOGetPortDirectionsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOGetPortDirectionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOReadChannelCompletedEventHandler(object sender, DigitalIOReadChannelCompletedEventArgs e);

    /// <summary>
    /// The inherited Error, Cancelled and UserState are read-only. One args instance passed to
    /// several subscribers therefore looks the same to each of them.
    /// </summary>
    public class DigitalIOReadChannelCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOReadChannelCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOReadPortCompletedEventHandler(object sender, DigitalIOReadPortCompletedEventArgs e);

    public class DigitalIOReadPortCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOReadPortCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIORearmOutputsShortCircuitCompletedEventHandler(object sender, DigitalIORearmOutputsShortCircuitCompletedEventArgs e);

    public class DigitalIORearmOutputsShortCircuitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIORearmOutputsShortCircuitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOSetInputsFilterTimeCompletedEventHandler(object sender, DigitalIOSetInputsFilterTimeCompletedEventArgs e);

    public class DigitalIOSetInputsFilterTimeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOSetInputsFilterTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOSetPortDirectionsCompletedEventHandler(object sender, DigitalIOSetPortDirectionsCompletedEventArgs e);

    public class DigitalIOSetPortDirectionsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOSetPortDirectionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOTestOutputsPowerSupplyCompletedEventHandler(object sender, DigitalIOTestOutputsPowerSupplyCompletedEventArgs e);

    public class DigitalIOTestOutputsPowerSupplyCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOTestOutputsPowerSupplyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOTestOutputsShortCircuitCompletedEventHandler(object sender, DigitalIOTestOutputsShortCircuitCompletedEventArgs e);

    public class DigitalIOTestOutputsShortCircuitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOTestOutputsShortCircuitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOWriteChannelCompletedEventHandler(object sender, DigitalIOWriteChannelCompletedEventArgs e);

    public class DigitalIOWriteChannelCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOWriteChannelCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void DigitalIOWritePortCompletedEventHandler(object sender, DigitalIOWritePortCompletedEventArgs e);

    public class DigitalIOWritePortCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOWritePortCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// These IncCounter delegates type the eight IncCounter events on MSXExxxx, from
    /// IncCounterGetNumberOfChannelsCompleted to IncCounterReleaseCompleted, one delegate per
    /// event.
    /// </summary>
    public delegate void IncCounterClearCompletedEventHandler(object sender, IncCounterClearCompletedEventArgs e);

    public class IncCounterClearCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterClearCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void IncCounterDisableAndReleaseCompareLogicCompletedEventHandler(object sender, IncCounterDisableAndReleaseCompareLogicCompletedEventArgs e);

    public class IncCounterDisableAndReleaseCompareLogicCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterDisableAndReleaseCompareLogicCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void IncCounterGetNumberOfChannelsCompletedEventHandler(object sender, IncCounterGetNumberOfChannelsCompletedEventArgs e);

    public class IncCounterGetNumberOfChannelsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterGetNumberOfChannelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void IncCounterInitAndEnableCompareLogicCompletedEventHandler(object sender, IncCounterInitAndEnableCompareLogicCompletedEventArgs e);

    public class IncCounterInitAndEnableCompareLogicCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterInitAndEnableCompareLogicCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void IncCounterInitCompletedEventHandler(object sender, IncCounterInitCompletedEventArgs e);

    public class IncCounterInitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterInitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void IncCounterRead32BitValueCompletedEventHandler(object sender, IncCounterRead32BitValueCompletedEventArgs e);

    public class IncCounterRead32BitValueCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterRead32BitValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void IncCounterReleaseCompletedEventHandler(object sender, IncCounterReleaseCompletedEventArgs e);

    public class IncCounterReleaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterReleaseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void IncCounterWrite32BitValueCompletedEventHandler(object sender, IncCounterWrite32BitValueCompletedEventArgs e);

    public class IncCounterWrite32BitValueCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterWrite32BitValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The four Pressure delegates each pair with an args class of their own and type the four
    /// Pressure events declared on MSXExxxx.
    /// </summary>
    public delegate void PressureGetConfigurationCompletedEventHandler(object sender, PressureGetConfigurationCompletedEventArgs e);

    public class PressureGetConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal PressureGetConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void PressureGetNumberOfChannelsCompletedEventHandler(object sender, PressureGetNumberOfChannelsCompletedEventArgs e);

    public class PressureGetNumberOfChannelsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal PressureGetNumberOfChannelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void PressureSetChannelConfigurationCompletedEventHandler(object sender, PressureSetChannelConfigurationCompletedEventArgs e);

    public class PressureSetChannelConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal PressureSetChannelConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void PressureSetSamplingRateCompletedEventHandler(object sender, PressureSetSamplingRateCompletedEventArgs e);

    public class PressureSetSamplingRateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal PressureSetSamplingRateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The six Temperature delegates, from Diagnostic to SetSamplingRate, each take their own args
    /// class and type the Temperature events declared on MSXExxxx.
    /// </summary>
    public delegate void TemperatureDiagnosticCompletedEventHandler(object sender, TemperatureDiagnosticCompletedEventArgs e);

    public class TemperatureDiagnosticCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TemperatureDiagnosticCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TemperatureGetChannelSensorClassCompletedEventHandler(object sender, TemperatureGetChannelSensorClassCompletedEventArgs e);

    public class TemperatureGetChannelSensorClassCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TemperatureGetChannelSensorClassCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TemperatureGetConfigurationCompletedEventHandler(object sender, TemperatureGetConfigurationCompletedEventArgs e);

    public class TemperatureGetConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TemperatureGetConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TemperatureGetNumberOfChannelsCompletedEventHandler(object sender, TemperatureGetNumberOfChannelsCompletedEventArgs e);

    public class TemperatureGetNumberOfChannelsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TemperatureGetNumberOfChannelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TemperatureSetChannelTypeCompletedEventHandler(object sender, TemperatureSetChannelTypeCompletedEventArgs e);

    public class TemperatureSetChannelTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TemperatureSetChannelTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TemperatureSetSamplingRateCompletedEventHandler(object sender, TemperatureSetSamplingRateCompletedEventArgs e);

    public class TemperatureSetSamplingRateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TemperatureSetSamplingRateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The transducer calibration delegates take AsyncCompletedEventArgs directly. Anyone raising
    /// an event of these types may pass a base instance or any subclass of it through reference
    /// conversion.
    /// </summary>
    public delegate void TransducerCalibrationBreakCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <summary>
    /// This delegate and TransducerCalibrationBreakCompletedEventHandler have identical signatures
    /// but are distinct types. An instance of one cannot be assigned to a variable of the other,
    /// although the same method group converts to either.
    /// </summary>
    public delegate void TransducerCalibrationGetCurrentStatusCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public delegate void TransducerCalibrationNextStepCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public delegate void TransducerCalibrationStartCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public delegate void TransducerDataBaseAddCompletedEventHandler(object sender, TransducerDataBaseAddCompletedEventArgs e);

    public class TransducerDataBaseAddCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerDataBaseAddCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// TransducerDataBaseDeleteCompleted on MSXExxxx is declared with this delegate, so its
    /// handlers are written against the base AsyncCompletedEventArgs.
    /// </summary>
    public delegate void TransducerDataBaseDeleteCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <summary>
    /// Like the calibration delegates, this delegate and
    /// TransducerDataBaseUpLoadCompletedEventHandler take the base args class rather than a
    /// dedicated one.
    /// </summary>
    public delegate void TransducerDataBaseDownLoadCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <summary>
    /// TransducerDataBaseGetList gets a dedicated args class, unlike Delete, DownLoad and UpLoad in
    /// the same group. A handler for it therefore takes
    /// TransducerDataBaseGetListCompletedEventArgs, and an AsyncCompletedEventArgs parameter fits
    /// as well.
    /// </summary>
    public delegate void TransducerDataBaseGetListCompletedEventHandler(object sender, TransducerDataBaseGetListCompletedEventArgs e);

    public class TransducerDataBaseGetListCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerDataBaseGetListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TransducerDataBaseUpLoadCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <summary>
    /// The channel configuration get and set delegates, together with the list and type delegates
    /// that follow, type the Transducer events declared from TransducerGetChannelsTypeCompleted
    /// onwards.
    /// </summary>
    public delegate void TransducerGetChannelConfigurationCompletedEventHandler(object sender, TransducerGetChannelConfigurationCompletedEventArgs e);

    public class TransducerGetChannelConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetChannelConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TransducerGetChannelTransducersCalibrationDataListCompletedEventHandler(object sender, TransducerGetChannelTransducersCalibrationDataListCompletedEventArgs e);

    public class TransducerGetChannelTransducersCalibrationDataListCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetChannelTransducersCalibrationDataListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TransducerGetChannelTransducersListCompletedEventHandler(object sender, TransducerGetChannelTransducersListCompletedEventArgs e);

    public class TransducerGetChannelTransducersListCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetChannelTransducersListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TransducerGetChannelsTypeCompletedEventHandler(object sender, TransducerGetChannelsTypeCompletedEventArgs e);

    public class TransducerGetChannelsTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetChannelsTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void TransducerGetNumberOfChannelsCompletedEventHandler(object sender, TransducerGetNumberOfChannelsCompletedEventArgs e);

    public class TransducerGetNumberOfChannelsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetNumberOfChannelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// TransducerSetChannelConfiguration completes the Transducer group. Its args class is built
    /// through the same internal four-argument constructor as every other args class here.
    /// </summary>
    public delegate void TransducerSetChannelConfigurationCompletedEventHandler(object sender, TransducerSetChannelConfigurationCompletedEventArgs e);

    public class TransducerSetChannelConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerSetChannelConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}
