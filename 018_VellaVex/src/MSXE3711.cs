using System;

#if WINDOWS
using System.Windows.Forms;
#endif

namespace VellaVex
{
	public class MSXE3711 : TransducerMSXE
	{
		protected VellaVex.MX371x.MSXE371x soap371xInterface;

		public MSXE3711(string ip) : base(ip)
		{
			soap371xInterface = new VellaVex.MX371x.MSXE371x();
			soap371xInterface.Url = "http://" + ip + ":5555";
			soap371xInterface.Timeout = 10000;
		}

		protected override int GetNumberOfTransducers()
		{
			VellaVex.MX371x.DefaultResponse ret = new VellaVex.MX371x.DefaultResponse();			
			ulong numberOfTransducers = 0;

			try
			{
				ret = soap371xInterface.DataBaseGetNumberOfTransducers(out numberOfTransducers);
			}					
			catch(Exception e)
			{
				Console.WriteLine("Error while getting number of transducers. " + e.Message);
#if WINDOWS
				MessageBox.Show("Error while getting number of transducers. " + e.Message);
#endif
				return -1;
			}

			if(ret.iReturnValue != 0)
			{
				Console.WriteLine("Error while getting number of transducers. " + ret.iReturnValue);
#if WINDOWS
				MessageBox.Show("Error while getting number of transducers. " + ret.iReturnValue);
#endif
				return -1;
			}
			
			return (int)numberOfTransducers;
		}

		protected override int GetTransducerIdentifier(int index)
		{
			ulong transducerId = 0;
			VellaVex.MX371x.DefaultResponse ret = new VellaVex.MX371x.DefaultResponse();

			try
			{
				ret = soap371xInterface.DataBaseGetTransducerType((ulong)index, out transducerId);
			}					
			catch(Exception e)
			{
				Console.WriteLine("Error while getting transducers identifier. " + e.Message);
#if WINDOWS
				MessageBox.Show("Error while getting transducers identifier. " + e.Message);
#endif
				return -1;
			}

			if(ret.iReturnValue != 0)
			{
				Console.WriteLine("Error while getting transducers identifier. " + ret.iReturnValue);
#if WINDOWS
				MessageBox.Show("Error while getting transducers identifier. " + ret.iReturnValue);
#endif
				return -1;
			}

			return (int)transducerId;
		}

		protected override Transducer GetTransducerInformations(int identifier)
		{
			VellaVex.MX371x.DefaultResponse ret = new VellaVex.MX371x.DefaultResponse();			
			ulong transducerId = (ulong)identifier;
			byte[] transducerName;
			ulong transducerType;
			ulong transducerFrequency;
			ulong transducerImpedance;
			ulong transducerVeff;
			ulong transducerRMSVC;
			double transducerSensitivity;
			double transducerRange;
			double transducerNullPosition;

			ulong transducerNullPosition2 = 0;
			ulong transducerCurrentPosition2 = 0;
			if (moduleType.Contains("2-HB"))
			{
				try
				{
					ret = soap371xInterface.DataBaseGetTransducerInformationEx(transducerId, out transducerName, out transducerType, out transducerFrequency, out transducerImpedance, out transducerVeff, out transducerRMSVC, out transducerSensitivity, out transducerRange, out transducerNullPosition, out transducerNullPosition2, out transducerCurrentPosition2);
				}
				catch (Exception)
				{
					try
					{
						ret = soap371xInterface.DataBaseGetTransducerInformation(transducerId, out transducerName, out transducerType, out transducerFrequency, out transducerImpedance, out transducerVeff, out transducerRMSVC, out transducerSensitivity, out transducerRange, out transducerNullPosition);
					}
					catch (Exception e)
					{
						Console.WriteLine("Error while getting transducers information. " + e.Message);
#if WINDOWS
                        MessageBox.Show("Error while getting transducers information. " + e.Message);
#endif
						return null;
					}

					transducerNullPosition2 = 0;
					transducerCurrentPosition2 = 0;
				}

				if(ret.iReturnValue != 0)
				{
					Console.WriteLine("Error while getting transducers information. " + ret.iReturnValue);
#if WINDOWS
                    MessageBox.Show("Error while getting transducers information. " + ret.iReturnValue);
#endif
					return null;
				}
				return new Transducer((ulong)identifier, Transducer.GetName(transducerName), transducerType, transducerImpedance, transducerVeff, transducerRMSVC, transducerSensitivity, transducerRange, transducerNullPosition, transducerNullPosition2, transducerCurrentPosition2);
			}

			try
			{
				ret = soap371xInterface.DataBaseGetTransducerInformation(transducerId, out transducerName, out transducerType, out transducerFrequency, out transducerImpedance, out transducerVeff, out transducerRMSVC, out transducerSensitivity, out transducerRange, out transducerNullPosition);
			}
			catch(Exception e)
			{
				Console.WriteLine("Error while getting transducers information. " + e.Message);
#if WINDOWS
                MessageBox.Show("Error while getting transducers information. " + e.Message);
#endif
				return null;
			}

			if(ret.iReturnValue != 0)
			{
				Console.WriteLine("Error while getting transducers information. " + ret.iReturnValue);
#if WINDOWS
                MessageBox.Show("Error while getting transducers information. " + ret.iReturnValue);
#endif
				return null;
			}
						
			return new Transducer((ulong)identifier, Transducer.GetName(transducerName), transducerType, transducerImpedance, transducerVeff, transducerRMSVC, transducerSensitivity, transducerRange, transducerNullPosition, 0, 0);
		}

		protected override int AddTransducerToRemote(Transducer transducer)
		{
			int retVal = 0;	
			int systemRetVal = 0;

			try
			{
				retVal = soap371xInterface.DataBaseAddTransducer(transducer.identifier, transducer.name, transducer.type, transducer.frequency, transducer.impedance, transducer.veff, transducer.sensitivity , transducer.range, out systemRetVal);
			}					
			catch(Exception e)
			{
				Console.WriteLine("Error while adding transducer in the database. " + e.Message);
#if WINDOWS
				MessageBox.Show("Error while adding transducer in the database. " + e.Message);
#endif
				return -1;
			}

			if(retVal != 0)
			{
				Console.WriteLine("Error while adding transducer in the database");
#if WINDOWS
				MessageBox.Show("Error while adding transducer in the database");
#endif
				return -1;
			}

			if(systemRetVal != 0)
			{
				Console.WriteLine("Error while adding transducer in the database. syserrno = " + systemRetVal);
#if WINDOWS
				MessageBox.Show("Error while adding transducer in the database. syserrno = " + systemRetVal);
#endif
				return -1;
			}
			
			return 0;
		}

		protected override int RemoveTransducerFromRemote(ulong identifier)
		{
			int retVal = 0;	
			int systemRetVal = 0;

			try
			{
				retVal = soap371xInterface.DataBaseDelTransducer(identifier, out systemRetVal);
			}					
			catch(Exception e)
			{
				Console.WriteLine("Error while removing transducer from the database. " + e.Message);
#if WINDOWS
				MessageBox.Show("Error while removing transducer from the database. " + e.Message);
#endif
				return -1;
			}

			if(retVal != 0)
			{
				Console.WriteLine("Error while removing transducer from the database.");
#if WINDOWS
				MessageBox.Show("Error while removing transducer from the database.");
#endif
				return -1;
			}

			if(systemRetVal != 0)
			{
				Console.WriteLine("Error while removing transducer from the database. syserrno = " + systemRetVal);
#if WINDOWS
				MessageBox.Show("Error while removing transducer from the database. syserrno = " + systemRetVal);
#endif
				return -1;
			}
			
			return 0;
		}

		protected override int SaveRemoteDatabase()
		{
			try
			{
				byte[] version;
				VellaVex.MX371x.DefaultResponse dr = soap371xInterface.DataBaseSaveTransducers(out version);
				if(dr.iReturnValue != 0)
				{
					Console.WriteLine("SaveRemoteDatabase: Error while saving databse : " + dr.iReturnValue);
					return -1;
				}
			}
			catch(System.Exception e)
			{
				Console.WriteLine("SaveRemoteDatabase: Error while saving databse : " + e.Message);
				return -1;
			}
				
			return 0;
		}
		public int StartCalibration(ulong transducerType, double position, ulong mode ,ulong invertValue, ulong channelIndex)
		{
			int retVal = 0;	
			int systemRetVal = 0;	
			
			try
			{
				retVal = soap371xInterface.CalibrationStart(transducerType , position , mode , invertValue ,channelIndex, out systemRetVal);
			}					
			catch(System.Exception e)
			{
				Console.WriteLine("CalibrationStart: Error while starting calibration : " + e.Message);
#if WINDOWS
				MessageBox.Show("CalibrationStart: Error while starting calibration : " + e.Message);
#endif
				return -2;
			}

			if(retVal != 0)
			{
				Console.WriteLine("Error while calling CalibrationStart");
#if WINDOWS
				MessageBox.Show("Error while calling CalibrationStart");
#endif
				return -1;
			}

			if(systemRetVal != 0)
			{
				Console.WriteLine("Error while calling CalibrationStart : " + systemRetVal);				
#if WINDOWS
				MessageBox.Show("Error while calling CalibrationStart : " + systemRetVal);
#endif
				return systemRetVal;
			}

			return 0;
		}

		public int StopCalibration()
		{
			int retVal = 0;	
			int systemRetVal = 0;	

			try
			{
				retVal = soap371xInterface.CalibrationBreak(out systemRetVal);
			}					
			catch(System.Exception e)
			{
				Console.WriteLine("CalibrationBreak: Error while breaking calibration : " + e.Message);
#if WINDOWS
				MessageBox.Show("CalibrationBreak: Error while breaking calibration : " + e.Message);
#endif
				return -2;
			}

			if(retVal != 0)
			{
				Console.WriteLine("CalibrationBreak: Error while breaking calibration.");
#if WINDOWS
				MessageBox.Show("CalibrationBreak: Error while breaking calibration.");
#endif
				return -1;
			}

			if(systemRetVal != 0)
			{
				Console.WriteLine("CalibrationBreak: Error while breaking calibration : " + systemRetVal);
#if WINDOWS
				MessageBox.Show("CalibrationBreak: Error while breaking calibration : " + systemRetVal);
#endif
				return -3;
			}

			return 0;
		}
       

		public int GetCalibrationStatus(out CalibrationState status, out ulong channel, out ulong digitalValue)
		{
			VellaVex.MX371x.DefaultResponse ret;
			ulong statusTmp = 0;
			
			
	
			try
			{
				ret = soap371xInterface.CalibrationGetCurrentStatus(out statusTmp, out channel, out digitalValue);
			}
			catch(Exception e)
			{
				Console.WriteLine("CalibrationGetCurrentStatus error : " + e.Message);
				status = CalibrationState.NO_CALIBRATION;
				channel = 0;
				digitalValue = 0;
				return -1;
			}

			if(ret.iReturnValue != 0)
			{
				Console.WriteLine("CalibrationGetCurrentStatus error : " + ret.iReturnValue);
				status = CalibrationState.NO_CALIBRATION;
				return -2;
			}


			if((statusTmp < 0) || (statusTmp > 10))
			{
				Console.WriteLine("Invalid status : " + statusTmp);
				status = CalibrationState.NO_CALIBRATION;
				return -3;
			}

			switch(statusTmp)
			{
				case 0:
					status = CalibrationState.NO_CALIBRATION;
					break;
				case 1:
					status = CalibrationState.PRIMARY_CALIBRATION;
					break;
				case 2:
					status = CalibrationState.WAIT_NULL_POSITION;
					break;
				case 3:
					status = CalibrationState.NULL_POSITION_CALIBRATION;
					break;
				case 4:
					status = CalibrationState.WAIT_USER_POSITION;
					break;
				case 5:
					status = CalibrationState.USER_POSITION_CALIBRATION;
					break;
				case 6:
					status = CalibrationState.WAIT_ONE_TRANSDUCER;
					break;
				case 7:
					status = CalibrationState.PRIMARY_DIAGNOSTIC;
					break;
				case 8:
					status = CalibrationState.CALIBRATION_FINISHED;
					break;
				case 9:
					status = CalibrationState.WAIT_USER_POSITION_INVERTED;
					break;
				case 10:
					status = CalibrationState.USER_POSITION_INVERTED_CALIBRATION;
					break;
				default:
					status = CalibrationState.NO_CALIBRATION;
					break;
			}
			return 0;
		}

		public int CalibrationNextStep()
		{
			int retVal = 0;	
			int systemRetVal = 0;	

			try
			{
				retVal = soap371xInterface.CalibrationNextStep(out systemRetVal);
			}					
			catch(System.Exception e)
			{
				Console.WriteLine("CalibrationNextStep: Error while continuing calibration : " + e.Message);
#if WINDOWS
				MessageBox.Show("CalibrationNextStep: Error while continuing calibration : " + e.Message);
#endif
				return -2;
			}

			if(retVal != 0)
			{
				Console.WriteLine("CalibrationNextStep: Error while continuing calibration.");
#if WINDOWS
				MessageBox.Show("CalibrationNextStep: Error while continuing calibration.");
#endif
				return -1;
			}

			if(systemRetVal != 0)
			{
				Console.WriteLine("CalibrationNextStep: Error while continuing calibration : " + systemRetVal);
#if WINDOWS
				MessageBox.Show("CalibrationNextStep: Error while continuing calibration : " + systemRetVal);
#endif
				return -3;
			}

			return 0;
		}

        
		public override int InitPrimaryConnectionTest()
		{
			int systemRetVal = 0;	
			try
			{
				if (soap371xInterface.TransducerInitPrimaryConnectionTest(out systemRetVal) != 0)
				{
					Console.WriteLine("TransducerInitPrimaryConnectionTest error");
				return -1;
			}
			}
			catch(System.Exception e)
			{
				Console.WriteLine("TransducerInitPrimaryConnectionTest error : " + e.Message);
				return -2;
			}

			if(systemRetVal != 0)
			{
				Console.WriteLine("TransducerInitPrimaryConnectionTest error : " + systemRetVal);
				return -3;
			}
			return 0;
		}

		public override int TestPrimaryConnection()
		{
			ulong systemRetVal = 0;	
			VellaVex.MX371x.DefaultResponse dr;
			try
			{
				dr = soap371xInterface.TransducerTestPrimaryConnection(out systemRetVal);
			}
			catch(System.Exception e)
			{
				Console.WriteLine("TransducerTestPrimaryConnection error : " + e.Message);
				return -1;
			}
			if(dr.iReturnValue != 0)
			{
				Console.WriteLine("TransducerInitPrimaryConnectionTest error : " + dr.iReturnValue);
				return -2;
			}
			return (int)systemRetVal;
		}

		public override int TestPrimaryConnectionShortCircuit()
		{
			ulong systemRetVal = 0;	
			VellaVex.MX371x.DefaultResponse dr;
			try
			{
				dr = soap371xInterface.TransducerTestPrimaryShortCircuit(out systemRetVal);
			}
			catch(System.Exception e)
			{
				Console.WriteLine("TransducerTestPrimaryShortCircuit error : " + e.Message);
				return -1;
			}
			if(dr.iReturnValue != 0)
			{
				Console.WriteLine("TransducerTestPrimaryShortCircuit error : " + dr.iReturnValue);
				return -2;
			}
			return (int)systemRetVal;
		}

		public override int RearmPrimary()
		{
			ulong systemRetVal = 0;	
			VellaVex.MX371x.DefaultResponse dr;
			try
			{
				dr = soap371xInterface.TransducerRearmPrimary(out systemRetVal);
			}
			catch(System.Exception e)
			{
				Console.WriteLine("TransducerRearmPrimary error : " + e.Message);
				return -1;
			}
			if(dr.iReturnValue != 0)
			{
				Console.WriteLine("TransducerRearmPrimary error : " + dr.iReturnValue);
				return -2;
			}
			return (int)systemRetVal;
		}

		public override int TestSecondaryConnection(ulong channel)
		{
			ulong systemRetVal = 0;	
			VellaVex.MX371x.DefaultResponse dr;
			try
			{
				dr = soap371xInterface.TransducerTestSecondaryConnection(channel, out systemRetVal);
			}
			catch(System.Exception e)
			{
				Console.WriteLine("TransducerTestSecondaryConnection error : " + e.Message);
				return -1;
			}
			if(dr.iReturnValue != 0)
			{
				Console.WriteLine("TransducerTestSecondaryConnection error : " + dr.iReturnValue);
				return -2;
			}
			return (int)systemRetVal;
		}

		public override int TestSecondaryConnectionShortCircuit(ulong channel)
		{
			ulong systemRetVal = 0;	
			VellaVex.MX371x.DefaultResponse dr;
			try
			{
				dr = soap371xInterface.TransducerTestSecondaryShortCircuit(channel, out systemRetVal);
			}
			catch(System.Exception e)
			{
				Console.WriteLine("TransducerTestSecondaryShortCircuit error : " + e.Message);
				return -1;
			}
			if(dr.iReturnValue != 0)
			{
				Console.WriteLine("TransducerTestSecondaryShortCircuit error : " + dr.iReturnValue);
				return -2;
			}
			return (int)systemRetVal;
		}	}
}
