/*
 * Reads a firmware file made of two consecutive 64-byte big-endian image headers, each followed by
 * its data, and can copy either header-plus-data block out to its own file. loadMSXEFirmFromFile
 * fills the instance fields from both headers. It checks each header's magic number, OS byte (5,
 * "Linux" in the table) and CPU byte (2, "ARM" in the table). extractUimage and extractRamdisk
 * each call it first and then use the parsed sizes to locate and copy bytes. showInformations
 * prints the fields left by the last load, using lookup tables built by initializeConstValue in
 * the constructor. Loading and extraction report status as an int, 0 for success and a negative
 * code per failure, and write error text to the console.
 */
using System;
using System.IO;

namespace VellaVex
{
    /// <summary>
    /// Holds the parsed state of one firmware file; each call to loadMSXEFirmFromFile overwrites
    /// the fields, so results from different files must not be mixed on one instance.
    /// </summary>
    public class VelvanoMSXEFirm
    {
       //=========================================================================
        private const UInt32 cstMagicNumber = 0x27051956;
        /// <summary>
        /// Each code array holds its own index (0..n-1); only its Length is used, as the bound for
        /// indexing the matching name array.
        /// </summary>
        private Byte[] cstOsCode;
        private string[] cstOsType;
        private Byte[] cstCpuCode;
        private string[] cstCpuType;
        private Byte[] cstImageTypeCode;
        private string[] cstImageTypeType;
        private Byte[] cstCompressionCode;
        private string[] cstCompressionType;

        //Uimage
        private UInt32 UImage_magicNumber;        /* Image Header Magic Number */
        private UInt32 UImage_headerCrc;        /* Image Header CRC Checksum */
        private UInt32 UImage_time;             /* Image Creation Timestamp  */
        private UInt32 UImage_size;             /* Image Data Size           */
        /// <summary>
        /// Public, unlike the other header fields, so callers can read the load address after a
        /// successful load; it stays 0 until then.
        /// </summary>
        public UInt32 UImage_loadAddress;      /* Data  Load  Address       */
        private UInt32 UImage_entryPoint;       /* Entry Point Address       */
        private UInt32 UImage_dataCrc;          /* Image Data CRC Checksum   */
        private Byte UImage_os;        /* Operating System          */
        private Byte UImage_cpu;        /* CPU architecture          */
        private Byte UImage_imageType;         /* Image Type                */
        private Byte UImage_compressionType;        /* Compression Type          */
        private char[] UImage_imageName;             /* Image Name                */

        /* Ramdisk */
        private UInt32 Ramdisk_magicNumber; /* Image Header Magic Number */
        private UInt32 Ramdisk_headerCrc;       /* Image Header CRC Checksum */
        private UInt32 Ramdisk_time;            /* Image Creation Timestamp  */
        private UInt32 Ramdisk_size;            /* Image Data Size           */
        public UInt32 Ramdisk_loadAddress;     /* Data  Load  Address       */
        private UInt32 Ramdisk_entryPoint;      /* Entry Point Address       */
        private UInt32 Ramdisk_dataCrc;         /* Image Data CRC Checksum   */
        private Byte Ramdisk_os;      /* Operating System          */
        private Byte Ramdisk_cpu;     /* CPU architecture          */
        private Byte Ramdisk_imageType;         /* Image Type                */
        private Byte Ramdisk_compressionType;        /* Compression Type          */
        private char[] Ramdisk_imageName;             /* Image Name                */
        //=========================================================================
        public VelvanoMSXEFirm()
        {
            // Must run before any call to showInformations, which indexes the name tables built
            // here.
            initializeConstValue();
            UImage_magicNumber = 0;
            UImage_headerCrc = 0;
            UImage_time = 0;
            UImage_size = 0;
            UImage_loadAddress = 0;
            UImage_entryPoint = 0;
            UImage_dataCrc = 0;
            UImage_os = 0;
            UImage_cpu = 0;
            UImage_imageType = 0;
            UImage_compressionType = 0;
            // A load replaces this with the array returned by ReadChars; before any load,
            // showInformations prints it as an empty name because every element is '\0'.
            UImage_imageName = new char[32];

            Ramdisk_magicNumber = 0;
            Ramdisk_headerCrc = 0;
            Ramdisk_time = 0;
            Ramdisk_size = 0;
            Ramdisk_loadAddress = 0;
            Ramdisk_entryPoint = 0;
            Ramdisk_dataCrc = 0;
            Ramdisk_os = 0;
            Ramdisk_cpu = 0;
            Ramdisk_imageType = 0;
            Ramdisk_compressionType = 0;
            Ramdisk_imageName = new char[32];
        }
        //=========================================================================
        public int loadMSXEFirmFromFile(String path)
        {
            BinaryReader fileReader = null;
            int returnValue = 0;
            try
            {
                // An open failure returns -1 before anything is read, so all fields keep their
                // previous values.
                fileReader = new BinaryReader(File.Open(path, FileMode.Open, FileAccess.Read));
            }
            catch (Exception e)
            {
                Console.WriteLine("Error while opening file : " + path + ". Message : " + e.Message);
                return -1;//error opening the file
            }

            try
            {
                // Each 32-bit word is stored big-endian in the file while BinaryReader reads
                // little-endian, so ConvertNetwork swaps the bytes. The reads follow the header
                // layout: seven words, four single bytes, then the 32-character name.
                UImage_magicNumber = ConvertNetwork(fileReader.ReadUInt32());
                UImage_headerCrc = ConvertNetwork(fileReader.ReadUInt32());
                UImage_time = ConvertNetwork(fileReader.ReadUInt32());
                UImage_size = ConvertNetwork(fileReader.ReadUInt32());
                UImage_loadAddress = ConvertNetwork(fileReader.ReadUInt32());
                UImage_entryPoint = ConvertNetwork(fileReader.ReadUInt32());
                UImage_dataCrc = ConvertNetwork(fileReader.ReadUInt32());
                UImage_os = fileReader.ReadByte();
                UImage_cpu = fileReader.ReadByte();
                UImage_imageType = fileReader.ReadByte();
                UImage_compressionType = fileReader.ReadByte();
                UImage_imageName = fileReader.ReadChars(32);

                // The checks do not stop early. Each failing check overwrites returnValue, so the
                // last failure wins: a header with both a wrong magic number and a wrong CPU
                // returns -5, not -3.
                if (UImage_magicNumber != cstMagicNumber)
                {
                    returnValue = -3;
                }
                if (UImage_os != 5)
                {
                    returnValue = -4;
                }
                if (UImage_cpu != 2)
                {
                    returnValue = -5;
                }
                // The second header is read only when the first passes; otherwise its fields keep
                // whatever a previous load left.
                if (returnValue == 0)
                {
                    // The second header starts right after the 64-byte first header and the first
                    // image's data; for example, UImage_size 1000 gives a seek to byte 1064.
                    // Seeking from the beginning also makes this independent of how many bytes the
                    // name read consumed.
                    fileReader.BaseStream.Seek(64 + UImage_size, SeekOrigin.Begin);
                    Ramdisk_magicNumber = ConvertNetwork(fileReader.ReadUInt32());
                    Ramdisk_headerCrc = ConvertNetwork(fileReader.ReadUInt32());
                    Ramdisk_time = ConvertNetwork(fileReader.ReadUInt32());
                    Ramdisk_size = ConvertNetwork(fileReader.ReadUInt32());
                    Ramdisk_loadAddress = ConvertNetwork(fileReader.ReadUInt32());
                    Ramdisk_entryPoint = ConvertNetwork(fileReader.ReadUInt32());
                    Ramdisk_dataCrc = ConvertNetwork(fileReader.ReadUInt32());
                    Ramdisk_os = fileReader.ReadByte();
                    Ramdisk_cpu = fileReader.ReadByte();
                    Ramdisk_imageType = fileReader.ReadByte();
                    Ramdisk_compressionType = fileReader.ReadByte();
                    Ramdisk_imageName = fileReader.ReadChars(32);
                    // Same last-failure-wins rule as for the first header, with -6, -7 and -8 for
                    // the second header.
                    if (Ramdisk_magicNumber != cstMagicNumber)
                    {
                        returnValue = -6;
                    }
                    if (Ramdisk_os != 5)
                    {
                        returnValue = -7;
                    }
                    if (Ramdisk_cpu != 2)
                    {
                        returnValue = -8;
                    }
                }

            }
            catch (Exception e)
            {
                // Any exception while reading, such as the file ending inside a header, becomes
                // -2, replacing any validation code already set.
                Console.WriteLine("Error while reading the file. Message : " + e.Message);
                returnValue = -2;
            }
            // Reached on both success and read failure, so the file handle is released in either
            // case.
            fileReader.Close();
            return returnValue;
        }
        /// <summary>
        /// Copies the first block, the 64-byte header plus UImage_size data bytes, from the start
        /// of firmPath into destPath in 512-byte chunks. It reparses firmPath first and returns -1
        /// if any header check fails. It returns -2 and -3 when the destination or source cannot be
        /// opened, and -4 and -5 on read and write failures.
        /// </summary>
        public int extractUimage(String firmPath,String destPath)
        {
            BinaryWriter writer = null;
            BinaryReader reader = null;
            int retValue = 0;
            UInt32 firmSize;
            UInt32 offset = 0;
            int bytes = 0;
            byte[] rbuff = new byte[512];
            if (loadMSXEFirmFromFile(firmPath) != 0)
            {
                return -1;//Error while loading Firmware...
            }
            try
            {
                // FileMode.Create truncates an existing file, so destPath is emptied even if the
                // source open below then fails.
                writer = new BinaryWriter(File.Open(destPath, FileMode.Create));
            }
            catch (Exception e)
            {
                Console.WriteLine("Error while opening file : " + destPath + ". Message : " + e.Message);
                return -2;//error opening the file
            }
            try
            {
                reader = new BinaryReader(File.Open(firmPath, FileMode.Open, FileAccess.Read));
            }
            catch (Exception e)
            {
                Console.WriteLine("Error while opening file : " + firmPath + ". Message : " + e.Message);
                writer.Close();
                return -3;//error opening the file
            }
            // Example: UImage_size 1000 gives 1064 bytes to copy, as two full chunks of 512
            // followed by a last read of 40.
            firmSize = 64 + UImage_size;

            while (offset < firmSize)
            {
                try
                {
                    // The last chunk is cut to the bytes still owed, so the copy stops exactly at
                    // the end of the block rather than spilling into the second header.
                    if ((firmSize - offset) < 512)
                        bytes = reader.Read(rbuff, 0, (int)(firmSize - offset));
                    else
                        bytes = reader.Read(rbuff, 0, 512);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error while reading. Message : " + e.Message);
                    retValue = -4;
                    break;
                }
                try
                {
                    writer.Write(rbuff, 0, bytes);
                    // A read shorter than 512 ends the loop. That is how both the final partial
                    // chunk (40 bytes in the example) and an early end of file finish. When the
                    // block length is a multiple of 512, the while condition ends the loop
                    // instead.
                    if (bytes != 512)
                    {
                        //EOF
                        break;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error while writting. Message : " + e.Message);
                    retValue = -5;
                    break;
                }
                // Advancing by a full chunk is exact because only full 512-byte reads reach this
                // line.
                offset += 512;
            }
            writer.Close();
            reader.Close();
            return retValue;
        }
        /// <summary>
        /// Same copy as extractUimage, with the same return codes, but for the second block: it
        /// starts at the second header and copies that header plus Ramdisk_size data bytes.
        /// </summary>
        public int extractRamdisk(String firmPath, String destPath)
        {
            BinaryWriter writer = null;
            BinaryReader reader = null;
            int retValue = 0;
            UInt32 firmSize;
            UInt32 offset = 0;
            int bytes = 0;
            byte[] rbuff = new byte[512];
            if (loadMSXEFirmFromFile(firmPath) != 0)
            {
                return -1;//Error while loading Firmware...
            }
            try
            {
                writer = new BinaryWriter(File.Open(destPath, FileMode.Create));
            }
            catch (Exception e)
            {
                Console.WriteLine("Error while opening file : " + destPath + ". Message : " + e.Message);
                return -2;//error opening the file
            }
            try
            {
                reader = new BinaryReader(File.Open(firmPath, FileMode.Open, FileAccess.Read));
            }
            catch (Exception e)
            {
                Console.WriteLine("Error while opening file : " + firmPath + ". Message : " + e.Message);
                writer.Close();
                return -3;//error opening the file
            }
            // Here firmSize is the length of the second block, counted from the seek position
            // below, not an absolute file offset. Example: UImage_size 1000 and Ramdisk_size 500
            // copy 564 bytes, from byte 1064 through byte 1627.
            firmSize = 64 + Ramdisk_size;
            reader.BaseStream.Seek(64 + UImage_size, SeekOrigin.Begin);
            while (offset < firmSize)
            {
                try
                {
                    if ((firmSize - offset) < 512)
                        bytes = reader.Read(rbuff, 0, (int)(firmSize - offset));
                    else
                        bytes = reader.Read(rbuff, 0, 512);
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error while reading. Message : " + e.Message);
                    retValue = -4;
                    break;
                }
                try
                {
                    writer.Write(rbuff, 0, bytes);
                    if (bytes != 512)
                    {
                        //EOF
                        break;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("Error while writting. Message : " + e.Message);
                    retValue = -5;
                    break;
                }
                offset += 512;
            }
            writer.Close();
            reader.Close();
            return retValue;
        }
        /// <summary>
        /// Runs both extractions in order and stops at the first failure. It returns -1 if the
        /// first block could not be copied, and ramdiskPath is then not touched; it returns -2 if
        /// the second block could not be copied. Each extraction parses firmPath again.
        /// </summary>
        public int extractAllFiles(string firmPath, string uimagePath, string ramdiskPath)
        {
            //Uimage
            if (extractUimage(firmPath, uimagePath) != 0)
            {
                return -1;
            }
            //Ramdisk
            if (extractRamdisk(firmPath, ramdiskPath) != 0)
            {
                return -2;
            }
            return 0;
        }
        /// <summary>
        /// Prints the fields from the last load in decimal. Before any load, or after a failed one,
        /// it shows zeros or partial values. The entry point is read but not printed.
        /// </summary>
        public void showInformations()
        {
            Console.WriteLine("==========HEADER UIMAGE==========");
            Console.WriteLine("Magic number : " + UImage_magicNumber);
            Console.WriteLine("CRC : " + UImage_headerCrc);
            Console.WriteLine("Time : " + UImage_time);
            Console.WriteLine("Size : " + UImage_size);
            Console.WriteLine("Load address : " + UImage_loadAddress);
            Console.WriteLine("Data crc : " + UImage_dataCrc);
            // Bytes are unsigned, so the upper bound is the check that matters. A code past the
            // table, for example an OS byte of 21 or more, prints no line at all rather than a
            // name.
            if ((UImage_os >= 0) && (UImage_os < cstOsCode.Length))
            {
                Console.WriteLine("OS : " + cstOsType[UImage_os]);
            }
            if ((UImage_cpu >= 0) && (UImage_cpu < cstCpuCode.Length))
            {
                Console.WriteLine("CPU : " + cstCpuType[UImage_cpu]);
            }
            if ((UImage_imageType >= 0) && (UImage_imageType < cstImageTypeCode.Length))
            {
                Console.WriteLine("Image type : " + cstImageTypeType[UImage_imageType]);
            }
            if ((UImage_compressionType >= 0) && (UImage_compressionType < cstCompressionCode.Length))
            {
                Console.WriteLine("Compression type : " + cstCompressionType[UImage_compressionType]);
            }
            Console.WriteLine("Name : " + getNameAsString(UImage_imageName));

            Console.WriteLine("==========HEADER RAMDISK==========");
            Console.WriteLine("Magic number : " + Ramdisk_magicNumber);
            Console.WriteLine("CRC : " + Ramdisk_headerCrc);
            Console.WriteLine("Time : " + Ramdisk_time);
            Console.WriteLine("Size : " + Ramdisk_size);
            Console.WriteLine("Load address : " + Ramdisk_loadAddress);
            Console.WriteLine("Data crc : " + Ramdisk_dataCrc);
            if ((Ramdisk_os >= 0) && (Ramdisk_os < cstOsCode.Length))
            {
                Console.WriteLine("OS : " + cstOsType[Ramdisk_os]);
            }
            if ((Ramdisk_cpu >= 0) && (Ramdisk_cpu < cstCpuCode.Length))
            {
                Console.WriteLine("CPU : " + cstCpuType[Ramdisk_cpu]);
            }
            if ((Ramdisk_imageType >= 0) && (Ramdisk_imageType < cstImageTypeCode.Length))
            {
                Console.WriteLine("Image type : " + cstImageTypeType[Ramdisk_imageType]);
            }
            if ((Ramdisk_compressionType >= 0) && (Ramdisk_compressionType < cstCompressionCode.Length))
            {
                Console.WriteLine("Compression type : " + cstCompressionType[Ramdisk_compressionType]);
            }
            Console.WriteLine("Name : " + getNameAsString(Ramdisk_imageName));
        }
        /// <summary>
        /// Reverses the byte order of a 32-bit value. Example: file bytes 27 05 19 56 are read as
        /// 0x56190527 and swapped to 0x27051956, which matches cstMagicNumber.
        /// </summary>
        private static UInt32 ConvertNetwork(UInt32 val)
        {
            UInt32 newVal;
            newVal = (((val & 0x000000FF) << 24) | ((val & 0x0000FF00) << 8) | 
                (((val & 0x00FF0000) >> 8)) | ((val & 0xFF000000) >> 24));
            return newVal;
        }
        /// <summary>
        /// Builds the parallel code and name tables. Each name sits at the index equal to its code,
        /// which is what the lookups in showInformations rely on.
        /// </summary>
        private void initializeConstValue()
        {
            cstOsCode = new byte[21];
            for (int i = 0; i < cstOsCode.Length; i++)
            {
                cstOsCode[i] = (byte)i;
            }

            cstOsType = new string[21];
            cstOsType[0] = "Invalid OS";
            cstOsType[1] = "OpenBSD";
            cstOsType[2] = "NetBSD";
            cstOsType[3] = "FreeBSD";
            cstOsType[4] = "4.4BSD";
            cstOsType[5] = "Linux";
            cstOsType[6] = "SVR4";
            cstOsType[7] = "Esix";
            cstOsType[8] = "Solaris";
            cstOsType[9] = "Irix";
            cstOsType[10] = "SCO";
            cstOsType[11] = "Dell";
            cstOsType[12] = "NCR";
            cstOsType[13] = "LynxOS";
            cstOsType[14] = "VxWorks";
            cstOsType[15] = "pSOS";
            cstOsType[16] = "QNX";
            cstOsType[17] = "Firmware";
            cstOsType[18] = "RTEMS";
            cstOsType[19] = "ARTOS";
            cstOsType[20] = "Unity OS";

            cstCpuCode = new byte[16];
            for (int i = 0; i < cstCpuCode.Length; i++)
            {
                cstCpuCode[i] = (byte)i;
            }
            cstCpuType = new string[16];
            cstCpuType[0] = "Invalid CPU";
            cstCpuType[1] = "Alpha";
            cstCpuType[2] = "ARM";
            cstCpuType[3] = "Intel x86";
            cstCpuType[4] = "IA64";
            cstCpuType[5] = "MIPS";
            cstCpuType[6] = "MIPS 64 Bit";
            cstCpuType[7] = "PowerPC";
            cstCpuType[8] = "IBM S390";
            cstCpuType[9] = "SuperH";
            cstCpuType[10] = "Sparc";
            cstCpuType[11] = "Sparc 64 Bit";
            cstCpuType[12] = "M68K";
            cstCpuType[13] = "Nios-32";
            cstCpuType[14] = "MicroBlaze";
            cstCpuType[15] = "Nios-II";

            cstImageTypeCode = new byte[8];
            for (int i = 0; i < cstImageTypeCode.Length; i++)
            {
                cstImageTypeCode[i] = (byte)i;
            }
            cstImageTypeType = new string[8];
            cstImageTypeType[0] = "Invalid Image";
            cstImageTypeType[1] = "Standalone Program";
            cstImageTypeType[2] = "OS Kernel Image";
            cstImageTypeType[3] = "RAMDisk Image";
            cstImageTypeType[4] = "Multi-File Image";
            cstImageTypeType[5] = "Firmware Image";
            cstImageTypeType[6] = "Script file";
            cstImageTypeType[7] = "Filesystem Image (any type)";
            cstCompressionCode = new byte[3];
            for (int i = 0; i < cstCompressionCode.Length; i++)
            {
                cstCompressionCode[i] = (byte)i;
            }
            cstCompressionType = new string[3];
            cstCompressionType[0] = "No Compression Used";
            cstCompressionType[1] = "gzip Compression Used";
            cstCompressionType[2] = "bzip2 Compression Used";
        }
        /// <summary>
        /// Drops every '\0' character, not only trailing padding, so a name stored as "ab\0cd"
        /// followed by padding prints as "abcd", and an all-zero name gives an empty string.
        /// </summary>
        private string getNameAsString(char[] array)
        {
            string stringName = string.Empty;
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] != 0)
                    stringName += array[i];
            }
            return stringName;
        }
    }
}
