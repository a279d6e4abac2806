/*
 * Holds the configuration state for four function-module slots. It keeps the available
 * configuration files, the picture names that pair with them and per-slot table rows, then checks
 * that the chosen set can run together. A typical order is add_file,
 * create_functionalities_data_source, set_cfg_files, then are_slaves_correct. That last check
 * walks through quartz range, required master version, module-bus and flex/DMA bus overlaps, slot
 * positions and EEPROM port directions. It stops at the first hard failure, and clear_saved
 * empties the collected lists so a new scan starts from nothing.
 */
using libCommonFunctions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Text;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Windows.Forms;

namespace VellaVex
{
	public class Model
	{
		/// <summary>
		/// File names ending in ".ico". Entry i is matched against the file stem for slot i, so it
		/// must line up with available_files[i].
		/// </summary>
		public List<string> available_pictures;

		public List<CFG_file> available_files;

		public string[] columnTitle;

		/// <summary>
		/// One list per slot. Each row is {fm_id, "high.low" revision, "&gt;= required master"}, in
		/// that column order, which is the order of columnTitle.
		/// </summary>
		public List<string[]>[] extended_functionalities;

		public string[] fm_func;

		/// <summary>
		/// Base names per slot. set_cfg_files appends ".ico" to each and looks for a picture with
		/// that name.
		/// </summary>
		public string[] fm_func_file;

		public bool[] is_ok;

		public string[] rbf_files;

		/// <summary>
		/// The configuration chosen for each slot. After set_cfg_files it holds null_cfg rather
		/// than null when nothing matched.
		/// </summary>
		public CFG_file[] cfg_files;

		public string execute_path;

		public int master_version_high;

		public int master_version_low;

		/// <summary>
		/// Compared against each slot's quartz_min/quartz_max, but only when master_version_high is
		/// 2 or more.
		/// </summary>
		public uint quartz_frequency;

		public bool is_initialized;

		public CFG_file null_cfg;

		/// <summary>
		/// Supplies per-port direction bits that the last stage of are_slaves_correct checks
		/// against each slot's in/out bitmasks.
		/// </summary>
		public Eeprom board_eeprom;

		public bool hasConfigurationChanged;

		private Hashtable htDevice;

		private Hashtable htLang;

		private Translation translation;

		public Model(Hashtable _htDevice, Hashtable _htLang, Translation _translation)
		{
			this.htDevice = _htDevice;
			this.htLang = _htLang;
			this.translation = _translation;
			this.fm_func = new string[4];
			this.fm_func_file = new string[4];
			this.rbf_files = new string[4];
			this.is_ok = new bool[4];
			this.cfg_files = new CFG_file[4];
			this.available_pictures = new List<string>();
			this.available_files = new List<CFG_file>();
			this.extended_functionalities = new List<string[]>[4];
			// Each slot needs its own empty list because create_functionalities_data_source adds
			// rows by index.
			for (int i = 0; i < 4; i++)
			{
				this.extended_functionalities[i] = new List<string[]>();
			}
			this.columnTitle = new string[]
			{
				this.translation.GetTranslatedText(this.htDevice, this.htLang, "name"),
				this.translation.GetTranslatedText(this.htDevice, this.htLang, "version"),
				this.translation.GetTranslatedText(this.htDevice, this.htLang, "required_master")
			};
			this.execute_path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
			// CodeBase is a URI, so the directory still starts with the six-character "file:\"
			// prefix. Cutting it leaves a plain local path.
			this.execute_path = this.execute_path.Substring(6);
			// Placeholder that set_cfg_files puts into slots with no matching file, so later
			// checks read fields instead of hitting null.
			this.null_cfg = new CFG_file();
			this.null_cfg.description = "Custom slave. Cannot print it description. Please copy the binary of this slave in the folder C:\\Programme\\CallaLor GmbH\\VellaVex\\Function\\FM_SET1711";
			this.is_initialized = false;
			this.hasConfigurationChanged = false;
		}

		/// <summary>
		/// Finds the table row for the slot's current configuration, comparing column 0 with fm_id
		/// and column 1 with "revision_high.revision_low". It returns the first match, or -1 when
		/// nothing matches or the list is empty. cfg_files[fmIndex] must already be set.
		/// </summary>
		public int getIndexFunctionnalitySelected(int fmIndex)
		{
			for (int i = 0; i < this.extended_functionalities[fmIndex].Count; i++)
			{
				if (this.extended_functionalities[fmIndex][i] != null && this.extended_functionalities[fmIndex][i].Length != 0)
				{
					string text = this.cfg_files[fmIndex].revision_high + "." + this.cfg_files[fmIndex].revision_low;
					if (this.extended_functionalities[fmIndex][i][0] == this.cfg_files[fmIndex].fm_id && this.extended_functionalities[fmIndex][i][1] == text)
					{
						return i;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Adds one row per available file to every slot's list, so all four slots offer the same
		/// choices. Rows are appended and the lists are not cleared first, so run clear_saved
		/// before rebuilding. A required master of 5 shows as "&gt;= 5.0", and 21 shows as "&gt;=
		/// 2.1".
		/// </summary>
		public void create_functionalities_data_source()
		{
			for (int i = 0; i < 4; i++)
			{
				for (int j = 0; j < this.available_files.Count; j++)
				{
					string text;
					if (this.available_files[j].master_version_required < 10u)
					{
						text = this.available_files[j].master_version_required + ".0";
					}
					else
					{
						text = this.available_files[j].master_version_required / 10u + "." + this.available_files[j].master_version_required % 10u;
					}
					this.extended_functionalities[i].Add(new string[]
					{
						this.available_files[j].fm_id,
						this.available_files[j].revision_high + "." + this.available_files[j].revision_low,
						">= " + text
					});
				}
			}
		}

		/// <summary>
		/// Reads single digits at positions 3 and 5 by subtracting '0'. If those characters are '2'
		/// and '1', the result is high 2, low 1. The string needs at least six characters or
		/// indexing throws.
		/// </summary>
		public void set_master_version(string version)
		{
			this.master_version_high = (int)(version[3] - '0');
			this.master_version_low = (int)(version[5] - '0');
		}

		/// <summary>
		/// Lists the bit positions set in both masks, separated by commas. Masks 0x000C and 0x000E
		/// give "2, 3", and masks with no common bit give an empty string.
		/// </summary>
		private string GetSharedBits(ushort mask0, ushort mask1)
		{
			string text = string.Empty;
			bool flag = true;
			for (int i = 0; i < 16; i++)
			{
				int num = (int)(mask0 & (ushort)(1 << i));
				int num2 = (int)(mask1 & (ushort)(1 << i));
				if ((num & num2) != 0)
				{
					if (!flag)
					{
						text += ", ";
					}
					else
					{
						flag = false;
					}
					text += i;
				}
			}
			return text;
		}

		/// <summary>
		/// Returns 1 with error filled at the first failing check, or 0 when every check passes or
		/// the user accepts each shared-bus warning. The order matters: cheaper slot-level checks
		/// run before the bus and position checks.
		/// </summary>
		public int are_slaves_correct(ref string error)
		{
			int result = 0;
			int num = 0;
			string text = string.Empty;
			if (this.master_version_high >= 2)
			{
				for (int i = 0; i < 4; i++)
				{
					if (this.cfg_files[i].quartz_min > this.quartz_frequency || this.cfg_files[i].quartz_max < this.quartz_frequency)
					{
						error = " - FM " + (i + 1) + ": " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "quartz_error");
						return 1;
					}
				}
			}
			for (int j = 0; j < 4; j++)
			{
				uint num2;
				uint num3;
				// Required master versions are packed as tens and units. 21 means 2.1, and values
				// below 10 are a bare major, so 5 means 5.0.
				if (this.cfg_files[j].master_version_required < 10u)
				{
					num2 = this.cfg_files[j].master_version_required;
					num3 = 0u;
				}
				else
				{
					num2 = this.cfg_files[j].master_version_required / 10u;
					num3 = this.cfg_files[j].master_version_required % 10u;
				}
				// Fails when the required major is higher, or equal with a higher minor. With a
				// master of 2.0, required 21 fails and required 20 passes.
				if ((ulong)num2 > (ulong)((long)this.master_version_high) || ((ulong)num2 == (ulong)((long)this.master_version_high) && (ulong)num3 > (ulong)((long)this.master_version_low)))
				{
					error = " - FM " + (j + 1) + ": " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "master_too_low_error");
					return 1;
				}
			}
			// Slots 0 and 1 share module bus A, and slots 2 and 3 share module bus B. Any common
			// output bit there is a hard error naming the clashing positions.
			if ((this.cfg_files[0].modulebus_position_0_1_out & this.cfg_files[1].modulebus_position_0_1_out) != 0u)
			{
				string sharedBits = this.GetSharedBits((ushort)this.cfg_files[0].modulebus_position_0_1_out, (ushort)this.cfg_files[1].modulebus_position_0_1_out);
				error = this.translation.GetTranslatedText(this.htDevice, this.htLang, "errorModuleBusA") + " (" + sharedBits + ")";
				return 1;
			}
			if ((this.cfg_files[2].modulebus_position_2_3_out & this.cfg_files[3].modulebus_position_2_3_out) != 0u)
			{
				string sharedBits = this.GetSharedBits((ushort)this.cfg_files[2].modulebus_position_2_3_out, (ushort)this.cfg_files[3].modulebus_position_2_3_out);
				error = this.translation.GetTranslatedText(this.htDevice, this.htLang, "errorModuleBusB") + " (" + sharedBits + ")";
				return 1;
			}
			text = "ST3 bus";
			result = this.compare_four_output_bitmask(this.cfg_files[0].flexbus_position_0_out, this.cfg_files[1].flexbus_position_1_out, this.cfg_files[2].flexbus_position_2_out, this.cfg_files[3].flexbus_position_3_out, this.cfg_files[0].flexbus_position_0_in, this.cfg_files[1].flexbus_position_1_in, this.cfg_files[2].flexbus_position_2_in, this.cfg_files[3].flexbus_position_3_in, ref text);
			// A result of 2 is only a shared-bus warning and goes to a Yes/No dialog instead of
			// failing outright. Answering No aborts with 1 but leaves error as it was.
			if (result != 0 && result != 2)
			{
				error = text;
				return 1;
			}
			if (result == 2)
			{
				JalvaVia jalvaVia = new JalvaVia(this.translation.GetTranslatedText(this.htDevice, this.htLang, "config_change_title"), this.translation.GetTranslatedText(this.htDevice, this.htLang, "config_change_title") + ": \n" + text, JalvaViaImage.Question, JalvaViaButton.YesNo, this.translation.currentLanguage);
				jalvaVia.ShowDialog();
				if (jalvaVia.DialogResult == JalvaViaResult.No)
				{
					return 1;
				}
			}
			text = "dma bus";
			result = this.compare_four_output_bitmask(this.cfg_files[0].dmabus_position_0_out, this.cfg_files[1].dmabus_position_1_out, this.cfg_files[2].dmabus_position_2_out, this.cfg_files[3].dmabus_position_3_out, this.cfg_files[0].dmabus_position_0_in, this.cfg_files[1].dmabus_position_1_in, this.cfg_files[2].dmabus_position_2_in, this.cfg_files[3].dmabus_position_3_in, ref text);
			if (result != 0 && result != 2)
			{
				error = text;
				return 1;
			}
			if (result == 2)
			{
				JalvaVia jalvaVia2 = new JalvaVia(this.translation.GetTranslatedText(this.htDevice, this.htLang, "config_change_title"), this.translation.GetTranslatedText(this.htDevice, this.htLang, "config_change_title") + ": \n" + text, JalvaViaImage.Question, JalvaViaButton.YesNo, this.translation.currentLanguage);
				jalvaVia2.ShowDialog();
				if (jalvaVia2.DialogResult == JalvaViaResult.No)
				{
					return 1;
				}
			}
			// Groups slots that hold the same configuration (compared with ==) so each group is
			// checked once against the position mask for its group size. The list marks slots
			// already placed in a group so they are skipped later.
			List<int> list = new List<int>();
			string text2 = "";
			for (int k = 0; k < 4; k++)
			{
				if (!list.Contains(k))
				{
					List<int> list2 = new List<int>();
					list2.Add(k);
					for (int l = k + 1; l < 4; l++)
					{
						if (this.cfg_files[l] == this.cfg_files[k])
						{
							list2.Add(l);
							list.Add(l);
						}
					}
					list.Add(k);
					if (!this.are_module_position_correct(this.cfg_files[k], list2, ref text2))
					{
						error = text2;
						return 1;
					}
				}
			}
			// For each of the 8 ports in a slot, an input bit requires direction bit 0 in the
			// EEPROM and an output bit requires direction bit 1. The check runs only on a master
			// of version 2 or higher.
			if (this.master_version_high >= 2)
			{
				for (int m = 0; m < 4; m++)
				{
					for (int n = 0; n < 8; n++)
					{
						if (Util.get_bit_status(this.cfg_files[m].bitmask_in, n) == 1 && Util.get_bit_status(this.board_eeprom.fm_ports[m].ports[n].dir, 0) == 0)
						{
							error = "FM" + (m + 1) + " :" + this.translation.GetTranslatedText(this.htDevice, this.htLang, "input_output_not_valid");
							return 1;
						}
						if (Util.get_bit_status(this.cfg_files[m].bitmask_out, n) == 1 && Util.get_bit_status(this.board_eeprom.fm_ports[m].ports[n].dir, 1) == 0)
						{
							error = "FM" + (m + 1) + " :" + this.translation.GetTranslatedText(this.htDevice, this.htLang, "input_output_not_valid");
							return 1;
						}
					}
				}
			}
			return num;
		}

		/// <summary>
		/// Picks module_position_1 to _4 by how many slots share this configuration, then requires
		/// the bit for each of those slot indexes to be set. If slots 0 and 2 share it, bits 0 and
		/// 2 of module_position_2 must both be 1. A list of any other size passes unchecked.
		/// </summary>
		public bool are_module_position_correct(CFG_file cfg, List<int> same, ref string error)
		{
			if (same.Count == 1)
			{
				if ((cfg.module_position_1 >> same[0] & 1) != 1)
				{
					error = "FM" + same[0] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_1;
					return false;
				}
			}
			else if (same.Count == 2)
			{
				if ((cfg.module_position_2 >> same[0] & 1) != 1)
				{
					error = "FM" + same[0] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_2;
					return false;
				}
				if ((cfg.module_position_2 >> same[1] & 1) != 1)
				{
					error = "FM" + same[1] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_2;
					return false;
				}
			}
			else if (same.Count == 3)
			{
				if ((cfg.module_position_3 >> same[0] & 1) != 1)
				{
					error = "FM" + same[0] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_3;
					return false;
				}
				if ((cfg.module_position_3 >> same[1] & 1) != 1)
				{
					error = "FM" + same[1] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_3;
					return false;
				}
				if ((cfg.module_position_3 >> same[2] & 1) != 1)
				{
					error = "FM" + same[2] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_3;
					return false;
				}
			}
			else if (same.Count == 4)
			{
				if ((cfg.module_position_4 >> same[0] & 1) != 1)
				{
					error = "FM" + same[0] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_4;
					return false;
				}
				if ((cfg.module_position_4 >> same[1] & 1) != 1)
				{
					error = "FM" + same[1] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_4;
					return false;
				}
				if ((cfg.module_position_4 >> same[2] & 1) != 1)
				{
					error = "FM" + same[2] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_4;
					return false;
				}
				if ((cfg.module_position_4 >> same[3] & 1) != 1)
				{
					error = "FM" + same[3] + " " + this.translation.GetTranslatedText(this.htDevice, this.htLang, "positioning_error") + " : " + cfg.module_position_4;
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Puts the file at index i into a slot when picture i equals that slot's stem plus ".ico".
		/// Later matches overwrite earlier ones. available_pictures must have at least as many
		/// entries as available_files.
		/// </summary>
		public void set_cfg_files()
		{
			bool[] array = new bool[4];
			for (int i = 0; i < this.available_files.Count; i++)
			{
				if (this.available_pictures[i] == this.fm_func_file[0] + ".ico")
				{
					this.cfg_files[0] = this.available_files[i];
					array[0] = true;
				}
				if (this.available_pictures[i] == this.fm_func_file[1] + ".ico")
				{
					this.cfg_files[1] = this.available_files[i];
					array[1] = true;
				}
				if (this.available_pictures[i] == this.fm_func_file[2] + ".ico")
				{
					this.cfg_files[2] = this.available_files[i];
					array[2] = true;
				}
				if (this.available_pictures[i] == this.fm_func_file[3] + ".ico")
				{
					this.cfg_files[3] = this.available_files[i];
					array[3] = true;
				}
			}
			// Any slot left unmatched gets the shared null_cfg placeholder.
			for (int j = 0; j < array.Length; j++)
			{
				if (!array[j])
				{
					this.cfg_files[j] = this.null_cfg;
				}
			}
		}

		/// <summary>
		/// Does not touch cfg_files, the fm_func arrays or is_ok. Only the scanned lists and the
		/// initialized flag are reset.
		/// </summary>
		public void clear_saved()
		{
			this.is_initialized = false;
			this.available_pictures.Clear();
			this.available_files.Clear();
			for (int i = 0; i < 4; i++)
			{
				this.extended_functionalities[i].Clear();
			}
		}

		/// <summary>
		/// True only when all four entries of is_ok are set.
		/// </summary>
		public bool can_update()
		{
			for (int i = 0; i < this.is_ok.Length; i++)
			{
				if (!this.is_ok[i])
				{
					return false;
				}
			}
			return true;
		}

		public bool has_picture(string func)
		{
			for (int i = 0; i < this.available_pictures.Count; i++)
			{
				if (this.available_pictures[i] == func + ".ico")
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A file still exists only when fm_id and both revision bytes all match one entry in
		/// available_files.
		/// </summary>
		public bool still_exitst(string fm, byte rev_high, byte rev_low)
		{
			for (int i = 0; i < this.available_files.Count; i++)
			{
				CFG_file cFG_file = this.available_files[i];
				if (cFG_file.fm_id == fm && cFG_file.revision_high == rev_high && cFG_file.revision_low == rev_low)
				{
					return true;
				}
			}
			return false;
		}

		public void add_file(string fm_id, byte revision_high, byte revision_low, string description)
		{
			CFG_file item = new CFG_file(fm_id, revision_low, revision_high, description);
			this.available_files.Add(item);
		}

		/// <summary>
		/// For each pair of slots whose output masks overlap, checks every shared bit. If either
		/// slot also lists that bit as an input, it appends a warning line and records result 2,
		/// then keeps going. Otherwise it appends an error line and returns 1 at once, so error may
		/// hold earlier warnings too. With no overlap it returns 0 and error is empty.
		/// </summary>
		public int compare_four_output_bitmask(uint bitmaskOut0, uint bitmaskOut1, uint bitmaskOut2, uint bitmaskOut3, uint bitmaskIn0, uint bitmaskIn1, uint bitmaskIn2, uint bitmaskIn3, ref string error)
		{
			int result = 0;
			uint[] array = new uint[]
			{
				bitmaskOut0,
				bitmaskOut1,
				bitmaskOut2,
				bitmaskOut3
			};
			uint[] array2 = new uint[]
			{
				bitmaskIn0,
				bitmaskIn1,
				bitmaskIn2,
				bitmaskIn3
			};
			error = string.Empty;
			for (int i = 0; i < 4; i++)
			{
				for (int j = i + 1; j < 4; j++)
				{
					if ((array[i] & array[j]) != 0u)
					{
						uint num = array[i];
						uint num2 = array[j];
						for (int k = 0; k < 32; k++)
						{
							// num and num2 shift right together, so their low bits stand for bit k
							// of the original masks. With out0=0b0101, out1=0b0100 and in0=0b0100,
							// bit 2 is shared and is an input, so the pair gives a warning.
							if ((num & 1u & (num2 & 1u)) == 1u)
							{
								if (this.getBit(array2[i], k) || this.getBit(array2[j], k))
								{
									error = string.Concat(new object[]
									{
										error,
										" - FM",
										i,
										" ",
										this.translation.GetTranslatedText(this.htDevice, this.htLang, "and"),
										" FM",
										j,
										" ",
										this.translation.GetTranslatedText(this.htDevice, this.htLang, "bus_warning_shared"),
										"\n"
									});
									result = 2;
								}
								else
								{
									error = string.Concat(new object[]
									{
										error,
										" - FM",
										i,
										" ",
										this.translation.GetTranslatedText(this.htDevice, this.htLang, "and"),
										" FM",
										j,
										" ",
										this.translation.GetTranslatedText(this.htDevice, this.htLang, "bus_error_shared"),
										"\n"
									});
									return 1;
								}
							}
							num = (num >> 1);
							num2 = (num2 >> 1);
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the lowest bit index set in both masks, or -1 when they share none. Masks 0b1010
		/// and 0b0110 give 1.
		/// </summary>
		public int discover_shared_byte(uint bitmask0, uint bitmask1)
		{
			for (int i = 0; i < 32; i++)
			{
				if ((bitmask0 & 1u) == 1u && (bitmask1 & 1u) == 1u)
				{
					return i;
				}
				bitmask0 >>= 1;
				bitmask1 >>= 1;
			}
			return -1;
		}

		public bool getBit(uint value, int bitIndex)
		{
			value >>= bitIndex;
			return (value & 1u) == 1u;
		}
	}
}
