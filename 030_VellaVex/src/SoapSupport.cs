/*
 * Types that the MSXE301x and MSXE302x SOAP proxies use for their asynchronous calls and their
 * settings. Each Completed delegate is the signature of the event a proxy raises when an
 * asynchronous call ends. Each event-argument class carries the call's error, cancellation flag
 * and user state through AsyncCompletedEventArgs. The two namespaces hold types of the same names,
 * so a handler must use the type from the namespace of the proxy it is attached to.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

// Support types of the MSXE301x and MSXE302x SOAP proxies: the settings structures, and the delegates
// and event arguments of their asynchronous calls.

namespace VellaVex.MX30x1_Web {
    /// <summary>
    /// The auto-refresh and channel-type calls of the MSXE301x proxy end with plain
    /// AsyncCompletedEventArgs and have no argument class of their own.
    /// </summary>
    public delegate void AnalogInputGetAutoRefreshValuesCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public delegate void AnalogInputGetChannelTypeCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public delegate void AnalogInputInitAndStartAutoRefreshCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    /// <summary>
    /// Unlike the auto-refresh start above, starting a sequence has its own argument class.
    /// </summary>
    public delegate void AnalogInputInitAndStartSequenceCompletedEventHandler(object sender, AnalogInputInitAndStartSequenceCompletedEventArgs e);

    public class AnalogInputInitAndStartSequenceCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The constructor is internal, so only code in this assembly builds these arguments. Only
        /// the error, cancellation flag and user state are passed to the base, which exposes them
        /// as Error, Cancelled and UserState.
        /// </summary>
        internal AnalogInputInitAndStartSequenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputStopAndReleaseAutoRefreshCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    public delegate void AnalogInputStopAndReleaseSequenceCompletedEventHandler(object sender, AnalogInputStopAndReleaseSequenceCompletedEventArgs e);

    public class AnalogInputStopAndReleaseSequenceCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputStopAndReleaseSequenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handlers of the calibration calls here receive the argument class of the same name from this
    /// namespace, not the MSXE302x one.
    /// </summary>
    public delegate void CalibrationBreakCompletedEventHandler(object sender, CalibrationBreakCompletedEventArgs e);

    public class CalibrationBreakCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationBreakCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Status query, next step and start each have a class with the same constructor shape as the
    /// break class.
    /// </summary>
    public delegate void CalibrationGetCurrentStatusCompletedEventHandler(object sender, CalibrationGetCurrentStatusCompletedEventArgs e);

    public class CalibrationGetCurrentStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationGetCurrentStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void CalibrationNextStepCompletedEventHandler(object sender, CalibrationNextStepCompletedEventArgs e);

    public class CalibrationNextStepCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationNextStepCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void CalibrationStartCompletedEventHandler(object sender, CalibrationStartCompletedEventArgs e);

    public class CalibrationStartCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationStartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}

namespace VellaVex.MX302xWeb {
    /// <summary>
    /// SoapType sets the XML namespace these types get when XmlSerializer writes them with SOAP
    /// encoding. All four settings classes share it, so renaming a class or changing the namespace
    /// changes the XML the proxy sends.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MSXE302x.xsd")]
    public class AcquisitionSettings
    {
    }

    [SoapType(Namespace = "http://tempuri.org/MSXE302x.xsd")]
    public class AutoRefreshSettings
    {
    }

    [SoapType(Namespace = "http://tempuri.org/MSXE302x.xsd")]
    public class SequenceSettings
    {
    }

    [SoapType(Namespace = "http://tempuri.org/MSXE302x.xsd")]
    public class TriggerSettings
    {
    }

    /// <summary>
    /// In the MSXE302x proxy, every completed call, the auto-refresh ones included, has its own
    /// argument class.
    /// </summary>
    public delegate void AnalogInputGetAutoRefreshValuesCompletedEventHandler(object sender, AnalogInputGetAutoRefreshValuesCompletedEventArgs e);

    /// <summary>
    /// A handler should read Error and Cancelled first, since they report whether the call failed
    /// or was cancelled.
    /// </summary>
    public class AnalogInputGetAutoRefreshValuesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputGetAutoRefreshValuesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputGetChannelTypeCompletedEventHandler(object sender, AnalogInputGetChannelTypeCompletedEventArgs e);

    public class AnalogInputGetChannelTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputGetChannelTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputInitAndStartAutoRefreshCompletedEventHandler(object sender, AnalogInputInitAndStartAutoRefreshCompletedEventArgs e);

    public class AnalogInputInitAndStartAutoRefreshCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputInitAndStartAutoRefreshCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputInitAndStartSequenceCompletedEventHandler(object sender, AnalogInputInitAndStartSequenceCompletedEventArgs e);

    public class AnalogInputInitAndStartSequenceCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputInitAndStartSequenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Stopping an auto-refresh reports completion through this pair. As with every pair here, the
    /// delegate's second parameter is the class that follows it.
    /// </summary>
    public delegate void AnalogInputStopAndReleaseAutoRefreshCompletedEventHandler(object sender, AnalogInputStopAndReleaseAutoRefreshCompletedEventArgs e);

    public class AnalogInputStopAndReleaseAutoRefreshCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputStopAndReleaseAutoRefreshCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void AnalogInputStopAndReleaseSequenceCompletedEventHandler(object sender, AnalogInputStopAndReleaseSequenceCompletedEventArgs e);

    public class AnalogInputStopAndReleaseSequenceCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogInputStopAndReleaseSequenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Among these types, the configuration query exists only for the MSXE302x proxy.
    /// </summary>
    public delegate void AnalogMeasureGetConfigurationCompletedEventHandler(object sender, AnalogMeasureGetConfigurationCompletedEventArgs e);

    public class AnalogMeasureGetConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal AnalogMeasureGetConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// These have the same shape as the MSXE301x calibration types but are distinct types, so one
    /// cannot stand in for the other.
    /// </summary>
    public delegate void CalibrationBreakCompletedEventHandler(object sender, CalibrationBreakCompletedEventArgs e);

    public class CalibrationBreakCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationBreakCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void CalibrationGetCurrentStatusCompletedEventHandler(object sender, CalibrationGetCurrentStatusCompletedEventArgs e);

    public class CalibrationGetCurrentStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationGetCurrentStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    public delegate void CalibrationNextStepCompletedEventHandler(object sender, CalibrationNextStepCompletedEventArgs e);

    public class CalibrationNextStepCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationNextStepCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// When a proxy's asynchronous calibration start finishes, its event passes this class,
    /// carrying any error of the call.
    /// </summary>
    public delegate void CalibrationStartCompletedEventHandler(object sender, CalibrationStartCompletedEventArgs e);

    public class CalibrationStartCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationStartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }
}
