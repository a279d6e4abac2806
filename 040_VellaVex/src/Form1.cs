/*
 * Lets a user pick one FM file for each of the four slaves of an APCIe-1711 board and program
 * them. The constructor builds one row per slave, opens the board, fills the Model with the master
 * version, the EEPROM data and the sorted list of FM files, then reads the current slave
 * functions. Each "..." button opens a FunctionSelectionForm over the Model's file list and
 * records the choice for its slave. The program button asks the Model to validate the choices,
 * writes all four files to the board, then reads the slaves back.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using APCIE1711_Assembly;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// Set1711: shows the function of the APCIe-1711's 4 slaves, lets one FM file be chosen per slave
    /// from Function/FM_SET1711, checks the choice with the Model and programs the slaves.
    /// </summary>
    public class Form1 : Form
    {
        private Hashtable device;
        private Hashtable lang;
        private Translation translation;
        private Model model;
        private PCIe1711 pcie1711;
        private short boardIndex;
        /// <summary>
        /// Sorted like model.available_files, so one selection index points at the same file in
        /// both.
        /// </summary>
        private string[] fmFiles;
        /// <summary>
        /// One file path per slave, indexed 0 to 3 like the other arrays.
        /// </summary>
        private string[] chosenFiles = new string[4];
        private Label[] currentLabels = new Label[4];
        private TextBox[] chosenTextBoxes = new TextBox[4];
        private Button[] chooseButtons = new Button[4];
        private Button programButton = new Button();

        public Form1(Hashtable device)
        {
            this.device = device;
            translation = new Translation();
            lang = translation.LoadLanguages(device);
            Text = translation.GetTranslatedText(device, lang, "title");
            for (int i = 0; i < 4; i++)
            {
                // A copy taken in each pass, because a for variable is shared by all passes;
                // capturing i would give every button the final value 4.
                int slave = i;
                // Rows are 35 pixels apart: slave 0 sits at y 20 and slave 3 at y 125.
                Label slaveLabel = new Label { Location = new Point(20, 20 + 35 * i), Size = new Size(60, 20), Text = "FM" + (i + 1) };
                currentLabels[i] = new Label { Location = new Point(90, 20 + 35 * i), Size = new Size(120, 20) };
                chosenTextBoxes[i] = new TextBox { Location = new Point(220, 20 + 35 * i), Size = new Size(120, 20), ReadOnly = true };
                chooseButtons[i] = new Button { Location = new Point(350, 18 + 35 * i), Size = new Size(34, 23), Text = "..." };
                chooseButtons[i].Click += delegate { ChooseFunction(slave); };
                Controls.AddRange(new Control[] { slaveLabel, currentLabels[i], chosenTextBoxes[i], chooseButtons[i] });
            }
            programButton.Location = new Point(220, 170);
            programButton.Size = new Size(164, 30);
            programButton.Text = translation.GetTranslatedText(device, lang, "program");
            // Stays disabled until a choice makes model.can_update true.
            programButton.Enabled = false;
            programButton.Click += programButton_Click;
            Controls.Add(programButton);
            ClientSize = new Size(410, 220);

            // With no board_index entry, board 0 is opened.
            boardIndex = device["board_index"] != null ? Convert.ToInt16(device["board_index"]) : (short)0;
            pcie1711 = new PCIe1711();
            // A negative result shows the error and sets Abort for the caller. The return comes
            // before the Model exists, so the file list and slave readout are never built.
            if (pcie1711.OpenBoardViaIndex(boardIndex) < 0)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "errorOpenBoard"), JalvaViaImage.Error).ShowDialog();
                DialogResult = DialogResult.Abort;
                return;
            }
            model = new Model(device, lang, translation);
            uint masterVersion = 0;
            // The raw master version is converted before the Model stores it.
            pcie1711.GetMasterVersion(boardIndex, ref masterVersion);
            model.set_master_version(Util.convert_master_version(masterVersion));
            model.board_eeprom = new Eeprom(pcie1711, boardIndex);
            model.quartz_frequency = model.board_eeprom.quartz_frequency;

            // The FM files offered, with the icons the selection list shows extracted from them.
            string basePath = Path.Combine((string)device["current directory"], "Function");
            fmFiles = (string[])Util.get_available_functionalities(Path.Combine(basePath, Util.get_fm_subdirectory())).ToArray(typeof(string));
            // Sorting before the loop keeps model.available_files in the same order as fmFiles.
            Array.Sort(fmFiles);
            foreach (string file in fmFiles)
            {
                CFG_file cfg = Util.get_cfg_file(file);
                // The icon name is made from the ID and both revisions: an fm_id of ABC with
                // revisions 1 and 2 gives ABC1-2.
                string name = cfg.fm_id + cfg.revision_high + "-" + cfg.revision_low;
                Util.check_and_create_ico_if_required(file, basePath);
                cfg.IcoFile = Path.Combine(Util.get_fm_temp_path(), name + ".ico");
                model.available_files.Add(cfg);
                model.available_pictures.Add(name + ".ico");
            }
            ShowSlaves();
        }

        /// <summary>Reads the function of each slave from the board.</summary>
        private void ShowSlaves()
        {
            // For each slave, the function code read from the board becomes both a name and a file
            // for the Model.
            for (uint i = 0; i < 4; i++)
            {
                uint function = 0;
                pcie1711.GetFmFunction(boardIndex, i, ref function);
                model.fm_func[i] = Util.ConvertFmFunction(function);
                model.fm_func_file[i] = Util.convert_fm_function_file(function);
                currentLabels[i].Text = model.fm_func[i];
            }
            // Runs only after all four slaves are filled in.
            model.set_cfg_files();
        }

        private void ChooseFunction(int slave)
        {
            FunctionSelectionForm selection = new FunctionSelectionForm(device, lang, translation, model);
            selection.ShowDialog();
            // A cancelled dialog, or a selection of -1, leaves this slave's earlier choice as it
            // was.
            if (selection.DialogResult != DialogResult.OK || selection.SelectedFunction < 0)
            {
                return;
            }
            // The same index is used in model.available_files and fmFiles, which relies on their
            // shared sorted order.
            CFG_file cfg = model.available_files[selection.SelectedFunction];
            model.cfg_files[slave] = cfg;
            model.is_ok[slave] = true;
            chosenFiles[slave] = fmFiles[selection.SelectedFunction];
            chosenTextBoxes[slave].Text = cfg.fm_id + " " + cfg.revision_high + "." + cfg.revision_low;
            programButton.Enabled = model.can_update();
        }

        private void programButton_Click(object sender, EventArgs e)
        {
            string error = string.Empty;
            // The Model checks the four choices before anything is written, and on failure it
            // fills in the error text.
            if (model.are_slaves_correct(ref error) != 0)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), error, JalvaViaImage.Error).ShowDialog();
                return;
            }
            // All four paths go to the board in one call; any nonzero result counts as a failure.
            if (pcie1711.UpdateSlavesFromFiles(boardIndex, chosenFiles[0], chosenFiles[1], chosenFiles[2], chosenFiles[3]) != 0)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "error_update_slave"), JalvaViaImage.Error).ShowDialog();
                return;
            }
            new JalvaVia(translation.GetTranslatedText(device, lang, "title"), translation.GetTranslatedText(device, lang, "slave_update_ok"), JalvaViaImage.Information).ShowDialog();
            // Reads the slaves again, so the labels show what the board now reports.
            ShowSlaves();
        }
    }
}
