/*
 * Wraps the web services of a networked acquisition module, reached at port 5555 of a given IP
 * address, and holds the data passed to and from it. MSXE37xx first asks the common service for
 * the module type string and derives one of three families from it. It then creates just the
 * family-specific service proxy that later calls dispatch to. Acquisition start and stop, status
 * queries and the transducer database reads all branch on that stored type, so a module whose type
 * could not be determined makes them return negative codes. Exceptions from the service calls are
 * caught, shown in a modal dialog and turned into negative return values. Transducer carries one
 * database record, and Configuration37xx turns a 16-entry channel selection into the channel count
 * and sequence that StartAcquisition expects.
 */
using System;
using System.Windows.Forms;
using libCommonFunctions;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using MSXE371xWeb = VellaVex.MX371x;
using MX370xWeb = VellaVex.MX370x;
using MXCommonWeb = VellaVex.MXCommon;

namespace VellaVex
{
  /// <summary>
  /// Plain record of one transducer as read from the module's database; GetTransducerInformation
  /// fills every field through the full constructor, while the empty constructor leaves them at
  /// their defaults.
  /// </summary>
  public class Transducer
  {
    public UInt64 identifier;
    public String name;
    public UInt64 calibrate;
    public UInt64 type;
    public UInt64 frequency;
    public UInt64 impedance;
    public Double veff;
    public Double sensitivity;
    public Double range;

    public Transducer() {
    }

    public Transducer(UInt64 identifier, String name, UInt64 calibrate, UInt64 type, UInt64 frequency,
                      UInt64 impedance, Double veff, Double sensitivity, Double range) {
      this.identifier = identifier;
      this.name = name;
      this.calibrate = calibrate;
      this.type = type;
      this.frequency = frequency;
      this.impedance = impedance;
      this.veff = veff;
      this.sensitivity = sensitivity;
      this.range = range;
    }

    /// <summary>
    /// Writes the fields to the console one per line; the type field is not printed.
    /// </summary>
    public void PrintInformation() {
      Console.WriteLine("####Transducer###");
      Console.WriteLine("Identifier: " + identifier);
      Console.WriteLine("calibrate: " + calibrate);
      Console.WriteLine("frequency: " + frequency);
      Console.WriteLine("impedance: " + impedance);
      Console.WriteLine("veff: " + veff);
      Console.WriteLine("sensitivity: " + sensitivity);
      Console.WriteLine("range: " + range);
      Console.WriteLine("name: " + name);
    }

    /// <summary>
    /// Converts a fixed byte buffer into a string by casting each byte to a char up to the first
    /// zero byte, which ends the name; for example bytes 65, 66, 0, 67 give "AB". A buffer with no
    /// zero byte is converted in full and an empty buffer gives an empty string, but a null buffer
    /// throws.
    /// </summary>
    public static String GetName(byte[] name) {
      String retString = "";

      if (name == null) {
        throw new Exception("GetName : argument name cannot be null"); ;
      }
      for (int i = 0; i < name.Length; i++) {
        if (name[i] == 0) {
          break;
        }
        else {
          retString += (char)name[i];
        }
      }
      return retString;
    }

    /// <summary>
    /// Maps the numeric type codes 0 to 4 to their labels; any other code yields String.Empty
    /// rather than an error.
    /// </summary>
    public static String GetTypeAsString(UInt64 type) {
      switch (type) {
        case 0:
          return "HB";
        case 1:
          return "LVDT";
        case 2:
          return "Knaebel";
        case 3:
          return "HB-Mahr";
        case 4:
          return "LVDT-Mahr";
      }

      return String.Empty;
    }
  }

  public class MSXE37xx
  {
    /// <summary>
    /// Module family derived from the type string; UNVALID marks a module whose type could not be
    /// read or recognised, and the family-specific proxies are only used in branches that match a
    /// valid family.
    /// </summary>
    private enum type
    {
      UNVALID = 0,
      MSXE370X = 1,
      MSXE371X = 2,
      MSXE372X = 3
    }

    // Basic informations
    String ipAddress;
    /// <summary>
    /// Raw ASCII type string returned by the module, parsed with regular expressions by both
    /// SetCorrectType and GetChannelNumber. It stays null if the type query failed, which is why
    /// GetChannelNumber checks moduleType before parsing it.
    /// </summary>
    String moduleTypeDescription;
    type moduleType;

    // Services
    // Specific service for each type
    MSXE371xWeb.MSXE371x specificWebReference371x;
    /// <summary>
    /// Only the proxy matching moduleType is created in the constructor; the other two stay null.
    /// </summary>
    MX370xWeb.MX370x specificWebReference370x;
    /// <summary>
    /// The 372x family is served through the same proxy class as the 371x family, at the same URL.
    /// </summary>
    MSXE371xWeb.MSXE371x specificWebReference372x;
    // common
    MXCommonWeb.MXCommon commonWebReference = null;

    /// <summary>
    /// The common proxy is created first because the module type must be known before the right
    /// specific proxy can be chosen. A failed type query shows a dialog and leaves the object in
    /// the UNVALID state without throwing, so callers only learn of the failure through later
    /// negative return codes.
    /// </summary>
    public MSXE37xx(String ipAddress) {
      this.ipAddress = ipAddress;

      //Initialize common web services
      commonWebReference = new MXCommonWeb.MXCommon();
      commonWebReference.Url = "http://" + ipAddress + ":5555";

      //Get module type
      try {
        Byte[] array;
        commonWebReference.GetModuleType(out array);
        // The service returns the type as a byte array; decoding it as ASCII gives the string that
        // SetCorrectType and GetChannelNumber parse.
        moduleTypeDescription = Encoding.ASCII.GetString(array);
        SetCorrectType(moduleTypeDescription);
      }
      catch (Exception e) {
        (new JalvaVia("Error", "Error while getting module type : " + e.Message, JalvaViaImage.Error)).ShowDialog();
        moduleType = type.UNVALID;
      }

      // Returning here leaves all specific proxies null; methods that need one see UNVALID and
      // return an error code instead.
      if (moduleType == type.UNVALID) {
        return;
      }

      //Start the webservice relative to the specific type
      if (moduleType == type.MSXE371X) {
        specificWebReference371x = new MSXE371xWeb.MSXE371x();
        specificWebReference371x.Url = "http://" + ipAddress + ":5555";
      }
      else if (moduleType == type.MSXE370X) {
        specificWebReference370x = new MX370xWeb.MX370x();
        specificWebReference370x.Url = "http://" + ipAddress + ":5555";
      }
      else if (moduleType == type.MSXE372X) {
        specificWebReference372x = new MSXE371xWeb.MSXE371x();
        specificWebReference372x.Url = "http://" + ipAddress + ":5555";
      }
    }

    /// <summary>
    /// Picks the family from the first run of letters and hyphens followed by digits in the
    /// description; for example "MSX-E3711-4" matches "MSX-E3711", so group 1 is "3711" and the
    /// type becomes MSXE371X. The codes 3700 and 3701 both map to the 370x family, while an
    /// unmatched string or any other number shows an error dialog and sets UNVALID.
    /// </summary>
    private void SetCorrectType(String moduleTypeDescription) {
      Match match = null;

      match = Regex.Match(moduleTypeDescription, "[A-Za-z\\-]+([0-9]+)");
      if (match.Success) {
        switch (match.Groups[1].ToString()) {
          case "3700":
          case "3701":
            moduleType = type.MSXE370X;
            break;
          case "3711":
            moduleType = type.MSXE371X;
            break;
          case "3721":
            moduleType = type.MSXE372X;
            break;
          default:
            (new JalvaVia("Error", "Unknown module type : " + match.Groups[1].ToString(), JalvaViaImage.Error)).ShowDialog();
            moduleType = type.UNVALID;
            return;
        }
        return;
      }
      else {
        (new JalvaVia("Error", "invalid system type : " + moduleTypeDescription, JalvaViaImage.Error)).ShowDialog();
        moduleType = type.UNVALID;
        return;
      }
    }

    /// <summary>
    /// Looks up the subsystem named "iodriver" on the common service, reads its numeric state and
    /// folds it into a status code from 0 to 5 using a separate table per family. Returns -2 if the
    /// lookup throws and -3 if the state query throws. Returns -1 when the state is not in the
    /// family's table or the type is UNVALID.
    /// </summary>
    public int GetAcquisitionStatus() {
      UInt64 iodriverId = 0;
      UInt64 subsystemState = 0;
      try {
        commonWebReference.GetSubsystemIDFromName(new ASCIIEncoding().GetBytes("iodriver"), out iodriverId);
      }
      catch (Exception e) {
        (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
        return -2;
      }

      try {
        commonWebReference.GetSubSystemState(iodriverId, out subsystemState);
      }
      catch (Exception e) {
        (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
        return -3;
      }

      if (moduleType == type.MSXE371X) {
        // The 371x and 372x tables are identical, but the 370x table differs: for example, state
        // 13 yields 4 here but 5 in the 370x table.
        switch (subsystemState) {
          case 1:
          case 3:
          case 14:
            return 0;
          case 4:
          case 5:
          case 15:
          case 16:
          case 17:
          case 18:
          case 19:
            return 1;
          case 2:
          case 6:
          case 8:
          case 10:
          case 12:
            return 2;
          case 7:
          case 9:
            return 3;
          case 0:
          case 13:
            return 4;
          case 11:
            return 5;
        }
      }
      else if (moduleType == type.MSXE370X) {
        switch (subsystemState) {
          case 1:
          case 3:
          case 11:
          case 16:
            return 0;
          case 4:
          case 5:
          case 12:
          case 17:
          case 18:
          case 19:
          case 20:
          case 21:
            return 1;
          case 2:
          case 6:
          case 8:
          case 10:
          case 14:
            return 2;
          case 7:
          case 9:
            return 3;
          case 0:
          case 15:
            return 4;
          case 13:
            return 5;
        }
      }
      else if (moduleType == type.MSXE372X) {
        switch (subsystemState) {
          case 1:
          case 3:
          case 14:
            return 0;
          case 4:
          case 5:
          case 15:
          case 16:
          case 17:
          case 18:
          case 19:
            return 1;
          case 2:
          case 6:
          case 8:
          case 10:
          case 12:
            return 2;
          case 7:
          case 9:
            return 3;
          case 0:
          case 13:
            return 4;
          case 11:
            return 5;
        }
      }
      return -1;
    }

    /// <summary>
    /// Stops and releases the running acquisition modes on the specific proxy: auto refresh and
    /// sequence for every family, plus min/max acquisition for 370x. The status outputs are
    /// overwritten by each call and not inspected, so only an exception counts as failure. An
    /// exception shows a dialog, skips the remaining stop calls and returns -1. Returns -2 for an
    /// UNVALID module and 0 otherwise.
    /// </summary>
    public int StopCurrentAcquisition() {
      Int32 status = 0;

      if (moduleType == type.MSXE371X) {
        try {
          specificWebReference371x.TransducerStopAndReleaseAutoRefresh(out status);
          specificWebReference371x.TransducerStopAndReleaseSequence(out status);
        }
        catch (Exception e) {
          (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
          return -1;
        }
      }
      else if (moduleType == type.MSXE370X) {
        try {
          specificWebReference370x.TransducerStopAndReleaseAutoRefresh(out status);
          specificWebReference370x.TransducerStopAndReleaseMinMaxAcquisition(out status);
          specificWebReference370x.TransducerStopAndReleaseSequence(out status);
        }
        catch (Exception e) {
          (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
          return -1;
        }
      }
      else if (moduleType == type.MSXE372X) {
        try {
          specificWebReference372x.TransducerStopAndReleaseAutoRefresh(out status);
          specificWebReference372x.TransducerStopAndReleaseSequence(out status);
        }
        catch (Exception e) {
          (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
          return -1;
        }
      }
      else {
        return -2;
      }
      return 0;
    }

    /// <summary>
    /// Reads the channel count from the number after the model number in the description. The first
    /// pattern needs letters, an optional hyphen, digits, one hyphen and digits, so "MSX-E3711-4"
    /// matches from "E3711-4" and yields 4. Descriptions with a text segment before the count fall
    /// through to the DIO or MIX patterns; for example "MSX-E3700-DIO-AB-16" gives 16. Returns -1
    /// if the module is already UNVALID.
    /// </summary>
    public int GetChannelNumber() {
      Match match = null;
      Int32 retValue = 0;
      if (moduleType == type.UNVALID) {
        return -1;
      }

      match = Regex.Match(moduleTypeDescription, "[A-Za-z]+[\\-]?[0-9]+[\\-]{1}([0-9]+)");
      if (match.Success) {
        retValue = 0;
        try {
          retValue = Int32.Parse(match.Groups[1].ToString());
          return retValue;
        }
        catch (Exception e) {
          (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
          return -2;
        }
      }
      // A parse failure, for example a number too large for Int32, shows a dialog and returns -2.
      if (moduleTypeDescription.Contains("DIO")) {
        match = Regex.Match(moduleTypeDescription, "MSX-E[0-9]+-DIO-[a-zA-Z]+-([0-9]+)");
        if (match.Success) {
          retValue = 0;
          try {
            retValue = Int32.Parse(match.Groups[1].ToString());
            return retValue;
          }
          catch (Exception e) {
            (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
            return -2;
          }
        }
      }
      if (moduleTypeDescription.Contains("MIX")) {
        match = Regex.Match(moduleTypeDescription, "MSX-E[0-9]+-MIX-[a-zA-Z]+-([0-9]+)");
        if (match.Success) {
          retValue = 0;
          try {
            retValue = Int32.Parse(match.Groups[1].ToString());
            return retValue;
          }
          catch (Exception e) {
            (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
            return -2;
          }
        }
      }
      // else file corrupted/not standard
      (new JalvaVia("Error", "invalid system type : " + moduleTypeDescription, JalvaViaImage.Error)).ShowDialog();
      moduleType = type.UNVALID;
      return -3;
    }

    /// <summary>
    /// Starts a transducer sequence, copying the first channelNumber entries of channels into a
    /// 16-slot array sent to the service. channels must hold at least channelNumber entries and
    /// channelNumber must not exceed 16; the copy runs outside the try block, so an overrun throws
    /// to the caller. Only the 370x call takes divisionFactor and the raw delayMode. Returns -1 for
    /// UNVALID, -20 when the service call throws, and otherwise the service's return value; the
    /// status output is not checked.
    /// </summary>
    public int StartAcquisition(UInt64 transducerSelection,
                                UInt64 channelNumber, UInt64[] channels,
                                UInt64 divisionFactor,
                                UInt64 delayMode, UInt64 delayTimeUnit, UInt64 delayTime) {
      Int32 status = 0;
      Int32 ret = 0;

      if (moduleType == type.UNVALID) {
        return -1;
      }
      else if (moduleType == type.MSXE370X) {
        MX370xWeb.unsignedLong16FixedArray array = new MX370xWeb.unsignedLong16FixedArray();
        array.ulValue = new UInt64[16];
        for (UInt64 i = 0; i < channelNumber; i++) {
          array.ulValue[i] = channels[i];
        }

        try {
          ret = specificWebReference370x.TransducerInitAndStartSequence(transducerSelection,
                                                                           channelNumber,
                                                                           array,
                                                                           divisionFactor,
                                                                           (UInt64)0,
                                                                           1,
                                                                           delayMode,
                                                                           delayTimeUnit,//delayTimeUnit
                                                                           delayTime,//delayTime
                                                                           0,
                                                                           0, 0, 0,
                                                                           4,//fixedValue
                                                                           0,
                                                                           0, 0, out status);
      }
      catch (Exception e) {
        (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
        return -20;
      }
      }
      else if (moduleType == type.MSXE371X) {
        MSXE371xWeb.unsignedLong8FixedArray array = new MSXE371xWeb.unsignedLong8FixedArray();
        array.ulValue = new UInt64[16];
        for (UInt64 i = 0; i < channelNumber; i++) {
          array.ulValue[i] = channels[i];
        }

        try {
        ret = specificWebReference371x.TransducerInitAndStartSequence(transducerSelection,
                                                                      channelNumber,
                                                                      array,
                                                                      (UInt64)0,
                                                                      1,
                                                                      (delayMode == 0) ? (UInt64)0 : 1,
                                                                      delayTimeUnit,//delayTimeUnit
                                                                      delayTime,//delayTime
                                                                      0,
                                                                      0, 0, 0, 0,
                                                                      4,//fixedValue
                                                                      0,
                                                                      0, 0, 0, out status);
      }
      catch (Exception e) {
        (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
        return -20;
      }
      }
      else if (moduleType == type.MSXE372X) {
        MSXE371xWeb.unsignedLong8FixedArray array = new MSXE371xWeb.unsignedLong8FixedArray();
        array.ulValue = new UInt64[16];
        for (UInt64 i = 0; i < channelNumber; i++) {
          array.ulValue[i] = channels[i];
        }

        try {
        ret = specificWebReference372x.TransducerInitAndStartSequence(transducerSelection,
                                                                         channelNumber,
                                                                         array,
                                                                         (UInt64)0,
                                                                         1,
                                                                         (delayMode == 0) ? (UInt64)0 : 1,
                                                                         delayTimeUnit,//delayTimeUnit
                                                                         delayTime,//delayTime
                                                                         0,
                                                                         0, 0, 0, 0,
                                                                         4,//fixedValue
                                                                         0,
                                                                         0, 0, 0, out status);
      }
      catch (Exception e) {
        (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
        return -20;
      }
      }
      else {
        return 0;
      }

      return ret;
    }

    /// <summary>
    /// Reads the whole transducer database in three steps: the count, then the identifier at each
    /// index from 0 to count minus 1, then the record for each identifier. A failure at any step
    /// returns null and discards the records read so far, so callers get either the complete list
    /// or nothing. A count of zero gives an empty list.
    /// </summary>
    public List<VellaVex.Transducer> GetTransducerList() {
      List<VellaVex.Transducer> retList = new List<VellaVex.Transducer>();
      Int32 nbTransducer = GetTransducerNumber();

      if (nbTransducer < 0) {
        return null;
      }

      for (Int32 i = 0; i < nbTransducer; i++) {
        VellaVex.Transducer currentTransducer = null;

        Int32 transducerIdentifier = GetTransducerIdentifier(i);

        if (transducerIdentifier < 0) {
          return null;
        }

        currentTransducer = GetTransducerInformation(transducerIdentifier);

        if (currentTransducer == null) {
          return null;
        }

        retList.Add(currentTransducer);
      }

      return retList;
    }

    /// <summary>
    /// Get the number of transducer in database
    /// </summary>
    /// <returns>The number of transducers or a negative value if an errror occured</returns>
    private Int32 GetTransducerNumber() {
      // Returns -1 when the service reports a nonzero code, -2 for UNVALID and -3 when the call
      // throws. The 370x proxy returns a plain int code, while the 371x and 372x proxies return a
      // DefaultResponse whose iReturnValue is checked the same way.
      UInt64 nbTransducer = 0;

      try {
        if (moduleType == type.MSXE370X) {
          int retValue = 0;
          retValue = specificWebReference370x.DataBaseGetNumberOfTransducers(out nbTransducer);
          if (retValue != 0) {
            return -1;
          }
        }
        else if (moduleType == type.MSXE371X) {
          MSXE371xWeb.DefaultResponse returnValue = specificWebReference371x.DataBaseGetNumberOfTransducers(out nbTransducer);
          if (returnValue.iReturnValue != 0) {
            return -1;
          }
        }
        else if (moduleType == type.MSXE372X) {
          MSXE371xWeb.DefaultResponse returnValue = specificWebReference372x.DataBaseGetNumberOfTransducers(out nbTransducer);
          if (returnValue.iReturnValue != 0) {
            return -1;
          }
        }
        else {
          return -2;
        }
      }
      catch (Exception e) {
        (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
        return -3;
      }

      return (Int32)nbTransducer;
    }

    /// <summary>
    /// Get the unique identifier of a specific transducer
    /// </summary>
    /// <param name="index">The index of the transducer in database (between 0 and GetTransducerNumber() - 1</param>
    /// <returns>The identifier of the transducer or -1 if an error occured</returns>
    private Int32 GetTransducerIdentifier(int index) {
      // The identifier is the value DataBaseGetTransducerType returns through its output for the
      // given index. Error codes match GetTransducerNumber: -1 for a nonzero service code, -2 for
      // UNVALID and -3 when the call throws.
      UInt64 identifier;
      try {
        if (moduleType == type.MSXE370X) {
          int retValue;
          retValue = specificWebReference370x.DataBaseGetTransducerType((UInt64)index, out identifier);
          if (retValue != 0) {
            return -1;
          }
        }
        else if (moduleType == type.MSXE371X) {
          MSXE371xWeb.DefaultResponse returnValue = specificWebReference371x.DataBaseGetTransducerType((UInt64)index, out identifier);
          if (returnValue.iReturnValue != 0) {
            return -1;
          }
        }
        else if (moduleType == type.MSXE372X) {
          MSXE371xWeb.DefaultResponse returnValue = specificWebReference372x.DataBaseGetTransducerType((UInt64)index, out identifier);
          if (returnValue.iReturnValue != 0) {
            return -1;
          }
        }
        else {
          return -2;
        }
      }
      catch (Exception e) {
        (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
        return -3;
      }

      return (Int32)identifier;
    }

    /// <summary>
    /// Get Spectific information of a transducer
    /// </summary>
    /// <param name="identifier">The identifier of the transducer (must have been got before)</param>
    /// <returns>An existing instance of Transducer, or null if an error occured</returns>
    private Transducer GetTransducerInformation(Int32 identifier) {
      // The identifier is widened back to UInt64 for the service call. The 371x and 372x services
      // also return an extra value, which is read into additionalInfo and dropped because
      // Transducer has no field for it. Any nonzero service code, an UNVALID type or an exception
      // gives null.
      UInt64 id = (UInt64)identifier;
      Byte[] name;
      UInt64 calibrate;
      UInt64 transducerType;
      UInt64 frequency;
      UInt64 impedance;
      Double veff;
      Double sensitivity;
      Double range;

      try {
        if (moduleType == type.MSXE370X) {
          int retValue = 0;
          retValue = specificWebReference370x.DataBaseGetTransducerInformation(id, out name, out calibrate, out transducerType, out frequency, out impedance, out veff, out sensitivity, out range);
          if (retValue != 0) {
            return null;
          }
        }
        else if (moduleType == type.MSXE371X) {
          UInt64 additionalInfo = 0;
          MSXE371xWeb.DefaultResponse retValue = specificWebReference371x.DataBaseGetTransducerInformation(id, out name, out calibrate, out additionalInfo, out transducerType, out frequency, out impedance, out veff, out sensitivity, out range);
          if (retValue.iReturnValue != 0) {
            return null;
          }
        }
        else if (moduleType == type.MSXE372X) {
          UInt64 additionalInfo = 0;
          MSXE371xWeb.DefaultResponse returnValue = specificWebReference372x.DataBaseGetTransducerInformation(id, out name, out calibrate, out additionalInfo, out transducerType, out frequency, out impedance, out veff, out sensitivity, out range);
          if (returnValue.iReturnValue != 0) {
            return null;
          }
        }
        else {
          return null;
        }
      }
      catch (Exception e) {
        (new JalvaVia("Error", "Error : " + e.Message, JalvaViaImage.Error)).ShowDialog();
        return null;
      }

      // The name comes back as a byte buffer and is cut at its first zero byte by
      // Transducer.GetName.
      return new Transducer((UInt64)identifier, Transducer.GetName(name), calibrate, transducerType, frequency, impedance, veff, sensitivity, range);
    }
  }

  /// <summary>
  /// Abstract configuration of a 37xx acquisition
  /// </summary>
  public class Configuration37xx
  {
    /// <summary>
    /// Index i set to true means channel i takes part in the acquisition; the constructor fixes the
    /// length at 16, matching the 16-slot array StartAcquisition fills.
    /// </summary>
    public Boolean[] SelectedChannels;//16 channels max -> length = 16
    public UInt64 selectedTransducer;

    public Configuration37xx() {
      SelectedChannels = new Boolean[16];
      selectedTransducer = 0;
    }

    /// <summary>
    /// Get the number of channels currently selected
    /// </summary>
    /// <returns>The number of channel currently selected</returns>
    public UInt64 GetChannelNumber() {
      // Counts the true entries; with channels 2, 5 and 9 selected it returns 3.
      UInt64 retValue = 0;

      for (int i = 0; i < SelectedChannels.Length; i++) {
        if (SelectedChannels[i]) {
          retValue++;
        }
      }

      return retValue;
    }

    /// <summary>
    /// Get the sequence of selected channels
    /// </summary>
    /// <returns>An UInt64 array with the selected channels</returns>
    public UInt64[] GetChannelSequence() {
      // Lists the selected channel indices in ascending order, so channels 2, 5 and 9 selected
      // give {2, 5, 9}. With nothing selected it returns null rather than an empty array, so
      // callers must check for null.
      if (GetChannelNumber() == 0) {
        return null;
      }
      UInt64[] retArray = new UInt64[GetChannelNumber()];

      int currentIndex = 0;
      for (int i = 0; i < SelectedChannels.Length;i++) {
        if (SelectedChannels[i]) {
          retArray[currentIndex] = (UInt64)i;
          currentIndex++;
        }
      }

      return retArray;
    }

    /// <summary>
    /// Convert an index relative to the UI into a real index in the acquisition
    /// </summary>
    /// <param name="index">The relative index</param>
    public int GetIndexOfSelected(int index) {
      // Returns the position in SelectedChannels of the index-th selected channel, counting from
      // zero. With channels 2, 5 and 9 selected, index 1 returns 5: at i = 2 the index drops to 0,
      // which is not below zero, and at i = 5 it drops to -1, so 5 is returned. An index at or
      // beyond the selected count returns -1, and a negative index returns 0 because the check
      // runs after the first step.
      for (int i = 0; i < SelectedChannels.Length; i++) {
        if (SelectedChannels[i]) {
          index--;
        }

        if (index < 0) {
          return i;
        }
      }
      return -1;
    }
  }
}
