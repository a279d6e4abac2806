using System;

#if WINDOWS
using System.Windows.Forms;
#endif

namespace VellaVex
{
	public class MSXE3701 : TransducerMSXE
	{
        public string _ip = null;
        public ulong[] Trans_index;
        public ulong[] Chn_list;

		protected VellaVex.MX370x.MX370x soap370xInterface;

		public MSXE3701(string ip) : base(ip)
		{
			soap370xInterface = new VellaVex.MX370x.MX370x();
			soap370xInterface.Url = "http://" + ip + ":5555";
			soap370xInterface.Timeout = 10000;
            _ip = ip;
		}

		protected override int GetNumberOfTransducers()
		{
			int retVal = 0;	
			ulong numberOfTransducers = 0;

			try
			{
                
				retVal = soap370xInterface.DataBaseGetNumberOfTransducers(out numberOfTransducers);
			}					
			catch(Exception e)
			{
				Console.WriteLine("Error while getting number of transducers. " + e.Message);
#if WINDOWS
				MessageBox.Show("Error while getting number of transducers. " + e.Message);
#endif
				return -1;
			}

			if(retVal != 0)
			{
				Console.WriteLine("Error while getting number of transducers. " + retVal);
#if WINDOWS
				MessageBox.Show("Error while getting number of transducers. " + retVal);
#endif
				return -1;
			}
			
			return (int)numberOfTransducers;
		}

		protected override int GetTransducerIdentifier(int index)
		{
			ulong transducerId = 0;
			int retVal = 0;

			try
			{
				retVal = soap370xInterface.DataBaseGetTransducerType((ulong)index, out transducerId);
			}					
			catch(Exception e)
			{
				Console.WriteLine("Error while getting transducers identifier. " + e.Message);
#if WINDOWS
				MessageBox.Show("Error while getting transducers identifier. " + e.Message);
#endif
				return -1;
			}

			if(retVal != 0)
			{
				Console.WriteLine("Error while getting transducers identifier. " + retVal);
#if WINDOWS
				MessageBox.Show("Error while getting transducers identifier. " + retVal);
#endif
				return -1;
			}

			return (int)transducerId;
		}

		protected override Transducer GetTransducerInformations(int identifier)
		{
			int retVal = 0;	
			ulong transducerId = (ulong)identifier;
			byte[] transducerName;
			ulong transducerType;
			ulong transducerFrequency;
			ulong transducerImpedance;
			ulong transducerVeff;
			double transducerSensitivity;
			double transducerRange;
			double transducerCurrentPosition;

			try
			{
				retVal = soap370xInterface.DataBaseGetTransducerInformation(transducerId, out transducerName, out transducerType, out transducerFrequency, out transducerImpedance, out transducerVeff, out transducerSensitivity, out transducerRange, out transducerCurrentPosition);
            }					
			catch(Exception e)
			{
				Console.WriteLine("Error while getting transducers information. " + e.Message);
#if WINDOWS
				MessageBox.Show("Error while getting transducers information. " + e.Message);
#endif
				return null;
			}

			if(retVal != 0)
			{
				Console.WriteLine("Error while getting transducers information. " + retVal);
#if WINDOWS
				MessageBox.Show("Error while getting transducers information. " + retVal);
#endif
				return null;
			}
						
			return new Transducer((ulong)identifier, Transducer.GetName(transducerName), transducerType, transducerFrequency, transducerImpedance, transducerVeff, transducerSensitivity, transducerRange, transducerCurrentPosition, 0, 0);
		}


		protected override int AddTransducerToRemote(Transducer transducer)
		{
			int retVal = 0;	
			int systemRetVal = 0;

			try
			{
				retVal = soap370xInterface.DataBaseAddTransducer(transducer.identifier, transducer.name, transducer.type, transducer.frequency, transducer.impedance, transducer.veff, transducer.sensitivity , transducer.range, out systemRetVal);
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
				retVal = soap370xInterface.DataBaseDelTransducer(identifier, out systemRetVal);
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
				VellaVex.MX370x.DefaultResponse dr = soap370xInterface.DataBaseSaveTransducers(out version);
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
		
		public int StartCalibration(ulong transducerType, double position, ulong channelIndex)
		{
			int systemRetVal = 0;	
			try
			{
				if (soap370xInterface.CalibrationStart(transducerType , channelIndex, position, out systemRetVal) != 0)
				{
					Console.WriteLine("Error while calling CalibrationStart");
				return -1;
			}
			}
			catch(System.Exception e)
			{
				Console.WriteLine("CalibrationStart: Error while starting calibration : " + e.Message);
				return -2;
			}

			if(systemRetVal != 0)
			{
				Console.WriteLine("Error while calling CalibrationStart : " + systemRetVal);
				return systemRetVal;
			}
			return 0;
		}
        
        public int SetMixTransducerList(ulong[] transducerType,ulong[] channelIndex)
        {
            int systemRetVal = 0;
            try
            {
                if (soap370xInterface.SetMixTransducerList(transducerType, channelIndex, out systemRetVal) != 0)
                {
                    Console.WriteLine("Error while calling Software Calibration");
                return -1;
            }
            }
            catch (System.Exception e)
            {
                Console.WriteLine("Software CalibrationStart: Error while starting software calibration : " + e.Message);
                return -2;
            }

            if (systemRetVal != 0)
            {
                Console.WriteLine("Error while calling software CalibrationStart : " + systemRetVal);
                return systemRetVal;
            }
            return 0;
        }

        public int SetMixTransducerListEX(ulong[] transducerType, ulong[] channelIndex,double[] position)
        {
            int systemRetVal = 0;
            try
            {
                if (soap370xInterface.SetMixTransducerListEX(transducerType, channelIndex,position, out systemRetVal) != 0)
                {
                    Console.WriteLine("Error while calling Software Calibration");
                return -1;
            }
            }
            catch (System.Exception e)
            {
                Console.WriteLine("Software CalibrationStartEX: Error while starting software calibration : " + e.Message);
                return -2;
            }

            if (systemRetVal != 0)
            {
                Console.WriteLine("Error while calling software CalibrationStartEX : " + systemRetVal);
                return systemRetVal;
            }
            return 0;
        }
         public int SetNewMixList(ulong[] transducerType, ulong[] channelIndex)
        {
            int systemRetVal = 0;
            try
            {
                if (soap370xInterface.SetNewMixList(transducerType, channelIndex, out systemRetVal) != 0)
                {
                    Console.WriteLine("Error while calling Software Calibration");
                return -1;
            }
            }
            catch (System.Exception e)
            {
                Console.WriteLine("SetNewMixList: Error while starting SetNewMixList function : " + e.Message);
                return -2;
            }

            if (systemRetVal != 0)
            {
                Console.WriteLine("Error while calling software SetNewMixList : " + systemRetVal);
                return systemRetVal;
            }
            return 0;
        }

         public int GetMixList()
         {
             int systemRetVal = 0;
             Trans_index = new ulong[16];
             Chn_list = new ulong[16];
             try
             {
                 if (soap370xInterface.GetMixList( out Trans_index, out Chn_list) != 0)
                 {
                     Console.WriteLine("Error while calling getMixList function");
                     return -1;
                 }
             }
             catch (System.Exception e)
             {
                 Console.WriteLine("GetMixList: Error while starting GetMixList function : " + e.Message);
                 return -2;
             }

             if (systemRetVal != 0)
             {
                 Console.WriteLine("Error while calling software GetMixList : " + systemRetVal);
                 return systemRetVal;
             }
             return 0;
         }
         
        public int StopCalibration()
		{
			int systemRetVal = 0;	
			try
			{
				if (soap370xInterface.CalibrationBreak(out systemRetVal) != 0)
				{
					Console.WriteLine("CalibrationBreak: Error while breaking calibration.");
				return -1;
			}
			}
			catch(System.Exception e)
			{
				Console.WriteLine("CalibrationBreak: Error while breaking calibration : " + e.Message);
				return -2;
			}

			if(systemRetVal != 0)
			{
				Console.WriteLine("CalibrationBreak: Error while breaking calibration : " + systemRetVal);
				return -3;
			}
			return 0;
		}
       

		public int GetCalibrationStatus(out CalibrationState status, out ulong digitalValue)
		{
			ulong statusTmp = 0;			
	
			try
			{
				if (soap370xInterface.CalibrationGetCurrentStatus(out statusTmp, out digitalValue) != 0)
				{
					status = CalibrationState.NO_CALIBRATION;
				return -2;
			}
			}
			catch (System.Exception e)
			{
				Console.WriteLine("CalibrationGetCurrentStatus error : " + e.Message);
				status = CalibrationState.NO_CALIBRATION;
				digitalValue = 0;
				return -1;
			}


			if((statusTmp < 0) || (statusTmp > 12))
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
					status = CalibrationState.CALIBRATION_FINISHED;
					break;
				case 7:
					status = CalibrationState.WAIT_ONE_TRANSDUCER;
					break;
				case 8:
					status = CalibrationState.PRIMARY_DIAGNOSTIC;
					break;
				case 9:
					status = CalibrationState.WAIT_SOFTWARE_NULL_CALIBRATION;
					break;
				case 10:
					status = CalibrationState.SOFTWARE_NULL_CALIBRATION;
					break;
				case 11:
					status = CalibrationState.WAIT_SOFTWARE_USER_CALIBRATION;
					break;
				case 12:
					status = CalibrationState.SOFTWARE_USER_CALIBRATION;
					break;
				default:
					status = CalibrationState.NO_CALIBRATION;
					break;
			}

            

			return 0;
		}


		public int CalibrationNextStep()
		{
			int systemRetVal = 0;	
			try
			{
				if (soap370xInterface.CalibrationNextStep(out systemRetVal) != 0)
				{
					Console.WriteLine("CalibrationNextStep: Error while continuing calibration.");
				return -1;
			}
			}
			catch(System.Exception e)
			{
				Console.WriteLine("CalibrationNextStep: Error while continuing calibration : " + e.Message);
				return -2;
			}

			if(systemRetVal != 0)
			{
				Console.WriteLine("CalibrationNextStep: Error while continuing calibration : " + systemRetVal);
				return -3;
			}
			return 0;
		}

		public override int InitPrimaryConnectionTest()
		{
			int systemRetVal = 0;	
			try
			{
				if (soap370xInterface.TransducerInitPrimaryConnectionTest(out systemRetVal) != 0)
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
			VellaVex.MX370x.DefaultResponse dr;
			try
			{
				dr = soap370xInterface.TransducerTestPrimaryConnection(out systemRetVal);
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
			VellaVex.MX370x.DefaultResponse dr;
			try
			{
				dr = soap370xInterface.TransducerTestPrimaryShortCircuit(out systemRetVal);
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
			VellaVex.MX370x.DefaultResponse dr;
			try
			{
				dr = soap370xInterface.TransducerRearmPrimary(out systemRetVal);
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
			VellaVex.MX370x.DefaultResponse dr;
			try
			{
				dr = soap370xInterface.TransducerTestSecondaryConnection(channel, out systemRetVal);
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
			VellaVex.MX370x.DefaultResponse dr;
			try
			{
				dr = soap370xInterface.TransducerTestSecondaryShortCircuit(channel, out systemRetVal);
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
		}

	}
}
