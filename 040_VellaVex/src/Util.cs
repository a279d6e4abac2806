/*
 * Reads the binary header and embedded payloads of FM and CFG files and turns packed version
 * numbers into display strings. get_data_sizes reads three section lengths from the FM header. The
 * extract methods use those lengths to skip to the icon or RBF section and copy it, in 512-byte
 * chunks, into a per-user temp folder made by get_fm_temp_path. The check_and_create methods first
 * derive a file name from get_fm_id and extract only when neither the base folder nor the temp
 * folder already has that file.
 */
using System;
using System.Collections;
using System.IO;

namespace VellaVex
{

/// <summary> Utility functions. </summary>
internal class Util
{
    public static string get_fm_subdirectory()
    {
        return "FM_SET1711";
    }

    public static string get_fm_temp_path()
    {
        // Directory.CreateDirectory does nothing when the folder exists, so every call returns a
        // path that exists on disk.
        string str = Path.Combine(Path.GetTempPath(), "CallaLor", "VellaVex", get_fm_subdirectory());

        Directory.CreateDirectory(str);
        return str;
    }

    public static void clear_fm_temp_directory()
    {
        // get_fm_temp_path recreates the folder first, then the whole tree under it is deleted;
        // any failure, such as a file still open, is swallowed and leaves the folder as it was.
        try
        {
            Directory.Delete(get_fm_temp_path(), true);
        }
        catch (Exception)
        {
        }
    }

    public static ArrayList get_available_functionalities(string path)
    {
        ArrayList list = new ArrayList();
        // The pattern adds full paths of matching files directly in path; a folder with no matches
        // gives an empty list, while a missing folder throws.
        list.AddRange(Directory.GetFiles(path, "*.FM"));
        return list;
    }

    /// <summary>
    /// The id is at byte offset 8, the same place get_cfg_file reads fm_id. When the id text is
    /// single-byte, the revision bytes follow at 10 and 11, eight bytes are skipped, and the
    /// description is 256 characters long, including any padding.
    /// </summary>
    public static string get_fm_id(string file, ref byte revision_high, ref byte revision_low, ref string description) 
    {
        FileStream input = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        BinaryReader reader = new BinaryReader(input);
        reader.ReadBytes(8);
        char[] chArray   = reader.ReadChars(2);
        revision_high    = reader.ReadByte();
        revision_low     = reader.ReadByte();
        reader.ReadUInt64();
        char[] chArray2  = reader.ReadChars(0x100);
        description      = new string(chArray2);
        reader.Close();
        return new string(chArray);
    }

    /// <summary>
    /// Fields are read strictly in file order, so a new field must be inserted at its exact byte
    /// position. The 2-character header id and two revision bytes come first, then 4 skipped bytes,
    /// then the same id, revision and description block as an FM file, then 2 skipped bytes and the
    /// module, quartz, bitmask and bus fields.
    /// </summary>
    public static CFG_file get_cfg_file(string file)
    {
        CFG_file file2        = new CFG_file();
        FileStream input      = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        BinaryReader reader   = new BinaryReader(input);
        char[] chArray        = reader.ReadChars(2);
        file2.header_id       = new string(chArray);
        file2.header_revision_high = reader.ReadByte();
        file2.header_revision_low  = reader.ReadByte();
        reader.ReadUInt32();
        char[] chArray2       = reader.ReadChars(2);
        file2.fm_id           = new string(chArray2);
        file2.revision_high   = reader.ReadByte();
        file2.revision_low    = reader.ReadByte();
        reader.ReadUInt64();
        char[] chArray3       = reader.ReadChars(0x100);
        file2.description     = new string(chArray3);
        reader.ReadByte();
        reader.ReadByte();
        file2.module_position_1 = reader.ReadSByte();
        file2.module_position_2 = reader.ReadSByte();
        file2.module_position_3 = reader.ReadSByte();
        file2.module_position_4 = reader.ReadSByte();
        file2.quartz_min = reader.ReadUInt32();
        file2.quartz_max = reader.ReadUInt32();
        file2.bitmask_in = reader.ReadByte();
        file2.bitmask_out = reader.ReadByte();
        file2.modulebus_position_0_1_in = reader.ReadUInt16();
        file2.modulebus_position_0_1_out = reader.ReadUInt16();
        file2.modulebus_position_2_3_in = reader.ReadUInt16();
        file2.modulebus_position_2_3_out = reader.ReadUInt16();
        file2.flexbus_position_0_in = reader.ReadUInt32();
        file2.flexbus_position_0_out = reader.ReadUInt32();
        file2.flexbus_position_1_in = reader.ReadUInt32();
        file2.flexbus_position_1_out = reader.ReadUInt32();
        file2.flexbus_position_2_in = reader.ReadUInt32();
        file2.flexbus_position_2_out = reader.ReadUInt32();
        file2.flexbus_position_3_in = reader.ReadUInt32();
        file2.flexbus_position_3_out = reader.ReadUInt32();
        file2.dmabus_position_0_in = reader.ReadUInt32();
        file2.dmabus_position_0_out = reader.ReadUInt32();
        file2.dmabus_position_1_in = reader.ReadUInt32();
        file2.dmabus_position_1_out = reader.ReadUInt32();
        file2.dmabus_position_2_in = reader.ReadUInt32();
        file2.dmabus_position_2_out = reader.ReadUInt32();
        file2.dmabus_position_3_in = reader.ReadUInt32();
        file2.dmabus_position_3_out = reader.ReadUInt32();
        file2.master_version_required = reader.ReadUInt32();
        reader.Close();
        return file2;
    }

    public static void check_and_create_ico_if_required(string file, string base_path) 
    {
        byte revision_high  = 0;
        byte revision_low   = 0;
        string description  = "";
        // The first ref receives the byte read first and the second receives the byte read second.
        // The name is therefore the id, the first byte, a dash and the second byte, e.g. id "AB"
        // with bytes 1 then 2 gives "AB1-2.ico".
        string fm_id        = get_fm_id(file, ref revision_low, ref revision_high, ref description);
        string path         = Path.Combine(base_path, get_fm_subdirectory());
        string name         = fm_id + revision_low + "-" + revision_high + ".ico";
        string new_file_1   = Path.Combine(path, name);
        string to_dir       = get_fm_temp_path();
        string new_file_2   = Path.Combine(to_dir, name);

        // Extraction runs only when the icon is missing from both the base folder and the temp
        // folder, and it always writes into the temp folder.
        if ((!File.Exists(new_file_1)) && (!File.Exists(new_file_2))) 
        {
            uint history_size   = 0;
            uint icon_size      = 0;
            uint rbf_size       = 0;
            get_data_sizes(file, ref history_size, ref icon_size, ref rbf_size);
            // The history and icon sizes are needed to find the icon; the RBF size is read but not
            // used here.
            extract_ico_file(file, history_size, icon_size, name, to_dir);
        }
    }

    public static void check_and_create_rbf_if_required(string file, string base_path) 
    {
        byte revision_high  = 0;
        byte revision_low   = 0;
        string description  = "";
        // Builds the name the same way as the icon, with the byte order described there, so an FM
        // file's icon and RBF share one stem.
        string fm_id        = get_fm_id(file, ref revision_low, ref revision_high, ref description);
        string path         = Path.Combine(base_path, get_fm_subdirectory());
        string name         = fm_id + revision_low + "-" + revision_high + ".rbf";
        string new_file_1   = Path.Combine(path, name);
        string to_dir       = get_fm_temp_path();
        string new_file_2   = Path.Combine(to_dir, name);

        if ((!File.Exists(new_file_1)) && (!File.Exists(new_file_2))) 
        {
            uint history_size   = 0;
            uint icon_size      = 0;
            uint rbf_size       = 0;
            get_data_sizes(file, ref history_size, ref icon_size, ref rbf_size);
            extract_rbf_file(file, history_size, icon_size, rbf_size, name, to_dir);
        }
    }

    /// <summary>
    /// Unlike the per-FM files, master.rbf is always re-extracted, because the name carries no id
    /// or revision to tell stale copies apart.
    /// </summary>
    public static void extract_master_file(string file, string base_path) 
    {
        string name         = "master.rbf";
        string new_file_1   = Path.Combine(Path.Combine(base_path, get_fm_subdirectory()), name);
        string to_dir       = get_fm_temp_path();
        string new_file_2   = Path.Combine(to_dir, name);

        // The stale copy in the base folder is removed because extraction writes only to the temp
        // folder and would otherwise leave it behind. A locked or protected file is silently kept.
        try 
        {
            if (File.Exists(new_file_1))
            {
                File.Delete(new_file_1);
            }
        }
        catch (UnauthorizedAccessException) 
        {
        } 
        catch (IOException) 
        {
        }

        try 
        {
            if (File.Exists(new_file_2))
            {
                File.Delete(new_file_2);
            }
        }
        catch (UnauthorizedAccessException) 
        {
        } 
        catch (IOException) 
        {
        }

        uint history_size   = 0;
        uint icon_size      = 0;
        uint rbf_size       = 0;
        get_data_sizes(file, ref history_size, ref icon_size, ref rbf_size);
        extract_rbf_file(file, history_size, icon_size, rbf_size, name, to_dir);
    }

    public static void get_data_sizes(string file, ref uint history_size, ref uint icon_size, ref uint rbf_size) 
    {
        FileStream input    = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        BinaryReader reader = new BinaryReader(input);
        // The three sizes sit at bytes 368 to 379, so the payload sections start at byte 380,
        // which is the offset the extract methods skip.
        reader.ReadBytes(368);
        history_size = reader.ReadUInt32();
        icon_size    = reader.ReadUInt32();
        rbf_size     = reader.ReadUInt32();
        reader.Close();
    }

    public static void extract_ico_file(string file, uint history_size, uint icon_size, string name, string path) 
    {
        FileStream inputStream   = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        BinaryReader reader      = new BinaryReader(inputStream);
        // The layout after byte 380 is the history section, then the icon bytes, then the RBF
        // bytes, each as long as the matching size.
        reader.ReadBytes(380);
    
        // The history is consumed as characters. Under the reader's default UTF-8 encoding, that
        // equals history_size bytes when the text is single-byte.
        char[] chArray           = reader.ReadChars((int)history_size);
        byte[] bytes             = new byte[512];
        long num                 = 0L;

        string str               = Path.Combine(path, name);
        FileStream output        = new FileStream(str, FileMode.Create);
        BinaryWriter writer      = new BinaryWriter(output);

        // Full 512-byte chunks are copied while more than 512 bytes remain. E.g. icon_size 1300
        // copies at num 0 and 512, then stops at 1024 with 276 left for the tail; a size of
        // exactly 1024 leaves a full 512 for the tail.
        while ((num + 512L) < icon_size)
        {
            bytes   = reader.ReadBytes(512);
            num    += 512L;
            writer.Write(bytes);
        }

        // The subtraction is done in long, so it cannot wrap. A size of 0 skips both steps and
        // leaves an empty output file.
        if ((icon_size - num) > 0L)
        {
            byte[] buffer2 = new byte[icon_size - num];
            buffer2 = reader.ReadBytes((int)(icon_size - num));
            writer.Write(buffer2);
        }

        writer.Close();
        reader.Close();
    }
 
    public static void extract_rbf_file(string file, uint history_size, uint icon_size, uint rbf_size, string name, string path) 
    {
        FileStream inputStream    = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        BinaryReader reader       = new BinaryReader(inputStream);
        reader.ReadBytes(380);
        char[] chArray            = reader.ReadChars((int)history_size);
        byte[] buffer             = new byte[0x200];
        byte[] bytes              = new byte[0x200];
        long num                  = 0L;

        // This loop and the tail step read the icon bytes only to advance the stream to the RBF
        // section, using the same chunking as extract_ico_file.
        while ((num + 512L) < icon_size)
        {
            bytes=reader.ReadBytes(512);
            num+=512L;
        }

        if ((icon_size - num) > 0L)
        {
            buffer=reader.ReadBytes((int)(icon_size - num));
        }

        string fileName    = Path.Combine(path, name);
        FileStream output  = new FileStream(fileName, FileMode.Create);
        BinaryWriter writer= new BinaryWriter(output);
        bytes = new byte[512];
        num = 0L;

        // Copies the RBF with the same chunk-and-tail scheme; e.g. rbf_size 600 writes 512 bytes,
        // then 88.
        while ((num + 512L) < rbf_size)
        {
            bytes=reader.ReadBytes(512);
            num+=512L;
            writer.Write(bytes);
        }

        if ((rbf_size - num) > 0L)
        {
            byte[] buffer6 = new byte[rbf_size - num];
            buffer6=reader.ReadBytes((int)(rbf_size - num));
            writer.Write(buffer6);
        }

        writer.Close();
        reader.Close();
    }

    /// <summary>
    /// Byte 3 and byte 2 become two characters, then a space, then a minor and patch pair. Only
    /// byte 1 decides how that pair is rendered: at 0x30 or above both bytes are kept as
    /// characters, and below it 0x30 is added to turn 0–9 into digits. E.g. 0x4D410102 gives "MA
    /// 1.2".
    /// </summary>
    public static string convert_master_version(uint master_version) 
    {
        char[] chArray = new char[6];
        chArray[0]     = (char)((master_version & 0xFF000000) >> 0x18);
        chArray[1]     = (char)((master_version & 0xFF0000) >> 0x10);
        chArray[2]     = ' ';
        if (((master_version & 0xFF00) >> 8) >= 0x30)
        {
            chArray[3] = (char)((master_version & 0xFF00) >> 8);
            chArray[4] = '.';
            chArray[5] = (char)(master_version & 0xFF);
        }
        else
        {
            chArray[3] = (char)(0x30 + ((master_version & 0xFF00) >> 8));
            chArray[4] = '.';
            chArray[5] = (char)(0x30 + ((ushort)(master_version & 0xFF)));
        }
        // Anything that does not start with "MA" or whose pair positions are not digits is
        // reported as "Unknown", e.g. 0x4D410A02, where 0x0A + 0x30 is ':'.
        if (((((chArray[0] != 'M') || (chArray[1] != 'A')) || (chArray[3] < '0')) || (chArray[3] > '9')) || ((chArray[5] < '0') || (chArray[5] > '9')))
        {
            return "Unknown";
        }
        return new string(chArray);
    }

    public static string ConvertFmFunction(uint fmFunction)
    {
        char sepNumber = '\0';
        // The values 0 to 3 are mapped to one fixed label before any byte decoding.
        if ((fmFunction == 0) || (fmFunction == 1) || (fmFunction == 0x2) || (fmFunction == 0x3))
        {
            return "DS 1.1";
        }

        char[] chArray = new char[6];
        chArray[0] = (char)((fmFunction & 0xFF000000) >> 0x18);
        chArray[1] = (char)((fmFunction & 0xFF0000) >> 0x10);
        chArray[2] = ' ';
        sepNumber = (char)((fmFunction & 0xFF00) >> 8);
        // Here the test is whether byte 1 is already an ASCII digit. If not, 0x30 is added, and
        // the low byte follows the same branch. No result is rejected, e.g. 0x4D410203 gives "MA
        // 2.3".
        if (sepNumber < '0' || sepNumber > '9')
        {
            chArray[3] = (char)(((fmFunction & 0xFF00) >> 8) + 0x30);
            chArray[4] = '.';
            chArray[5] = (char)((fmFunction & 0xFF) + 0x30);
        }
        else
        {
            chArray[3] = (char)((fmFunction & 0xFF00) >> 8);
            chArray[4] = '.';
            chArray[5] = (char)(fmFunction & 0xFF);
        }
        return new string(chArray);
    }


    /// <summary>
    /// Picks byte index (0 is lowest) of value; a code already in '0'..'9' is kept, and any other
    /// value gets '0' added, so 3 becomes '3'.
    /// </summary>
    public static char GetNumericChar ( uint value,  int index)
    {
        char c = '0';

        value >>= index * 8;
        value &= 0xFF;
        if (value < '0' || value > '9') 
        {
            c = (char)(value + '0');
        }
        else 
        {
            c = (char)value;
        }
        return c;
    }

    /// <summary>
    /// Builds a five-character form such as "MA2-3" from 0x4D410203: the two top bytes, byte 1 as a
    /// digit, a dash, and byte 0 as a digit. It has no space or dot.
    /// </summary>
    public static string convert_fm_function_file(uint master_version) 
    {
        if ( (master_version == 0) || (master_version == 1) || (master_version == 0x2) || (master_version == 0x3)) 
        {
            return "DS1-1";
        }

        char[] chArray = new char[5];
        chArray[0] = (char)((master_version & 0xFF000000) >> 0x18);
        chArray[1] = (char)((master_version & 0xFF0000) >> 0x10);
        chArray[2] = GetNumericChar(master_version, 1);  
        chArray[3] = '-';
        chArray[4] = GetNumericChar(master_version, 0);
        return new string(chArray);
    }

    public static int get_bit_status(byte value, int bit_index) 
    {
        // value is widened to int before shifting, so a bit_index of 8 or more gives 0.
        if (((value >> bit_index) & 0x1) == 1) 
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Starts at 10 and adds an offset by type: 1 gives 70 and 2 gives 40, while 0 and any other
    /// value stay at 10.
    /// </summary>
    public static int get_top_value(int type) 
    {
        int top_value = 10;
        switch (type) 
        {
            case 0: 
            {
                break;
            }

            case 1: 
            {
                top_value += 60;
                break;
            }

            case 2: 
            {
                top_value += 30;
                break;
            }
        }
        return top_value;
    }
}
}
