/*
 * Declares the data and callback types that the MSX-E web-service clients use, grouped by SOAP
 * schema into VellaVex.MXCommon, VellaVex.MX370x and VellaVex.MX371x. Each schema group has its
 * own DefaultResponse holding two integers. Some groups also have SOAP-typed array wrappers. Each
 * asynchronous operation has one delegate and one matching AsyncCompletedEventArgs subclass. The
 * SoapType attributes tie same-named classes to different XML namespaces, so each client
 * deserializes into its own types. The event-args constructors are internal, so only this assembly
 * creates them, and handlers outside it receive them through the matching delegate. No type here
 * keeps shared state.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

// Support types of the MSX-E SOAP proxies (MXCommon, MX370x, MSXE371x): the return structure, the
// array parameters, and the delegates and event arguments of their asynchronous calls.

namespace VellaVex.MXCommon {
    /// <summary>
    /// SoapType places this class in the MXCommon schema namespace named by the attribute. No
    /// TypeName is set, so the XML type name is the class name. Renaming the class therefore
    /// changes the name expected on the wire. The DefaultResponse classes of MX370x and MX371x map
    /// to other XML namespaces, so the three never collide in serialization.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MXCommon.xsd")]
    public class DefaultResponse
    {
        /// <summary>
        /// XmlSerializer maps public fields, and it uses the field name as the element name, so
        /// this identifier must match the service schema exactly. If the element is absent, the
        /// field keeps its default of 0.
        /// </summary>
        public int iReturnValue;
        /// <summary>
        /// Travels beside iReturnValue in the same response. It also stays 0 when its element is
        /// missing, so a 0 here does not by itself prove the element was sent.
        /// </summary>
        public int syserrno;
    }

    /// <summary>
    /// The XML type name is taken from the class name as written, lowercase first letter included.
    /// Changing the spelling breaks the match with the MXCommon schema type.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MXCommon.xsd")]
    public class sGetEthernetLinksStatesPort
    {
    }

    /// <summary>
    /// Handler type for ApplyConfigurationBackupFile completions. Through method-group
    /// contravariance, a method taking (object, AsyncCompletedEventArgs) can be bound to this
    /// delegate and to every other delegate in the file. One routine can then check Error and
    /// Cancelled for every operation.
    /// </summary>
    public delegate void ApplyConfigurationBackupFileCompletedEventHandler(object sender, ApplyConfigurationBackupFileCompletedEventArgs e);

    /// <summary>
    /// Inherits Error, Cancelled and UserState from AsyncCompletedEventArgs.
    /// RaiseExceptionIfNecessary throws when Error is set or Cancelled is true, so a handler can
    /// call it before acting on the outcome.
    /// </summary>
    public class ApplyConfigurationBackupFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create these args, for
        /// example in a test, except through reflection. Only exception, cancelled and userState
        /// are handed to the base class.
        /// </summary>
        internal ApplyConfigurationBackupFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// ChangePassword completions have their own handler type. A handler written for another
    /// operation's args cannot be attached here unless its second parameter is the base
    /// AsyncCompletedEventArgs.
    /// </summary>
    public delegate void ChangePasswordCompletedEventHandler(object sender, ChangePasswordCompletedEventArgs e);

    public class ChangePasswordCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// A non-null exception becomes Error, which tells the handler that the ChangePassword call
        /// did not succeed.
        /// </summary>
        internal ChangePasswordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// sender is typed object, so a DataserverRestart handler that needs the raising client must
    /// cast it, and this delegate does not fix that client's type.
    /// </summary>
    public delegate void DataserverRestartCompletedEventHandler(object sender, DataserverRestartCompletedEventArgs e);

    public class DataserverRestartCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// userState is passed through unchanged as UserState. When several calls of one operation
        /// are pending, a caller can match each completion to the call that started it.
        /// </summary>
        internal DataserverRestartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The Get and the Set of the auto configuration file complete through separate types, declared
    /// here and at SetAutoConfigurationFileCompletedEventHandler, so their handlers are wired
    /// separately.
    /// </summary>
    public delegate void GetAutoConfigurationFileCompletedEventHandler(object sender, GetAutoConfigurationFileCompletedEventArgs e);

    public class GetAutoConfigurationFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// cancelled=true comes out as Cancelled. A handler that checks only Error would treat a
        /// cancelled call as a success.
        /// </summary>
        internal GetAutoConfigurationFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for GetClientConnections completions. Its second parameter must be
    /// GetClientConnectionsCompletedEventArgs or a base class of it.
    /// </summary>
    public delegate void GetClientConnectionsCompletedEventHandler(object sender, GetClientConnectionsCompletedEventArgs e);

    public class GetClientConnectionsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetClientConnectionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// GetConfigurationBackupFile and ApplyConfigurationBackupFile are separate types, so one
    /// handler serves both only through the contravariant base-parameter form.
    /// </summary>
    public delegate void GetConfigurationBackupFileCompletedEventHandler(object sender, GetConfigurationBackupFileCompletedEventArgs e);

    public class GetConfigurationBackupFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Built by this assembly from the call's outcome. userState is null when the caller passed
        /// none.
        /// </summary>
        internal GetConfigurationBackupFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for GetEthernetLinksStates completions. It is a separate type from the
    /// sGetEthernetLinksStatesPort data class above, which is a plain serialized class with no
    /// event role.
    /// </summary>
    public delegate void GetEthernetLinksStatesCompletedEventHandler(object sender, GetEthernetLinksStatesCompletedEventArgs e);

    public class GetEthernetLinksStatesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetEthernetLinksStatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The hardware-trigger filter time has separate types for its Get (here) and Set completions.
    /// A handler for one cannot be attached to the other's event directly.
    /// </summary>
    public delegate void GetHardwareTriggerFilterTimeCompletedEventHandler(object sender, GetHardwareTriggerFilterTimeCompletedEventArgs e);

    public class GetHardwareTriggerFilterTimeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetHardwareTriggerFilterTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for GetHardwareTriggerState completions. It is distinct from the filter-time
    /// handlers even though all of them take the same base members.
    /// </summary>
    public delegate void GetHardwareTriggerStateCompletedEventHandler(object sender, GetHardwareTriggerStateCompletedEventArgs e);

    public class GetHardwareTriggerStateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetHardwareTriggerStateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// GetHostname and SetHostname each have their own delegate and args. Only Error, Cancelled and
    /// UserState are common to them through the base class.
    /// </summary>
    public delegate void GetHostnameCompletedEventHandler(object sender, GetHostnameCompletedEventArgs e);

    public class GetHostnameCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// exception, cancelled and userState go to the base class in that order, matching the
        /// AsyncCompletedEventArgs constructor (Exception, bool, object).
        /// </summary>
        internal GetHostnameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for GetModuleTemperatureValueAndStatus completions. It is separate from
    /// SetModuleTemperatureWarningLevelsCompletedEventHandler.
    /// </summary>
    public delegate void GetModuleTemperatureValueAndStatusCompletedEventHandler(object sender, GetModuleTemperatureValueAndStatusCompletedEventArgs e);

    public class GetModuleTemperatureValueAndStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetModuleTemperatureValueAndStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for GetModuleType completions.
    /// </summary>
    public delegate void GetModuleTypeCompletedEventHandler(object sender, GetModuleTypeCompletedEventArgs e);

    public class GetModuleTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetModuleTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for GetOptionInformation completions.
    /// </summary>
    public delegate void GetOptionInformationCompletedEventHandler(object sender, GetOptionInformationCompletedEventArgs e);

    public class GetOptionInformationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetOptionInformationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// GetStateIDFromName and GetStateNameFromID, declared next, are separate types. A handler for
    /// one is not assignable to the other's event unless it takes AsyncCompletedEventArgs.
    /// </summary>
    public delegate void GetStateIDFromNameCompletedEventHandler(object sender, GetStateIDFromNameCompletedEventArgs e);

    public class GetStateIDFromNameCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetStateIDFromNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for GetStateNameFromID completions.
    /// </summary>
    public delegate void GetStateNameFromIDCompletedEventHandler(object sender, GetStateNameFromIDCompletedEventArgs e);

    public class GetStateNameFromIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetStateNameFromIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// This name is spelled SubSystem with a capital S, while the two types that follow use
    /// Subsystem. C# names are case-sensitive, so each must be written exactly as declared.
    /// </summary>
    public delegate void GetSubSystemStateCompletedEventHandler(object sender, GetSubSystemStateCompletedEventArgs e);

    public class GetSubSystemStateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetSubSystemStateCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Uses the Subsystem spelling. GetSubsystemIDFromName and GetSubsystemNameFromID, next, form a
    /// lookup pair with separate completion types.
    /// </summary>
    public delegate void GetSubsystemIDFromNameCompletedEventHandler(object sender, GetSubsystemIDFromNameCompletedEventArgs e);

    public class GetSubsystemIDFromNameCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetSubsystemIDFromNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for GetSubsystemNameFromID completions.
    /// </summary>
    public delegate void GetSubsystemNameFromIDCompletedEventHandler(object sender, GetSubsystemNameFromIDCompletedEventArgs e);

    public class GetSubsystemNameFromIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetSubsystemNameFromIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Its second parameter is GetSynchronizationStatusCompletedEventArgs. As with every delegate
    /// here, a subscriber must take that type or one of its base classes.
    /// </summary>
    public delegate void GetSynchronizationStatusCompletedEventHandler(object sender, GetSynchronizationStatusCompletedEventArgs e);

    /// <summary>
    /// GetTime and SetTime complete through separate types. This one receives
    /// GetTimeCompletedEventArgs.
    /// </summary>
    public delegate void GetTimeCompletedEventHandler(object sender, GetTimeCompletedEventArgs e);

    public class GetTimeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for GetUpTime completions.
    /// </summary>
    public delegate void GetUpTimeCompletedEventHandler(object sender, GetUpTimeCompletedEventArgs e);

    public class GetUpTimeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetUpTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// HardwareClockToSys and SysToHardwareClock, near the end of this namespace, run in opposite
    /// directions by their names and have unrelated completion types.
    /// </summary>
    public delegate void HardwareClockToSysCompletedEventHandler(object sender, HardwareClockToSysCompletedEventArgs e);

    public class HardwareClockToSysCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal HardwareClockToSysCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// InitAndStartSynchroTimer and StopAndReleaseSynchroTimer have separate completion types. The
    /// completion of one carries no information about the other.
    /// </summary>
    public delegate void InitAndStartSynchroTimerCompletedEventHandler(object sender, InitAndStartSynchroTimerCompletedEventArgs e);

    public class InitAndStartSynchroTimerCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal InitAndStartSynchroTimerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for Reboot completions. Error and Cancelled tell whether the call itself
    /// completed, as the base class reports it.
    /// </summary>
    public delegate void RebootCompletedEventHandler(object sender, RebootCompletedEventArgs e);

    public class RebootCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal RebootCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for ResetAllIOFunctionalities completions.
    /// </summary>
    public delegate void ResetAllIOFunctionalitiesCompletedEventHandler(object sender, ResetAllIOFunctionalitiesCompletedEventArgs e);

    public class ResetAllIOFunctionalitiesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal ResetAllIOFunctionalitiesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The set side of the auto configuration file. Its args are unrelated to
    /// GetAutoConfigurationFileCompletedEventArgs except through their shared base class.
    /// </summary>
    public delegate void SetAutoConfigurationFileCompletedEventHandler(object sender, SetAutoConfigurationFileCompletedEventArgs e);

    public class SetAutoConfigurationFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetAutoConfigurationFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// SetCustomerKey and TestCustomerID each have their own handler type, so they are subscribed
    /// to separately.
    /// </summary>
    public delegate void SetCustomerKeyCompletedEventHandler(object sender, SetCustomerKeyCompletedEventArgs e);

    public class SetCustomerKeyCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetCustomerKeyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The Set counterpart of GetHardwareTriggerFilterTimeCompletedEventHandler, with its own args
    /// type.
    /// </summary>
    public delegate void SetHardwareTriggerFilterTimeCompletedEventHandler(object sender, SetHardwareTriggerFilterTimeCompletedEventArgs e);

    public class SetHardwareTriggerFilterTimeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetHardwareTriggerFilterTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for SetHostname completions.
    /// </summary>
    public delegate void SetHostnameCompletedEventHandler(object sender, SetHostnameCompletedEventArgs e);

    public class SetHostnameCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetHostnameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for SetModuleTemperatureWarningLevels completions.
    /// </summary>
    public delegate void SetModuleTemperatureWarningLevelsCompletedEventHandler(object sender, SetModuleTemperatureWarningLevelsCompletedEventArgs e);

    public class SetModuleTemperatureWarningLevelsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetModuleTemperatureWarningLevelsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for SetTime completions.
    /// </summary>
    public delegate void SetTimeCompletedEventHandler(object sender, SetTimeCompletedEventArgs e);

    public class SetTimeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for SetToMaster completions.
    /// </summary>
    public delegate void SetToMasterCompletedEventHandler(object sender, SetToMasterCompletedEventArgs e);

    public class SetToMasterCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetToMasterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// StartAutoConfiguration has its own completion types, apart from the Get and Set of the auto
    /// configuration file.
    /// </summary>
    public delegate void StartAutoConfigurationCompletedEventHandler(object sender, StartAutoConfigurationCompletedEventArgs e);

    public class StartAutoConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal StartAutoConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The stop counterpart of InitAndStartSynchroTimerCompletedEventHandler.
    /// </summary>
    public delegate void StopAndReleaseSynchroTimerCompletedEventHandler(object sender, StopAndReleaseSynchroTimerCompletedEventArgs e);

    public class StopAndReleaseSynchroTimerCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal StopAndReleaseSynchroTimerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for Strerror completions.
    /// </summary>
    public delegate void StrerrorCompletedEventHandler(object sender, StrerrorCompletedEventArgs e);

    public class StrerrorCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal StrerrorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The reverse of HardwareClockToSysCompletedEventHandler, with an unrelated args type.
    /// </summary>
    public delegate void SysToHardwareClockCompletedEventHandler(object sender, SysToHardwareClockCompletedEventArgs e);

    public class SysToHardwareClockCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SysToHardwareClockCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for TestCustomerID completions.
    /// </summary>
    public delegate void TestCustomerIDCompletedEventHandler(object sender, TestCustomerIDCompletedEventArgs e);

    public class TestCustomerIDCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Like every args constructor in MXCommon, this one is internal. Only this assembly can
        /// report a TestCustomerID completion.
        /// </summary>
        internal TestCustomerIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

}

namespace VellaVex.MX370x {
    /// <summary>
    /// Same shape as the MXCommon DefaultResponse but an unrelated CLR type bound to the MX370x
    /// schema. Moving a value from one to the other means copying both fields by hand.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MX370x.xsd")]
    public class DefaultResponse
    {
        /// <summary>
        /// The element name on the wire is this field name. It stays 0 when the element is absent
        /// from a response.
        /// </summary>
        public int iReturnValue;
        /// <summary>
        /// Paired with iReturnValue in each MX370x response, with the same default of 0.
        /// </summary>
        public int syserrno;
    }

    /// <summary>
    /// Wraps a ulong array in a named SOAP type of the MX370x schema. The XML type name is the
    /// class name as written.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MX370x.xsd")]
    public class unsignedLong16FixedArray
    {
        /// <summary>
        /// The array length comes from the serialized data, not from this declaration. An absent
        /// element leaves the field null, so callers check for null before indexing.
        /// </summary>
        public ulong[] ulValue;
    }

    /// <summary>
    /// Bound to the MX370x schema under its own class name, lowercase first letter included.
    /// Renaming it changes the XML type name.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MX370x.xsd")]
    public class doubleArrayParam
    {
    }

    /// <summary>
    /// MX371x declares a delegate of this same name. A file with using directives for both
    /// namespaces must qualify the name, or the compiler reports an ambiguous reference.
    /// </summary>
    public delegate void CalibrationBreakCompletedEventHandler(object sender, CalibrationBreakCompletedEventArgs e);

    public class CalibrationBreakCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationBreakCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Also declared in MX371x. The two CalibrationGetCurrentStatus handler types cannot be
    /// assigned to each other.
    /// </summary>
    public delegate void CalibrationGetCurrentStatusCompletedEventHandler(object sender, CalibrationGetCurrentStatusCompletedEventArgs e);

    public class CalibrationGetCurrentStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationGetCurrentStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x CalibrationNextStep completions. It is distinct from the MX371x type
    /// of the same name.
    /// </summary>
    public delegate void CalibrationNextStepCompletedEventHandler(object sender, CalibrationNextStepCompletedEventArgs e);

    public class CalibrationNextStepCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationNextStepCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// MX370x has both CalibrationStart and CalibrationStartWithPrimaryConnection, next, each with
    /// its own completion types.
    /// </summary>
    public delegate void CalibrationStartCompletedEventHandler(object sender, CalibrationStartCompletedEventArgs e);

    public class CalibrationStartCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationStartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Declared only in MX370x; MX371x has no type of this name.
    /// </summary>
    public delegate void CalibrationStartWithPrimaryConnectionCompletedEventHandler(object sender, CalibrationStartWithPrimaryConnectionCompletedEventArgs e);

    public class CalibrationStartWithPrimaryConnectionCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationStartWithPrimaryConnectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x DataBaseAddTransducer completions. The same name exists in MX371x.
    /// </summary>
    public delegate void DataBaseAddTransducerCompletedEventHandler(object sender, DataBaseAddTransducerCompletedEventArgs e);

    public class DataBaseAddTransducerCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseAddTransducerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x DataBaseDelTransducer completions.
    /// </summary>
    public delegate void DataBaseDelTransducerCompletedEventHandler(object sender, DataBaseDelTransducerCompletedEventArgs e);

    public class DataBaseDelTransducerCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseDelTransducerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x DataBaseGetNumberOfTransducers completions.
    /// </summary>
    public delegate void DataBaseGetNumberOfTransducersCompletedEventHandler(object sender, DataBaseGetNumberOfTransducersCompletedEventArgs e);

    public class DataBaseGetNumberOfTransducersCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseGetNumberOfTransducersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// MX370x has only this form. MX371x adds a separate DataBaseGetTransducerInformationEx with
    /// its own types.
    /// </summary>
    public delegate void DataBaseGetTransducerInformationCompletedEventHandler(object sender, DataBaseGetTransducerInformationCompletedEventArgs e);

    public class DataBaseGetTransducerInformationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseGetTransducerInformationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x DataBaseGetTransducerType completions.
    /// </summary>
    public delegate void DataBaseGetTransducerTypeCompletedEventHandler(object sender, DataBaseGetTransducerTypeCompletedEventArgs e);

    public class DataBaseGetTransducerTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseGetTransducerTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x DataBaseSaveTransducers completions.
    /// </summary>
    public delegate void DataBaseSaveTransducersCompletedEventHandler(object sender, DataBaseSaveTransducersCompletedEventArgs e);

    public class DataBaseSaveTransducersCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseSaveTransducersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The mix-list operations, GetMixList, SetMixTransducerList, SetMixTransducerListEX and
    /// SetNewMixList, appear only in MX370x.
    /// </summary>
    public delegate void GetMixListCompletedEventHandler(object sender, GetMixListCompletedEventArgs e);

    public class GetMixListCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetMixListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// SetMixTransducerList and SetMixTransducerListEX, next, are separate operations whose
    /// handlers are not interchangeable.
    /// </summary>
    public delegate void SetMixTransducerListCompletedEventHandler(object sender, SetMixTransducerListCompletedEventArgs e);

    public class SetMixTransducerListCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetMixTransducerListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The suffix here is uppercase EX, while MX371x uses Ex. Code must use each spelling exactly.
    /// </summary>
    public delegate void SetMixTransducerListEXCompletedEventHandler(object sender, SetMixTransducerListEXCompletedEventArgs e);

    public class SetMixTransducerListEXCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetMixTransducerListEXCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for SetNewMixList completions.
    /// </summary>
    public delegate void SetNewMixListCompletedEventHandler(object sender, SetNewMixListCompletedEventArgs e);

    public class SetNewMixListCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetNewMixListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// MX371x declares a type of the same name and also adds TransducerGetAllAutoRefreshValues
    /// forms that MX370x lacks.
    /// </summary>
    public delegate void TransducerGetAutoRefreshValuesCompletedEventHandler(object sender, TransducerGetAutoRefreshValuesCompletedEventArgs e);

    public class TransducerGetAutoRefreshValuesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetAutoRefreshValuesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The MinMax status and acquisition types appear only in MX370x.
    /// </summary>
    public delegate void TransducerGetMinMaxStatusCompletedEventHandler(object sender, TransducerGetMinMaxStatusCompletedEventArgs e);

    public class TransducerGetMinMaxStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetMinMaxStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x TransducerGetNbrOfType completions.
    /// </summary>
    public delegate void TransducerGetNbrOfTypeCompletedEventHandler(object sender, TransducerGetNbrOfTypeCompletedEventArgs e);

    public class TransducerGetNbrOfTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetNbrOfTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// MX370x has only this form, while MX371x adds TransducerGetTypeInformationEx.
    /// </summary>
    public delegate void TransducerGetTypeInformationCompletedEventHandler(object sender, TransducerGetTypeInformationCompletedEventArgs e);

    public class TransducerGetTypeInformationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetTypeInformationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// TransducerInitAndStartAutoRefresh and TransducerStopAndReleaseAutoRefresh have separate
    /// completion types. A handler for one does not observe the other.
    /// </summary>
    public delegate void TransducerInitAndStartAutoRefreshCompletedEventHandler(object sender, TransducerInitAndStartAutoRefreshCompletedEventArgs e);

    public class TransducerInitAndStartAutoRefreshCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerInitAndStartAutoRefreshCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The start side of the MinMax acquisition. Its stop counterpart is
    /// TransducerStopAndReleaseMinMaxAcquisitionCompletedEventHandler.
    /// </summary>
    public delegate void TransducerInitAndStartMinMaxAcquisitionCompletedEventHandler(object sender, TransducerInitAndStartMinMaxAcquisitionCompletedEventArgs e);

    public class TransducerInitAndStartMinMaxAcquisitionCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerInitAndStartMinMaxAcquisitionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x TransducerInitAndStartSequence completions.
    /// </summary>
    public delegate void TransducerInitAndStartSequenceCompletedEventHandler(object sender, TransducerInitAndStartSequenceCompletedEventArgs e);

    public class TransducerInitAndStartSequenceCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerInitAndStartSequenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x TransducerInitPrimaryConnectionTest completions.
    /// </summary>
    public delegate void TransducerInitPrimaryConnectionTestCompletedEventHandler(object sender, TransducerInitPrimaryConnectionTestCompletedEventArgs e);

    public class TransducerInitPrimaryConnectionTestCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerInitPrimaryConnectionTestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x TransducerRearmPrimary completions.
    /// </summary>
    public delegate void TransducerRearmPrimaryCompletedEventHandler(object sender, TransducerRearmPrimaryCompletedEventArgs e);

    public class TransducerRearmPrimaryCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerRearmPrimaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Declared only in MX370x; MX371x has no TransducerSetOffset.
    /// </summary>
    public delegate void TransducerSetOffsetCompletedEventHandler(object sender, TransducerSetOffsetCompletedEventArgs e);

    public class TransducerSetOffsetCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerSetOffsetCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The stop side of the MX370x auto refresh.
    /// </summary>
    public delegate void TransducerStopAndReleaseAutoRefreshCompletedEventHandler(object sender, TransducerStopAndReleaseAutoRefreshCompletedEventArgs e);

    public class TransducerStopAndReleaseAutoRefreshCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerStopAndReleaseAutoRefreshCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The stop side of the MinMax acquisition.
    /// </summary>
    public delegate void TransducerStopAndReleaseMinMaxAcquisitionCompletedEventHandler(object sender, TransducerStopAndReleaseMinMaxAcquisitionCompletedEventArgs e);

    public class TransducerStopAndReleaseMinMaxAcquisitionCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerStopAndReleaseMinMaxAcquisitionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x TransducerStopAndReleaseSequence completions. MX371x also has a
    /// Sequence2 form.
    /// </summary>
    public delegate void TransducerStopAndReleaseSequenceCompletedEventHandler(object sender, TransducerStopAndReleaseSequenceCompletedEventArgs e);

    public class TransducerStopAndReleaseSequenceCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerStopAndReleaseSequenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The primary and secondary connection and short-circuit tests each have their own completion
    /// types.
    /// </summary>
    public delegate void TransducerTestPrimaryConnectionCompletedEventHandler(object sender, TransducerTestPrimaryConnectionCompletedEventArgs e);

    public class TransducerTestPrimaryConnectionCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerTestPrimaryConnectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x TransducerTestPrimaryShortCircuit completions.
    /// </summary>
    public delegate void TransducerTestPrimaryShortCircuitCompletedEventHandler(object sender, TransducerTestPrimaryShortCircuitCompletedEventArgs e);

    public class TransducerTestPrimaryShortCircuitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerTestPrimaryShortCircuitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX370x TransducerTestSecondaryConnection completions.
    /// </summary>
    public delegate void TransducerTestSecondaryConnectionCompletedEventHandler(object sender, TransducerTestSecondaryConnectionCompletedEventArgs e);

    public class TransducerTestSecondaryConnectionCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerTestSecondaryConnectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The last MX370x operation. Its name is repeated in MX371x, so code importing both namespaces
    /// must qualify it.
    /// </summary>
    public delegate void TransducerTestSecondaryShortCircuitCompletedEventHandler(object sender, TransducerTestSecondaryShortCircuitCompletedEventArgs e);

    public class TransducerTestSecondaryShortCircuitCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Internal like every other args constructor in this file. Only this assembly can create
        /// an MX370x completion.
        /// </summary>
        internal TransducerTestSecondaryShortCircuitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

}

namespace VellaVex.MX371x {
    /// <summary>
    /// The CLR namespace is MX371x, but the attribute names the MSXE371x schema. The XML namespace
    /// comes from the attribute, not from the CLR namespace name.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MSXE371x.xsd")]
    public class DefaultResponse
    {
        /// <summary>
        /// The element name is this field name, with a default of 0 when the element is absent, as
        /// in the other two DefaultResponse classes.
        /// </summary>
        public int iReturnValue;
        /// <summary>
        /// Read together with iReturnValue from the same MX371x response.
        /// </summary>
        public int syserrno;
    }

    /// <summary>
    /// Wraps a ulong array as a named type of the MSXE371x schema. The XML type name is the class
    /// name, so renaming the class changes what goes on the wire.
    /// </summary>
    [SoapType(Namespace = "http://tempuri.org/MSXE371x.xsd")]
    public class unsignedLong8FixedArray
    {
        /// <summary>
        /// The length is whatever the serialized data holds. A missing element leaves the field
        /// null.
        /// </summary>
        public ulong[] ulValue;
    }

    /// <summary>
    /// Same name as the MX370x type but unrelated to it. A handler typed for one cannot be attached
    /// to the other's event.
    /// </summary>
    public delegate void CalibrationBreakCompletedEventHandler(object sender, CalibrationBreakCompletedEventArgs e);

    public class CalibrationBreakCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationBreakCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x CalibrationGetCurrentStatus completions.
    /// </summary>
    public delegate void CalibrationGetCurrentStatusCompletedEventHandler(object sender, CalibrationGetCurrentStatusCompletedEventArgs e);

    public class CalibrationGetCurrentStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationGetCurrentStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x CalibrationNextStep completions.
    /// </summary>
    public delegate void CalibrationNextStepCompletedEventHandler(object sender, CalibrationNextStepCompletedEventArgs e);

    public class CalibrationNextStepCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationNextStepCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// MX371x has only CalibrationStart. The WithPrimaryConnection form exists only in MX370x.
    /// </summary>
    public delegate void CalibrationStartCompletedEventHandler(object sender, CalibrationStartCompletedEventArgs e);

    public class CalibrationStartCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal CalibrationStartCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x DataBaseAddTransducer completions.
    /// </summary>
    public delegate void DataBaseAddTransducerCompletedEventHandler(object sender, DataBaseAddTransducerCompletedEventArgs e);

    public class DataBaseAddTransducerCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseAddTransducerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x DataBaseDelTransducer completions.
    /// </summary>
    public delegate void DataBaseDelTransducerCompletedEventHandler(object sender, DataBaseDelTransducerCompletedEventArgs e);

    public class DataBaseDelTransducerCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseDelTransducerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x DataBaseGetNumberOfTransducers completions.
    /// </summary>
    public delegate void DataBaseGetNumberOfTransducersCompletedEventHandler(object sender, DataBaseGetNumberOfTransducersCompletedEventArgs e);

    public class DataBaseGetNumberOfTransducersCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseGetNumberOfTransducersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The plain form. Its Ex form, next, has separate types, so subscribing to one does not report
    /// completions of the other.
    /// </summary>
    public delegate void DataBaseGetTransducerInformationCompletedEventHandler(object sender, DataBaseGetTransducerInformationCompletedEventArgs e);

    public class DataBaseGetTransducerInformationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseGetTransducerInformationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Declared only in MX371x, with the suffix spelled Ex.
    /// </summary>
    public delegate void DataBaseGetTransducerInformationExCompletedEventHandler(object sender, DataBaseGetTransducerInformationExCompletedEventArgs e);

    public class DataBaseGetTransducerInformationExCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseGetTransducerInformationExCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Declared only in MX371x.
    /// </summary>
    public delegate void DataBaseGetTransducerPotentiometerValuesCompletedEventHandler(object sender, DataBaseGetTransducerPotentiometerValuesCompletedEventArgs e);

    public class DataBaseGetTransducerPotentiometerValuesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseGetTransducerPotentiometerValuesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x DataBaseGetTransducerType completions.
    /// </summary>
    public delegate void DataBaseGetTransducerTypeCompletedEventHandler(object sender, DataBaseGetTransducerTypeCompletedEventArgs e);

    public class DataBaseGetTransducerTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseGetTransducerTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x DataBaseSaveTransducers completions.
    /// </summary>
    public delegate void DataBaseSaveTransducersCompletedEventHandler(object sender, DataBaseSaveTransducersCompletedEventArgs e);

    public class DataBaseSaveTransducersCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DataBaseSaveTransducersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The DigitalIO operations, from init through read, rearm, test and write, appear only in
    /// MX371x, each with its own handler type.
    /// </summary>
    public delegate void DigitalIOInitPortConfigurationCompletedEventHandler(object sender, DigitalIOInitPortConfigurationCompletedEventArgs e);

    public class DigitalIOInitPortConfigurationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOInitPortConfigurationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// DigitalIOReadChannelValue and DigitalIOWriteChannelValue, later in this namespace, have
    /// unrelated completion types.
    /// </summary>
    public delegate void DigitalIOReadChannelValueCompletedEventHandler(object sender, DigitalIOReadChannelValueCompletedEventArgs e);

    public class DigitalIOReadChannelValueCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOReadChannelValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for DigitalIORearmShortCircuit completions.
    /// </summary>
    public delegate void DigitalIORearmShortCircuitCompletedEventHandler(object sender, DigitalIORearmShortCircuitCompletedEventArgs e);

    public class DigitalIORearmShortCircuitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIORearmShortCircuitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for DigitalIOTestShortCircuit completions.
    /// </summary>
    public delegate void DigitalIOTestShortCircuitCompletedEventHandler(object sender, DigitalIOTestShortCircuitCompletedEventArgs e);

    public class DigitalIOTestShortCircuitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOTestShortCircuitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for DigitalIOWriteChannelValue completions.
    /// </summary>
    public delegate void DigitalIOWriteChannelValueCompletedEventHandler(object sender, DigitalIOWriteChannelValueCompletedEventArgs e);

    public class DigitalIOWriteChannelValueCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DigitalIOWriteChannelValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The ExternalTemperature types, covering gain calibration, init, read and release, appear
    /// only in MX371x.
    /// </summary>
    public delegate void ExternalTemperatureGainCalibrationCompletedEventHandler(object sender, ExternalTemperatureGainCalibrationCompletedEventArgs e);

    public class ExternalTemperatureGainCalibrationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal ExternalTemperatureGainCalibrationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// ExternalTemperatureInit and ExternalTemperatureRelease each complete separately. Their
    /// handlers are wired one by one.
    /// </summary>
    public delegate void ExternalTemperatureInitCompletedEventHandler(object sender, ExternalTemperatureInitCompletedEventArgs e);

    public class ExternalTemperatureInitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal ExternalTemperatureInitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for ExternalTemperatureRead completions.
    /// </summary>
    public delegate void ExternalTemperatureReadCompletedEventHandler(object sender, ExternalTemperatureReadCompletedEventArgs e);

    public class ExternalTemperatureReadCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal ExternalTemperatureReadCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for ExternalTemperatureRelease completions.
    /// </summary>
    public delegate void ExternalTemperatureReleaseCompletedEventHandler(object sender, ExternalTemperatureReleaseCompletedEventArgs e);

    public class ExternalTemperatureReleaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal ExternalTemperatureReleaseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The IncCounter types appear only in MX371x. Each counter operation has its own completion
    /// types.
    /// </summary>
    public delegate void IncCounterClearCompletedEventHandler(object sender, IncCounterClearCompletedEventArgs e);

    public class IncCounterClearCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterClearCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Compare logic has an InitAndEnable type and a DisableAndRelease type, and index has the same
    /// pair. The four handlers are all distinct.
    /// </summary>
    public delegate void IncCounterDisableAndReleaseCompareLogicCompletedEventHandler(object sender, IncCounterDisableAndReleaseCompareLogicCompletedEventArgs e);

    public class IncCounterDisableAndReleaseCompareLogicCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterDisableAndReleaseCompareLogicCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for IncCounterDisableAndReleaseIndex completions.
    /// </summary>
    public delegate void IncCounterDisableAndReleaseIndexCompletedEventHandler(object sender, IncCounterDisableAndReleaseIndexCompletedEventArgs e);

    public class IncCounterDisableAndReleaseIndexCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterDisableAndReleaseIndexCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for IncCounterInitAndEnableCompareLogic completions.
    /// </summary>
    public delegate void IncCounterInitAndEnableCompareLogicCompletedEventHandler(object sender, IncCounterInitAndEnableCompareLogicCompletedEventArgs e);

    public class IncCounterInitAndEnableCompareLogicCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterInitAndEnableCompareLogicCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for IncCounterInitAndEnableIndex completions.
    /// </summary>
    public delegate void IncCounterInitAndEnableIndexCompletedEventHandler(object sender, IncCounterInitAndEnableIndexCompletedEventArgs e);

    public class IncCounterInitAndEnableIndexCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterInitAndEnableIndexCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// IncCounterInit and IncCounterRelease form a pair with separate completion types.
    /// </summary>
    public delegate void IncCounterInitCompletedEventHandler(object sender, IncCounterInitCompletedEventArgs e);

    public class IncCounterInitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterInitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// IncCounterRead32BitValue and IncCounterWrite32BitValue have unrelated completion types.
    /// </summary>
    public delegate void IncCounterRead32BitValueCompletedEventHandler(object sender, IncCounterRead32BitValueCompletedEventArgs e);

    public class IncCounterRead32BitValueCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterRead32BitValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for IncCounterRelease completions.
    /// </summary>
    public delegate void IncCounterReleaseCompletedEventHandler(object sender, IncCounterReleaseCompletedEventArgs e);

    public class IncCounterReleaseCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterReleaseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for IncCounterWrite32BitValue completions.
    /// </summary>
    public delegate void IncCounterWrite32BitValueCompletedEventHandler(object sender, IncCounterWrite32BitValueCompletedEventArgs e);

    public class IncCounterWrite32BitValueCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal IncCounterWrite32BitValueCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Declared only in MX371x, together with its Ex form, next. The two are not interchangeable.
    /// </summary>
    public delegate void TransducerGetAllAutoRefreshValuesCompletedEventHandler(object sender, TransducerGetAllAutoRefreshValuesCompletedEventArgs e);

    public class TransducerGetAllAutoRefreshValuesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetAllAutoRefreshValuesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for TransducerGetAllAutoRefreshValuesEx completions.
    /// </summary>
    public delegate void TransducerGetAllAutoRefreshValuesExCompletedEventHandler(object sender, TransducerGetAllAutoRefreshValuesExCompletedEventArgs e);

    public class TransducerGetAllAutoRefreshValuesExCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetAllAutoRefreshValuesExCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Same name as the MX370x type, so a file importing both namespaces must qualify it.
    /// </summary>
    public delegate void TransducerGetAutoRefreshValuesCompletedEventHandler(object sender, TransducerGetAutoRefreshValuesCompletedEventArgs e);

    public class TransducerGetAutoRefreshValuesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetAutoRefreshValuesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerGetNbrOfType completions.
    /// </summary>
    public delegate void TransducerGetNbrOfTypeCompletedEventHandler(object sender, TransducerGetNbrOfTypeCompletedEventArgs e);

    public class TransducerGetNbrOfTypeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetNbrOfTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The plain form. TransducerGetTypeInformationEx, next, has its own handler and args.
    /// </summary>
    public delegate void TransducerGetTypeInformationCompletedEventHandler(object sender, TransducerGetTypeInformationCompletedEventArgs e);

    public class TransducerGetTypeInformationCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetTypeInformationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Declared only in MX371x.
    /// </summary>
    public delegate void TransducerGetTypeInformationExCompletedEventHandler(object sender, TransducerGetTypeInformationExCompletedEventArgs e);

    public class TransducerGetTypeInformationExCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerGetTypeInformationExCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerInitAndStartAutoRefresh completions.
    /// </summary>
    public delegate void TransducerInitAndStartAutoRefreshCompletedEventHandler(object sender, TransducerInitAndStartAutoRefreshCompletedEventArgs e);

    public class TransducerInitAndStartAutoRefreshCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerInitAndStartAutoRefreshCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerInitAndStartSequence completions.
    /// </summary>
    public delegate void TransducerInitAndStartSequenceCompletedEventHandler(object sender, TransducerInitAndStartSequenceCompletedEventArgs e);

    public class TransducerInitAndStartSequenceCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerInitAndStartSequenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Declared only in MX371x, apart from the TransducerInitPrimaryConnectionTest types that
    /// follow.
    /// </summary>
    public delegate void TransducerInitCompletedEventHandler(object sender, TransducerInitCompletedEventArgs e);

    public class TransducerInitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerInitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerInitPrimaryConnectionTest completions.
    /// </summary>
    public delegate void TransducerInitPrimaryConnectionTestCompletedEventHandler(object sender, TransducerInitPrimaryConnectionTestCompletedEventArgs e);

    public class TransducerInitPrimaryConnectionTestCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerInitPrimaryConnectionTestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerRearmPrimary completions.
    /// </summary>
    public delegate void TransducerRearmPrimaryCompletedEventHandler(object sender, TransducerRearmPrimaryCompletedEventArgs e);

    public class TransducerRearmPrimaryCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerRearmPrimaryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerStopAndReleaseAutoRefresh completions.
    /// </summary>
    public delegate void TransducerStopAndReleaseAutoRefreshCompletedEventHandler(object sender, TransducerStopAndReleaseAutoRefreshCompletedEventArgs e);

    public class TransducerStopAndReleaseAutoRefreshCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerStopAndReleaseAutoRefreshCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// TransducerStopAndReleaseSequence2 exists only in MX371x and is a separate type from
    /// TransducerStopAndReleaseSequence, which follows.
    /// </summary>
    public delegate void TransducerStopAndReleaseSequence2CompletedEventHandler(object sender, TransducerStopAndReleaseSequence2CompletedEventArgs e);

    public class TransducerStopAndReleaseSequence2CompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerStopAndReleaseSequence2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerStopAndReleaseSequence completions.
    /// </summary>
    public delegate void TransducerStopAndReleaseSequenceCompletedEventHandler(object sender, TransducerStopAndReleaseSequenceCompletedEventArgs e);

    public class TransducerStopAndReleaseSequenceCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerStopAndReleaseSequenceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerTestPrimaryConnection completions.
    /// </summary>
    public delegate void TransducerTestPrimaryConnectionCompletedEventHandler(object sender, TransducerTestPrimaryConnectionCompletedEventArgs e);

    public class TransducerTestPrimaryConnectionCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerTestPrimaryConnectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerTestPrimaryShortCircuit completions.
    /// </summary>
    public delegate void TransducerTestPrimaryShortCircuitCompletedEventHandler(object sender, TransducerTestPrimaryShortCircuitCompletedEventArgs e);

    public class TransducerTestPrimaryShortCircuitCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerTestPrimaryShortCircuitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Handler type for MX371x TransducerTestSecondaryConnection completions.
    /// </summary>
    public delegate void TransducerTestSecondaryConnectionCompletedEventHandler(object sender, TransducerTestSecondaryConnectionCompletedEventArgs e);

    public class TransducerTestSecondaryConnectionCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal TransducerTestSecondaryConnectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The last MX371x operation. Like its MX370x namesake, it has its own delegate and args types.
    /// </summary>
    public delegate void TransducerTestSecondaryShortCircuitCompletedEventHandler(object sender, TransducerTestSecondaryShortCircuitCompletedEventArgs e);

    public class TransducerTestSecondaryShortCircuitCompletedEventArgs : AsyncCompletedEventArgs
    {
        /// <summary>
        /// As with every constructor here, only exception, cancelled and userState reach the base
        /// class. A handler reads them back as Error, Cancelled and UserState.
        /// </summary>
        internal TransducerTestSecondaryShortCircuitCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
        }
    }

}
