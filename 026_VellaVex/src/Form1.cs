/*
 * Backs an editor window that builds and reads a binary .fm container. The container holds a fixed
 * header (IDs, revisions, a timestamp, a 256-char description and hardware settings), then a
 * history text and the raw bytes of a chosen icon file and RBF file. Every text box is checked on
 * each TextChanged through a parse check and checkAndChangeTextBox, which paints failing boxes red
 * and keeps errorList's count equal to the number of red boxes; Form1_Load seeds that count by
 * forcing every empty box to fail. create_file_Click refuses to write while the count is non-zero,
 * then writes the fields in a fixed order that load_file_Click reads back in the same order.
 * Choosing Master in the ID combo fills the FM-only fields with "0" and locks them, so they pass
 * validation.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using libCommonFunctions;

namespace VellaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Resolves every user-visible string. Each lookup passes device and lang back in as
        /// GetTranslatedText(device, lang, key).
        /// </summary>
        Translation translation;
        Logger logger;
        /// <summary>
        /// Language table returned by LoadLanguages for the device table given to the constructor.
        /// It is handed back into each translation lookup.
        /// </summary>
        Hashtable lang;
        /// <summary>
        /// The device table passed to the constructor, kept so each translation lookup can receive
        /// it alongside lang.
        /// </summary>
        Hashtable device;
        /// <summary>
        /// Values 0, 1 and 2 bound to the DMA channel combo. Each value equals its own index, so
        /// create_file_Click writes items[SelectedIndex] and load_file_Click can put the byte it
        /// reads straight back into SelectedIndex.
        /// </summary>
        List<int> items = new List<int>();
        /// <summary>
        /// Bound to the interrupt combo. The selected index itself (0 for "No", 1 for "Yes") is the
        /// byte written to and read from the file.
        /// </summary>
        List<String> items_interrupt = new List<String>();
        /// <summary>
        /// Bound to the ID combo. Index 0 selects the "FM" header ID and the editable layout; index
        /// 1 selects the "MA" ID and the locked Master layout.
        /// </summary>
        List<String> type_id = new List<String>();

        /// <summary>
        /// Used only as a counter. A 1 is added when a box turns red and one entry is removed when
        /// a box turns back, so Count equals the number of boxes currently marked invalid.
        /// create_file_Click refuses to write while Count is not zero.
        /// </summary>
        List<int> errorList;

        /// <summary>
        /// A box's BackColor doubles as its invalid flag. checkAndChangeTextBox compares against
        /// this exact color so that the same box is never counted twice.
        /// </summary>
        Color errorColor = Color.Red;
        /// <summary>
        /// Restored when a red box becomes valid again. Boxes never marked red keep whatever color
        /// they already had.
        /// </summary>
        Color normalColor = Color.White;

        /// <summary>
        /// Binds the three combo lists, loads the language for the given device table and
        /// translates the labels. errorList is created only at the end, so any handler that runs
        /// during this constructor must not reach checkAndChangeTextBox with a failing value while
        /// the list is still null.
        /// </summary>
        public Form1(Hashtable ht_device)
        {
       
            // Must come first: the lists below are bound to controls that InitializeComponent
            // creates.
            this.InitializeComponent();
            this.logger = Logger.Instance;
            this.items.Add(0);
            this.items.Add(1);
            this.items.Add(2);
            this.dma_channels_value.DataSource = this.items;
            this.items_interrupt.Add("No");
            this.items_interrupt.Add("Yes");
            this.interrupt_fm_value.DataSource = this.items_interrupt;
            this.type_id.Add("FM");
            this.type_id.Add("Master");
            // Binding the ID list can raise id_values_SelectedIndexChanged for index 0. That
            // handler writes "" into boxes that are still empty, so no TextChanged follows.
            this.id_values.DataSource = this.type_id;

            this.translation = new Translation();
            // Languages are loaded before initText, which reads every label text from this table.
            this.lang = this.translation.LoadLanguages(ht_device);
            this.device = ht_device;

            // Replaces the designer's English texts, including any fm_groupbox title the ID
            // handler set while the list was bound.
            this.initText();

            // From here on, validation handlers can record errors; Form1_Load relies on this list
            // existing.
            this.errorList = new List<int>();

        }

        /// <summary>
        /// Sets each label, group title and button text from translation keys. Composite labels
        /// join keys with fixed parts. For example, "flex_bus" + " 0 " + "input" gives "Flex Bus 0
        /// Input" when those keys translate to "Flex Bus" and "Input".
        /// </summary>
        private void initText()
        {
            this.id_title_label.Text = this.translation.GetTranslatedText(this.device, this.lang, "id");
            this.revision_high_title_label.Text = this.translation.GetTranslatedText(this.device, this.lang, "revision_high");
            this.revision_low_title_label.Text = this.translation.GetTranslatedText(this.device, this.lang, "revision_low");
            this.label1.Text = this.translation.GetTranslatedText(this.device, this.lang, "id");
            this.label3.Text = this.translation.GetTranslatedText(this.device, this.lang, "revision_high");
            this.label2.Text = this.translation.GetTranslatedText(this.device, this.lang, "revision_low");
            this.label4.Text = this.translation.GetTranslatedText(this.device, this.lang, "description");
            this.label5.Text = this.translation.GetTranslatedText(this.device, this.lang, "dma_channels");
            this.label6.Text = this.translation.GetTranslatedText(this.device, this.lang, "use_interrupt");
            // The four module position labels share one key and differ only by the appended number
            // 1 to 4.
            this.label7.Text = this.translation.GetTranslatedText(this.device, this.lang, "module_position") + " 1";
            this.label8.Text = this.translation.GetTranslatedText(this.device, this.lang, "module_position") + " 2";
            this.label9.Text = this.translation.GetTranslatedText(this.device, this.lang, "module_position") + " 3";
            this.label10.Text = this.translation.GetTranslatedText(this.device, this.lang, "module_position") + " 4";
            this.label11.Text = this.translation.GetTranslatedText(this.device, this.lang, "quartz_min");
            this.label12.Text = this.translation.GetTranslatedText(this.device, this.lang, "quartz_max");
            // The title of fm_groupbox set here is replaced by a fixed English title whenever the
            // ID combo selection changes.
            this.header_box.Text = this.translation.GetTranslatedText(this.device, this.lang, "header");
            this.fm_groupbox.Text = this.translation.GetTranslatedText(this.device, this.lang, "fm_info");
            this.label35.Text = this.translation.GetTranslatedText(this.device, this.lang, "required_master_version");
            // Bitmask labels combine the shared "bitmask" key with the "input" or "output" key.
            this.label13.Text = this.translation.GetTranslatedText(this.device, this.lang, "bitmask") + " " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label14.Text = this.translation.GetTranslatedText(this.device, this.lang, "bitmask") + " " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            // Letters A and B label the module_bus_0 and module_bus_1 boxes respectively.
            this.label16.Text = this.translation.GetTranslatedText(this.device, this.lang, "module_bus") + " A " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label18.Text = this.translation.GetTranslatedText(this.device, this.lang, "module_bus") + " B " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label15.Text = this.translation.GetTranslatedText(this.device, this.lang, "module_bus") + " A " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            this.label17.Text = this.translation.GetTranslatedText(this.device, this.lang, "module_bus") + " B " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            this.label20.Text = this.translation.GetTranslatedText(this.device, this.lang, "flex_bus") + " 0 " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label22.Text = this.translation.GetTranslatedText(this.device, this.lang, "flex_bus") + " 1 " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label24.Text = this.translation.GetTranslatedText(this.device, this.lang, "flex_bus") + " 2 " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label26.Text = this.translation.GetTranslatedText(this.device, this.lang, "flex_bus") + " 3 " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label19.Text = this.translation.GetTranslatedText(this.device, this.lang, "flex_bus") + " 0 " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            this.label21.Text = this.translation.GetTranslatedText(this.device, this.lang, "flex_bus") + " 1 " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            this.label23.Text = this.translation.GetTranslatedText(this.device, this.lang, "flex_bus") + " 2 " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            this.label25.Text = this.translation.GetTranslatedText(this.device, this.lang, "flex_bus") + " 3 " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            // DMA bus labels follow the flex bus pattern: bus number 0 to 3 between the "dma_bus"
            // key and the direction key.
            this.label28.Text = this.translation.GetTranslatedText(this.device, this.lang, "dma_bus") + " 0 " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label30.Text = this.translation.GetTranslatedText(this.device, this.lang, "dma_bus") + " 1 " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label32.Text = this.translation.GetTranslatedText(this.device, this.lang, "dma_bus") + " 2 " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label34.Text = this.translation.GetTranslatedText(this.device, this.lang, "dma_bus") + " 3 " + this.translation.GetTranslatedText(this.device, this.lang, "input");
            this.label27.Text = this.translation.GetTranslatedText(this.device, this.lang, "dma_bus") + " 0 " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            this.label29.Text = this.translation.GetTranslatedText(this.device, this.lang, "dma_bus") + " 1 " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            this.label31.Text = this.translation.GetTranslatedText(this.device, this.lang, "dma_bus") + " 2 " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            this.label33.Text = this.translation.GetTranslatedText(this.device, this.lang, "dma_bus") + " 3 " + this.translation.GetTranslatedText(this.device, this.lang, "output");
            this.groupBox1.Text = this.translation.GetTranslatedText(this.device, this.lang, "icon");
            this.groupBox2.Text = this.translation.GetTranslatedText(this.device, this.lang, "rbf");
            this.history_groupbox.Text = this.translation.GetTranslatedText(this.device, this.lang, "history");
            this.create_file.Text = this.translation.GetTranslatedText(this.device, this.lang, "create");
            this.load_file.Text = this.translation.GetTranslatedText(this.device, this.lang, "load");

        }

        /// <summary>
        /// Runs when the icon path box is clicked. It lets the user pick an existing file and puts
        /// its full path in the box, which raises TextChanged and its non-empty check. Cancelling
        /// leaves the previous path. The path is used again only when the file is created, to size
        /// the icon and copy it.
        /// </summary>
        private void icone_change(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.CheckFileExists = true;
            // The first filter shows .ico files; the second lets any file be chosen.
            openFileDialog.Filter = "Ico Files (*.ico)|*.ICO|All files (*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.icone_text_box.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Same as the icon picker, but for the RBF path. Those bytes are appended after the icon
        /// in the output.
        /// </summary>
        private void rbf_change(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.CheckFileExists = true;
            openFileDialog.Filter = "RBF Files (*.rbf)|*.RBF|All files (*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.rbf_text_box.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Writes the form into a new file. It first checks the error count and shows the save
        /// dialog, then checks required fields, converts each box to its binary type and writes the
        /// fixed header. The history chars and the full icon and RBF files follow. The order of
        /// Write calls is the file layout, and load_file_Click reads it in that same order. Any
        /// change to the order, a field's type or the 256-char description must be made in both
        /// methods and in the 368 constant.
        /// </summary>
        private void create_file_Click(object sender, EventArgs e)
        {

            ///TEST ON THE INTEGRITY OF THE CONTENT AND INVALIDATE TEXTBOX
            if (this.errorList.Count != 0)
            {
                // Any red box stops the command before the save dialog opens. The count comes only
                // from checkAndChangeTextBox, so it reflects values that went through TextChanged.
                Form ab = (Form)new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "error"), this.translation.GetTranslatedText(this.device, this.lang, "ErrorInvalidParameter"), JalvaViaImage.Error);
                ab.ShowDialog();

                return;
            }


            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "FM Files (*.fm)|*.FM|All files (*.*)|*.*";
           

            // Cancelling the dialog writes nothing and leaves the form unchanged.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
               
                //Test if the required fields are filled in

                if(this.revision_high_value.Text == "" ||
                    this.revision_low_value.Text == "" ||
                    this.revision_fm_high_value.Text == "" ||
                    this.revision_fm_low_value.Text == "" ||
                    this.fm_position_1.Text == "" ||
                    this.fm_position_2.Text == "" ||
                    this.fm_position_3.Text == "" ||
                    this.fm_position_4.Text == "" ||
                    this.fm_freq_min.Text == "" ||
                    this.fm_freq_max.Text == "" ||
                    this.bitmask_in_value.Text == "" ||
                    this.bitmask_out_value.Text == "" ||
                    this.module_bus_0_in.Text == "" ||
                    this.module_bus_0_out.Text == "" ||
                    this.module_bus_1_input.Text == "" ||
                    this.module_bus_1_output.Text == "" ||
                    this.flex_bus_0_input.Text == "" ||
                    this.flex_bus_0_output.Text == "" ||
                    this.flex_bus_1_input.Text == "" ||
                    this.flex_bus_1_output.Text == "" ||
                    this.flex_bus_2_input.Text == "" ||
                    this.flex_bus_2_output.Text == "" ||
                    this.flex_bus_3_input.Text == "" ||
                    this.flex_bus_3_output.Text == "" ||
                    this.dma_bus_0_input.Text == "" ||
                    this.dma_bus_0_output.Text == "" ||
                    this.dma_bus_1_input.Text == "" ||
                    this.dma_bus_1_output.Text == "" ||
                    this.dma_bus_2_input.Text == "" ||
                    this.dma_bus_2_output.Text == "" ||
                    this.dma_bus_3_input.Text == "" ||
                    this.dma_bus_3_output.Text == "" ||
                    this.icone_text_box.Text == "" ||
                    this.rbf_text_box.Text == "" ||
                    this.master_version_value.Text == "")
                {
                    // Required: every numeric box, the icon and RBF paths, and the master version.
                    // The description and history may stay empty, and fm_id_value is covered by
                    // the error count rather than this list.
                    Form ab = (Form)new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "error"), "Error some required fields are empty !", JalvaViaImage.Error);
                    ab.ShowDialog();

                    return;
                }
                
                // Two-char file ID: "FM" for index 0, "MA" otherwise. load_file_Click maps "FM"
                // back to index 0 and any other pair to Master.
                char[] headerID = new Char[2];
                if (this.id_values.SelectedIndex == 0)
                {
                    headerID[0] = 'F';
                    headerID[1] = 'M';
                }
                else
                {
                    headerID[0] = 'M';
                    headerID[1] = 'A';
                }

                byte headerRevisionHigh = 0;
                byte headerRevisionLow = 0;
                // Each conversion matches its box's validator: checkByte for ToByte,
                // checkSignedByte for ToSByte, checkULong for ToUInt32 and checkUShort for
                // ToUInt16. A zero error count with non-empty boxes therefore means these parses
                // succeed.
                headerRevisionHigh = Convert.ToByte(this.revision_high_value.Text);
                headerRevisionLow = Convert.ToByte(this.revision_low_value.Text);

                byte headerFMRevisionHigh = 0;
                byte headerFMRevisionLow = 0;
                headerFMRevisionHigh = Convert.ToByte(this.revision_fm_high_value.Text);
                headerFMRevisionLow = Convert.ToByte(this.revision_fm_low_value.Text);

                SByte headerPosition1 = 0;
                SByte headerPosition2 = 0;
                SByte headerPosition3 = 0;
                SByte headerPosition4 = 0;
                // Module positions are signed bytes, -128 to 127.
                headerPosition1 = Convert.ToSByte(this.fm_position_1.Text);
                headerPosition2 = Convert.ToSByte(this.fm_position_2.Text);
                headerPosition3 = Convert.ToSByte(this.fm_position_3.Text);
                headerPosition4 = Convert.ToSByte(this.fm_position_4.Text);

                uint freqMinimium = 0;
                uint freqMaximum = 0;
                // Frequencies, like every checkULong field, are 32-bit unsigned: 0 to 4294967295.
                freqMinimium = Convert.ToUInt32(this.fm_freq_min.Text);
                freqMaximum = Convert.ToUInt32(this.fm_freq_max.Text);

                byte bitmaskIn = 0;
                byte bitmaskOut = 0;
                bitmaskIn = Convert.ToByte(this.bitmask_in_value.Text);
                bitmaskOut = Convert.ToByte(this.bitmask_out_value.Text);

                UInt16 moduleBusInA = 0;
                UInt16 moduleBusOutA = 0;
                UInt16 moduleBusInB = 0;
                UInt16 moduleBusOutB = 0;
                // Assignment order here differs from file order. Only the Write calls below fix
                // the layout: A in, A out, B in, B out.
                moduleBusInA = Convert.ToUInt16(this.module_bus_0_in.Text);
                moduleBusInB = Convert.ToUInt16(this.module_bus_1_input.Text);
                moduleBusOutA = Convert.ToUInt16(this.module_bus_0_out.Text);
                moduleBusOutB = Convert.ToUInt16(this.module_bus_1_output.Text);

                uint flexBus0In = 0;
                uint flexBus0Out = 0;
                uint flexBus1In = 0;
                uint flexBus1Out = 0;
                uint flexBus2In = 0;
                uint flexBus2Out = 0;
                uint flexBus3In = 0;
                uint flexBus3Out = 0;
                flexBus0In = Convert.ToUInt32(this.flex_bus_0_input.Text);
                flexBus1In = Convert.ToUInt32(this.flex_bus_1_input.Text);
                flexBus2In = Convert.ToUInt32(this.flex_bus_2_input.Text);
                flexBus3In = Convert.ToUInt32(this.flex_bus_3_input.Text);
                flexBus0Out = Convert.ToUInt32(this.flex_bus_0_output.Text);
                flexBus1Out = Convert.ToUInt32(this.flex_bus_1_output.Text);
                flexBus2Out = Convert.ToUInt32(this.flex_bus_2_output.Text);
                flexBus3Out = Convert.ToUInt32(this.flex_bus_3_output.Text);

                uint dmaBus0In = 0;
                uint dmaBus0Out = 0;
                uint dmaBus1In = 0;
                uint dmaBus1Out = 0;
                uint dmaBus2In = 0;
                uint dmaBus2Out = 0;
                uint dmaBus3In = 0;
                uint dmaBus3Out = 0;
                dmaBus0In = Convert.ToUInt32(this.dma_bus_0_input.Text);
                dmaBus1In = Convert.ToUInt32(this.dma_bus_1_input.Text);
                dmaBus2In = Convert.ToUInt32(this.dma_bus_2_input.Text);
                dmaBus3In = Convert.ToUInt32(this.dma_bus_3_input.Text);
                dmaBus0Out = Convert.ToUInt32(this.dma_bus_0_output.Text);
                dmaBus1Out = Convert.ToUInt32(this.dma_bus_1_output.Text);
                dmaBus2Out = Convert.ToUInt32(this.dma_bus_2_output.Text);
                dmaBus3Out = Convert.ToUInt32(this.dma_bus_3_output.Text);

                uint iconSize = 0;
                uint rbfSize = 0;
                // Sizes are taken now and written into the header before the same files are copied
                // in full below. A file that changes in between would no longer match its recorded
                // size.
                FileInfo file1 = new FileInfo(this.icone_text_box.Text);
                iconSize = (uint)file1.Length;
                FileInfo file2 = new FileInfo(this.rbf_text_box.Text);
                rbfSize = (uint)file2.Length;

                uint historyLength = 0;
                // Counts UTF-16 chars of the history. The writer's default UTF-8 encoding emits
                // one byte per char only for ASCII text, so the count equals the bytes written
                // only in that case.
                historyLength = (uint)this.history_text_box.Text.Length;

                uint masterVersion = 0;
                masterVersion = Convert.ToUInt32(this.master_version_value.Text);

                uint sizeFileHeader = 0;
                // 368 is the byte length of the fixed fields from the ID through the master
                // version when each char takes one byte: 8 + 4 + 8 + 256 + 2 + 4 + 8 + 2 + 8 + 32
                // + 32 + 4. For a 10-char history, a 1300-byte RBF and a 766-byte icon, the value
                // is 368 + 10 + 1300 + 766 = 2444.
                sizeFileHeader = 368 + historyLength + rbfSize + iconSize;

                // FileMode.Create replaces an existing file with the same name.
                FileStream stream = new FileStream(saveDialog.FileName, FileMode.Create);
                BinaryWriter writer = new BinaryWriter(stream);

                // Layout begins with 2 ID chars, revision high and revision low (one byte each),
                // then the 4-byte size. BinaryWriter writes integers little-endian.
                writer.Write(headerID);
                writer.Write(headerRevisionHigh);
                writer.Write(headerRevisionLow);
                writer.Write(sizeFileHeader);

                char[] fmId = new char[2];
                // fm_id_value must hold at least one char; its non-empty validator together with
                // the error count ensures this. A one-char ID is padded with '\0', so "7" is
                // written as '7','\0'. MaxLength 2 keeps the third char out.
                fmId[0] = this.fm_id_value.Text[0];
                fmId[1] = this.fm_id_value.Text.Length > 1 ? this.fm_id_value.Text[1] : '\0';

                writer.Write(fmId);

                writer.Write(headerFMRevisionHigh);
                writer.Write(headerFMRevisionLow);

                //timestamp
                long timeStamp = DataTimeToUnixTimeStamp(DateTime.Now);
                // An eight-byte signed count of seconds. load_file_Click reads it back only to
                // print it.
                writer.Write(timeStamp);

                //description
                char[] descr = new char[256];
                // Fixed 256-char field. The array starts as all '\0' and the text is copied over
                // its start, so "abc" is written as 'a','b','c' followed by 253 '\0' chars. The
                // loop relies on the text being at most 256 chars, the box's MaxLength.
                char[] desc = this.description_value.Text.ToCharArray();
                for (int ci = 0; ci < desc.Length; ci++)
                {
                    descr[ci] = desc[ci];
                }
                writer.Write(descr);

                // items holds 0, 1, 2, so the byte written equals the selected index.
                byte dma_channels = (byte)this.items[this.dma_channels_value.SelectedIndex];
                writer.Write(dma_channels);

                // 0 means "No" and 1 means "Yes", following the order of items_interrupt.
                byte use_interruption = (byte)this.interrupt_fm_value.SelectedIndex;
                writer.Write(use_interruption);

                //Module positions
                writer.Write(headerPosition1);
                // Positions 1 to 4 follow in order, one signed byte each.
                writer.Write(headerPosition2);
                writer.Write(headerPosition3);
                writer.Write(headerPosition4);

                // Minimum frequency comes before maximum; each takes 4 bytes.
                writer.Write(freqMinimium);
                writer.Write(freqMaximum);

                writer.Write(bitmaskIn);
                writer.Write(bitmaskOut);

                // Module bus fields are 2 bytes each, in the order A in, A out, B in, B out.
                writer.Write(moduleBusInA);
                writer.Write(moduleBusOutA);
                writer.Write(moduleBusInB);
                writer.Write(moduleBusOutB);

                // Each flex bus writes its input and then its output, buses 0 to 3, 4 bytes each.
                // The DMA buses below follow the same pattern.
                writer.Write(flexBus0In);
                writer.Write(flexBus0Out);
                writer.Write(flexBus1In);
                writer.Write(flexBus1Out);
                writer.Write(flexBus2In);
                writer.Write(flexBus2Out);
                writer.Write(flexBus3In);
                writer.Write(flexBus3Out);

                writer.Write(dmaBus0In);
                writer.Write(dmaBus0Out);
                writer.Write(dmaBus1In);
                writer.Write(dmaBus1Out);
                writer.Write(dmaBus2In);
                writer.Write(dmaBus2Out);
                writer.Write(dmaBus3In);
                writer.Write(dmaBus3Out);

                // The master version is the last fixed field counted in the 368.
                writer.Write(masterVersion);

                // Three lengths come before the data they describe: history chars, icon bytes, RBF
                // bytes. The data follows in that same order.
                writer.Write(historyLength);
                writer.Write(iconSize);
                writer.Write(rbfSize);

                char[] history = new Char[this.history_text_box.Text.Length];
                history = this.history_text_box.Text.ToCharArray();

                // Write(char[]) emits only the encoded chars, with no length prefix. The reader
                // relies on historyLength above to know where the history ends.
                writer.Write(history);

                //Copy icon
                FileStream iconToCopy = new FileStream(this.icone_text_box.Text, FileMode.Open, FileAccess.Read);
                // The icon bytes are copied in full directly after the history, matching the
                // position of iconSize before rbfSize.
                read_then_write(writer, iconToCopy);
                iconToCopy.Close();

                //Copy rbf
                FileStream rbfToCopy = new FileStream(this.rbf_text_box.Text, FileMode.Open, FileAccess.Read);
                // The RBF bytes end the file.
                read_then_write(writer, rbfToCopy);
                rbfToCopy.Close();
                
                // Closing the writer also closes the underlying stream, which flushes the file to
                // disk.
                writer.Close();
            }

        }

        /// <summary>
        /// Reads a file in the layout create_file_Click writes and fills the form from it. Each
        /// Text assignment raises TextChanged, so validation recolors boxes and updates errorList
        /// as values arrive. Reading stops after the history text, before the icon and RBF bytes.
        /// </summary>
        private void load_file_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.CheckFileExists = true;
            openFileDialog.Filter = "FM Files (*.fm)|*.FM|All files (*.*)|*.*";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {

                FileStream stream = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read);
                BinaryReader reader = new BinaryReader(stream);

                // The ID is applied first. Setting SelectedIndex runs
                // id_values_SelectedIndexChanged, which resets the FM fields and enables or locks
                // them; doing this before filling them keeps the handler from overwriting loaded
                // values. For a Master file the boxes stay disabled but still receive the file's
                // values.
                char[] headerID = reader.ReadChars(2);
                // Only "FM" selects index 0; "MA" or any other pair selects Master.
                if ( headerID[0] == 'F'  && headerID[1] == 'M')
                {
                    this.id_values.SelectedIndex = 0;
                }
                else
                {
                    this.id_values.SelectedIndex = 1;
                }


                byte revisionHigh = reader.ReadByte();
                this.revision_high_value.Text = revisionHigh.ToString();

                byte revisionLow = reader.ReadByte();
                this.revision_low_value.Text = revisionLow.ToString();

                // Skips the 4-byte total size. It is not compared with the file's length.
                reader.ReadUInt32();

                char[] fmId = reader.ReadChars(2);
                // A one-char ID written with '\0' padding comes back as a two-char string ending
                // in '\0'.
                this.fm_id_value.Text = new string(fmId);

                byte fmRevisionHigh = reader.ReadByte();
                this.revision_fm_high_value.Text = fmRevisionHigh.ToString();

                byte fmRevisionLow = reader.ReadByte();
                this.revision_fm_low_value.Text = fmRevisionLow.ToString();

                //timestamp
                Int64 timestamp = reader.ReadInt64();
                // The timestamp is not shown in the form, only printed to the console.
                System.Console.WriteLine("Timestamp : " + timestamp);

                //description
                char[] description = reader.ReadChars(256);
                // All 256 chars, including the '\0' padding, go into the box.
                this.description_value.Text = new string(description);
                
                byte dma_channels = reader.ReadByte();
                // The byte becomes the combo index directly. This works because items holds 0 to 2
                // at indexes 0 to 2; a value above 2 is not a valid index for this three-item
                // list.
                this.dma_channels_value.SelectedIndex = dma_channels;

                byte use_interruption = reader.ReadByte();
                // 0 selects "No" and 1 selects "Yes", the same mapping used when writing.
                this.interrupt_fm_value.SelectedIndex = use_interruption;

                sbyte position_1 = 0;
                sbyte position_2 = 0;
                sbyte position_3 = 0;
                sbyte position_4 = 0;
                // Positions are read as signed bytes, so 0xFF shows as "-1" and passes
                // checkSignedByte.
                position_1 = reader.ReadSByte();
                this.fm_position_1.Text = position_1.ToString();
                position_2 = reader.ReadSByte();
                this.fm_position_2.Text = position_2.ToString();
                position_3 = reader.ReadSByte();
                this.fm_position_3.Text = position_3.ToString();
                position_4 = reader.ReadSByte();
                this.fm_position_4.Text = position_4.ToString();

                uint frequencie_min = 0;
                uint frequencie_max = 0;
                frequencie_min = reader.ReadUInt32();
                frequencie_max = reader.ReadUInt32();
                this.fm_freq_min.Text = frequencie_min.ToString();
                this.fm_freq_max.Text = frequencie_max.ToString();

                byte bitmaskIn = 0;
                byte bitmaskOut = 0;
                bitmaskIn = reader.ReadByte();
                this.bitmask_in_value.Text = bitmaskIn.ToString();
                bitmaskOut = reader.ReadByte();
                this.bitmask_out_value.Text = bitmaskOut.ToString();

                UInt16 moduleBusA_In = 0;
                UInt16 moduleBusA_out = 0;
                // Reads follow the write order A in, A out, B in, B out.
                moduleBusA_In = reader.ReadUInt16();
                this.module_bus_0_in.Text = moduleBusA_In.ToString();
                moduleBusA_out = reader.ReadUInt16();
                this.module_bus_0_out.Text = moduleBusA_out.ToString();

                UInt16 moduleBusB_In = 0;
                UInt16 moduleBusB_out = 0;
                moduleBusB_In = reader.ReadUInt16();
                this.module_bus_1_input.Text = moduleBusB_In.ToString();
                moduleBusB_out = reader.ReadUInt16();
                this.module_bus_1_output.Text = moduleBusB_out.ToString();

                uint flexBus0In = 0;
                uint flexBus0Out = 0;
                // Each flex bus and DMA bus is read as input then output, matching the interleaved
                // writes.
                flexBus0In = reader.ReadUInt32();
                this.flex_bus_0_input.Text = flexBus0In.ToString();
                flexBus0Out = reader.ReadUInt32();
                this.flex_bus_0_output.Text = flexBus0Out.ToString();

                uint flexBus1In = 0;
                uint flexBus1Out = 0;
                flexBus1In = reader.ReadUInt32();
                this.flex_bus_1_input.Text = flexBus1In.ToString();
                flexBus1Out = reader.ReadUInt32();
                this.flex_bus_1_output.Text = flexBus1Out.ToString();

                uint flexBus2In = 0;
                uint flexBus2Out = 0;
                flexBus2In = reader.ReadUInt32();
                this.flex_bus_2_input.Text = flexBus2In.ToString();
                flexBus2Out = reader.ReadUInt32();
                this.flex_bus_2_output.Text = flexBus2Out.ToString();

                uint flexBus3In = 0;
                uint flexBus3Out = 0;
                flexBus3In = reader.ReadUInt32();
                this.flex_bus_3_input.Text = flexBus3In.ToString();
                flexBus3Out = reader.ReadUInt32();
                this.flex_bus_3_output.Text = flexBus3Out.ToString();

                uint dmaBus0In = 0;
                uint dmaBus0Out = 0;
                dmaBus0In = reader.ReadUInt32();
                this.dma_bus_0_input.Text = dmaBus0In.ToString();
                dmaBus0Out = reader.ReadUInt32();
                this.dma_bus_0_output.Text = dmaBus0Out.ToString();

                uint dmaBus1In = 0;
                uint dmaBus1Out = 0;
                dmaBus1In = reader.ReadUInt32();
                this.dma_bus_1_input.Text = dmaBus1In.ToString();
                dmaBus1Out = reader.ReadUInt32();
                this.dma_bus_1_output.Text = dmaBus1Out.ToString();

                uint dmaBus2In = 0;
                uint dmaBus2Out = 0;
                dmaBus2In = reader.ReadUInt32();
                this.dma_bus_2_input.Text = dmaBus2In.ToString();
                dmaBus2Out = reader.ReadUInt32();
                this.dma_bus_2_output.Text = dmaBus2Out.ToString();

                uint dmaBus3In = 0;
                uint dmaBus3Out = 0;
                dmaBus3In = reader.ReadUInt32();
                this.dma_bus_3_input.Text = dmaBus3In.ToString();
                dmaBus3Out = reader.ReadUInt32();
                this.dma_bus_3_output.Text = dmaBus3Out.ToString();

                uint masterVersion = 0;
                masterVersion = reader.ReadUInt32();
                this.master_version_value.Text = masterVersion.ToString();

                uint historyLength = 0;

                // The three length fields come after the master version, in the order history,
                // icon, RBF.
                historyLength = reader.ReadUInt32();
                uint IconSize = reader.ReadUInt32();
                uint RbfSize = reader.ReadUInt32();

                // Reads historyLength decoded chars. This lines up with the written history when
                // it is ASCII, since the length was counted in chars.
                char[] history = reader.ReadChars((int)historyLength);
                this.history_text_box.Text = new string(history);


                // Closing the reader also closes the file stream.
                reader.Close();
            }
        }

        /// <summary>
        /// Returns seconds since 1970-01-01 00:00:00, truncated toward zero by the cast.
        /// Subtraction ignores DateTime.Kind, so a local DateTime.Now yields seconds measured on
        /// the local clock. Example: 1970-01-01 00:01:40.9 gives 100; dates before 1970 give
        /// negative values.
        /// </summary>
        public static Int64 DataTimeToUnixTimeStamp(DateTime date)
        {
            TimeSpan ts = (date - new DateTime(1970, 1, 1, 0, 0, 0));
            return (long)ts.TotalSeconds;
        }

        /// <summary>
        /// Copies the rest of stream into writer in 512-byte blocks. The loop runs while full
        /// blocks are read; the first short read ends it. The tail goes into a right-sized array
        /// because Write(byte[]) writes the whole array. Example: a 1300-byte file gives writes of
        /// 512, 512 and then 276 bytes. A 1024-byte file ends with a read of 0 and has no tail.
        /// Neither stream is closed here.
        /// </summary>
        public static void read_then_write(BinaryWriter writer, FileStream stream)
        {
            var buffer = new byte[512];
            int numBytesRead = 0;
            while ((numBytesRead = stream.Read(buffer, 0, 512)) == 512)
            {
                writer.Write(buffer);
            }
            if (numBytesRead > 0)
            {
                var temp = new byte[numBytesRead];
                for (var i = 0; i < numBytesRead; i++)
                {
                    temp[i] = buffer[i];
                }
                writer.Write(temp);
            }
        }

        /// <summary>
        /// Index 1 (Master) puts "0" in every FM-only box and disables it. "0" passes each parse
        /// check and the non-empty check, so boxes that were red turn normal and errorList shrinks.
        /// Index 0 empties and enables them; "" fails every check, so each ends red and counted
        /// until the user fills it. Header revisions, icon and RBF paths are left as they are.
        /// </summary>
        private void id_values_SelectedIndexChanged(object sender, EventArgs e)
        {
            String lock_value = "";
            bool enabled = true;

            if (this.id_values.SelectedIndex == 1)
            {
                lock_value = "0";
                enabled = false;
                // These fixed English titles replace the translated fm_info title set by initText.
                this.fm_groupbox.Text = "Master Informations";
            }
            else
            {
                lock_value = "";
                enabled = true;
                this.fm_groupbox.Text = "FM Informations";
            }

            // In Master mode the FM ID becomes "0", written as '0','\0'.
            this.fm_id_value.Text = lock_value;
            this.fm_id_value.Enabled = enabled;

            this.fm_position_1.Text = lock_value;
            this.fm_position_1.Enabled = enabled;
            this.fm_position_2.Text = lock_value;
            this.fm_position_2.Enabled = enabled;
            this.fm_position_3.Text = lock_value;
            this.fm_position_3.Enabled = enabled;
            this.fm_position_4.Text = lock_value;
            this.fm_position_4.Enabled = enabled;

            this.fm_freq_max.Text = lock_value;
            this.fm_freq_max.Enabled = enabled;
            this.fm_freq_min.Text = lock_value;
            this.fm_freq_min.Enabled = enabled;

            this.bitmask_in_value.Text = lock_value;
            this.bitmask_in_value.Enabled = enabled;
            this.bitmask_out_value.Text = lock_value;
            this.bitmask_out_value.Enabled = enabled;

            this.module_bus_0_in.Text = lock_value;
            this.module_bus_0_in.Enabled = enabled;
            this.module_bus_0_out.Text = lock_value;
            this.module_bus_0_out.Enabled = enabled;
            this.module_bus_1_input.Text = lock_value;
            this.module_bus_1_input.Enabled = enabled;
            this.module_bus_1_output.Text = lock_value;
            this.module_bus_1_output.Enabled = enabled;

            this.flex_bus_0_input.Text = lock_value;
            this.flex_bus_0_input.Enabled = enabled;
            this.flex_bus_0_output.Text = lock_value;
            this.flex_bus_0_output.Enabled = enabled;
            this.flex_bus_1_input.Text = lock_value;
            this.flex_bus_1_input.Enabled = enabled;
            this.flex_bus_1_output.Text = lock_value;
            this.flex_bus_1_output.Enabled = enabled;
            this.flex_bus_2_input.Text = lock_value;
            this.flex_bus_2_input.Enabled = enabled;
            this.flex_bus_2_output.Text = lock_value;
            this.flex_bus_2_output.Enabled = enabled;
            this.flex_bus_3_input.Text = lock_value;
            this.flex_bus_3_input.Enabled = enabled;
            this.flex_bus_3_output.Text = lock_value;
            this.flex_bus_3_output.Enabled = enabled;
         

            this.dma_bus_0_input.Text = lock_value;
            this.dma_bus_0_input.Enabled = enabled;
            this.dma_bus_0_output.Text = lock_value;
            this.dma_bus_0_output.Enabled = enabled;
            this.dma_bus_1_input.Text = lock_value;
            this.dma_bus_1_input.Enabled = enabled;
            this.dma_bus_1_output.Text = lock_value;
            this.dma_bus_1_output.Enabled = enabled;
            this.dma_bus_2_input.Text = lock_value;
            this.dma_bus_2_input.Enabled = enabled;
            this.dma_bus_2_output.Text = lock_value;
            this.dma_bus_2_output.Enabled = enabled;
            this.dma_bus_3_input.Text = lock_value;
            this.dma_bus_3_input.Enabled = enabled;
            this.dma_bus_3_output.Text = lock_value;
            this.dma_bus_3_output.Enabled = enabled;

            // The master version is also set to "0" and locked in Master mode.
            this.master_version_value.Text = lock_value;
            this.master_version_value.Enabled = enabled;

            // The description and both combos are only disabled. Their current values are kept and
            // still written.
            this.description_value.Enabled = enabled;
            this.dma_channels_value.Enabled = enabled;
            this.interrupt_fm_value.Enabled = enabled;

        }

        /// <summary>
        /// Opens a non-modal help window. The four Module Position labels share one title key and
        /// use content keys ending in 1 to 4.
        /// </summary>
        private void label7_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device,this.lang,"module_position_help_title"), this.translation.GetTranslatedText(this.device, this.lang, "module_position_help_content_1"));
            h.Show();
        }

        private void label8_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "module_position_help_title"), this.translation.GetTranslatedText(this.device, this.lang, "module_position_help_content_2"));
            h.Show();
        }

        private void label9_Click(object sender, EventArgs e)
        {

            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "module_position_help_title"), this.translation.GetTranslatedText(this.device, this.lang, "module_position_help_content_3"));
            h.Show();
        }

        private void label10_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "module_position_help_title"), this.translation.GetTranslatedText(this.device, this.lang, "module_position_help_content_4"));
            h.Show();
        }

        /// <summary>
        /// The bitmask input label has its own title and content keys.
        /// </summary>
        private void label13_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bitmask_input_title"), this.translation.GetTranslatedText(this.device, this.lang, "bitmask_input_content"));
            h.Show();
        }

        /// <summary>
        /// The bitmask output label and every bus label below show the same bus_usage title and
        /// content.
        /// </summary>
        private void label16_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label14_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label15_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label18_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label17_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label20_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label19_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label22_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label21_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label24_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label23_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label26_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label25_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label28_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label27_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label30_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label29_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label32_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label31_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label34_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        private void label33_Click(object sender, EventArgs e)
        {
            HelpForm h = new HelpForm(this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_title"), this.translation.GetTranslatedText(this.device, this.lang, "bus_usage_content"));
            h.Show();
        }

        //EVENT FOR VALIDATION
        private void revision_low_value_TextChanged(object sender, EventArgs e)
        {
            // Each TextChanged handler below follows this pattern. It checks the sender's text
            // with the parser matching the type create_file_Click converts that box to, then
            // passes the result to checkAndChangeTextBox. Example: "300" fails checkByte and turns
            // the box red; changing it to "30" restores it.
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkByte(tb.Text));
        }

        private void revision_fm_high_value_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkByte(tb.Text));
        }

        private void revision_fm_low_value_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkByte(tb.Text));
        }

        private void revision_high_value_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkByte(tb.Text));
        }

        private void bitmask_in_value_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkByte(tb.Text));
        }

        private void bitmask_out_value_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkByte(tb.Text));
        }


        /// <summary>
        /// Module positions use the signed check, so "-5" passes and "128" fails.
        /// </summary>
        private void fm_position_1_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkSignedByte(tb.Text));
        }

        private void fm_position_2_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkSignedByte(tb.Text));
        }

        private void fm_position_3_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkSignedByte(tb.Text));
        }

        private void fm_position_4_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkSignedByte(tb.Text));
        }

        /// <summary>
        /// Frequencies use the 32-bit unsigned check, matching the uint written to the file.
        /// </summary>
        private void fm_freq_min_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void fm_freq_max_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void flex_bus_0_input_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void flex_bus_0_output_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void flex_bus_1_input_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void flex_bus_1_output_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void flex_bus_2_input_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void flex_bus_2_output_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void flex_bus_3_input_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void flex_bus_3_output_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void dma_bus_0_input_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void dma_bus_0_output_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void dma_bus_1_input_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void dma_bus_1_output_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void dma_bus_2_input_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void dma_bus_2_output_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void dma_bus_3_input_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        private void dma_bus_3_output_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        /// <summary>
        /// The master version uses the same 32-bit unsigned check as the bus fields.
        /// </summary>
        private void master_version_value_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkULong(tb.Text));
        }

        /// <summary>
        /// Module bus fields use the 16-bit check: 0 to 65535, so "70000" fails.
        /// </summary>
        private void module_bus_0_in_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkUShort(tb.Text));
        }

        private void module_bus_0_out_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkUShort(tb.Text));
        }

        private void module_bus_1_input_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkUShort(tb.Text));
        }

        private void module_bus_1_output_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, this.checkUShort(tb.Text));
        }

        /// <summary>
        /// The FM ID only needs to be non-empty. MaxLength caps it at 2 chars, which is all
        /// create_file_Click writes.
        /// </summary>
        private void fm_id_value_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, tb.Text.Length > 0);
        }

        /// <summary>
        /// The path boxes are only checked for being non-empty.
        /// </summary>
        private void icone_text_box_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, tb.Text.Length > 0);
        }

        private void rbf_text_box_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            this.checkAndChangeTextBox(tb, tb.Text.Length > 0);
        }


        //FUNCTION TOOLS
        private void checkAndChangeTextBox(TextBox tb, bool status)
        {
            // Keeps errorList.Count equal to the number of red boxes. A box is counted once when
            // it first fails and uncounted once when it first passes again; repeated failures or
            // passes change nothing. Example: two red boxes give Count 2, and fixing one of them
            // gives 1.
            if (!status && tb.BackColor != this.errorColor)
            {
                tb.BackColor = this.errorColor;
                this.errorList.Add(1);
            }

            if (status && tb.BackColor == this.errorColor)
            {
                tb.BackColor = this.normalColor;
                // Any entry can be removed because all are 1. The list is not empty here, since
                // this box being red means it added an entry earlier.
                this.errorList.RemoveAt(0);
            }
        }

        private bool checkByte(String text)
        {
            // Tries the same Convert call create_file_Click uses and treats any exception as
            // invalid. Convert.ToByte parses with the current culture and allows surrounding white
            // space and a sign, so " 7 " and "+7" pass, while "", " ", "256" and "-1" fail.
            try
            {
                Convert.ToByte(text);
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }

        private bool checkSignedByte(String text)
        {
            // Accepts -128 to 127. "128" overflows and "abc" fails to parse, and both return
            // false.
            try
            {
                Convert.ToSByte(text);
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }

        private bool checkULong(String text)
        {
            // Parses with ToUInt32, so it accepts 0 to 4294967295. "4294967296" and "-1" fail.
            try
            {
                Convert.ToUInt32(text);
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }

        private bool checkUShort(String text)
        {
            // Accepts 0 to 65535, the range of the UInt16 module bus fields.
            try
            {
                Convert.ToUInt16(text);
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Marks every empty text box invalid at start. TextChanged fires only when text
            // actually changes, so writing " " and then clearing forces two changes. " " already
            // fails the numeric checks, and "" fails every check, so each box ends red and counted
            // exactly once. Only the exact TextBox type matches, so the description RichTextBox is
            // skipped.
            for (int i = 0; i < this.header_box.Controls.Count; i++)
            {
                if (this.header_box.Controls[i].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    TextBox tb = (TextBox)this.header_box.Controls[i];
                    tb.Text = " ";
                    tb.Clear();
                }
            }
            for (int i = 0; i < this.fm_groupbox.Controls.Count; i++)
            {
                if (this.fm_groupbox.Controls[i].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    TextBox tb = (TextBox)this.fm_groupbox.Controls[i];
                    tb.Text = " ";
                    tb.Clear();
                }
            }
            // The icon and RBF boxes sit in other group boxes, so they get the same " " then clear
            // treatment separately.
            this.icone_text_box.Text = " ";
            this.icone_text_box.Clear();
            this.rbf_text_box.Text = " ";
            this.rbf_text_box.Clear();
        }
    }
}
