/*
 * Shows a dialog that edits an AcquisitionConfiguration object. The constructor builds the
 * controls and then replaces their designer texts with translated ones. The Load handler copies
 * the configuration into the controls, and EnableDisable turns trigger fields on or off as the
 * user changes combo boxes. OK runs CheckConfiguration, which shows an error and stops at the
 * first invalid field; only when every check passes does ApplyConfiguration write the controls
 * back into the configuration before the form closes. Cancel closes the form without writing
 * anything.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using libCommonFunctions;
using NetworkUtilities;

namespace VellaVex
{
    /// <summary>
    /// Each combo box index is tied to a stored number, and the Load handler, CheckConfiguration,
    /// ApplyConfiguration and EnableDisable all depend on the item order set in
    /// InitializeComponent, so reordering items changes the meaning of stored values.
    /// </summary>
    public class AcquisitionConfigurationForm : Form
    {
        /// <summary>
        /// The object being edited; only ApplyConfiguration assigns its fields, and only after
        /// CheckConfiguration has returned true.
        /// </summary>
        private AcquisitionConfiguration configuration;
        /// <summary>
        /// Together with device and lang, passed unchanged to every GetTranslatedText call that
        /// fills labels and error messages.
        /// </summary>
        private Translation translation;
        private Hashtable device;
        private Hashtable lang;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Label explanationLabel;
        private System.Windows.Forms.TabControl mainTabControl;
        private System.Windows.Forms.TabPage channelsTabPage;
        private System.Windows.Forms.TabPage refreshTimeTabPage;
        private System.Windows.Forms.TabPage triggerTabPage;
        private System.Windows.Forms.TabPage dataFormatTabPage;
        private System.Windows.Forms.Label channelSelectionLabel;
        private System.Windows.Forms.ListView channelsListView;
        private System.Windows.Forms.ColumnHeader selectionColumnHeader;
        private System.Windows.Forms.ColumnHeader indexColumnHeader;
        private System.Windows.Forms.ColumnHeader descriptionColumnHeader;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label refreshTimeSelectionLabel;
        private System.Windows.Forms.Label refreshTimeLabel;
        private System.Windows.Forms.TextBox refreshTimeTextBox;
        private System.Windows.Forms.ComboBox refreshTimeUnitComboBox;
        private System.Windows.Forms.TabPage sequenceTabPage;
        private System.Windows.Forms.Label sequenceSelectionLabel;
        private System.Windows.Forms.Label sequenceToAcquireLabel;
        private System.Windows.Forms.TextBox sequenceToAcquireTextBox;
        private System.Windows.Forms.Label sequenceBeforeSendingLabel;
        private System.Windows.Forms.TextBox sequenceBeforeSendingTextBox;
        private System.Windows.Forms.Label sequenceBeforeSendingHelpLabel;
        private System.Windows.Forms.Label dataFormatSelectionLabel;
        private System.Windows.Forms.CheckBox useAnalogValueCheckBox;
        private System.Windows.Forms.Label triggerSelectionLabel;
        private System.Windows.Forms.Label triggerSourceLabel;
        private System.Windows.Forms.ComboBox triggerSourceComboBox;
        private System.Windows.Forms.Label triggerModeLabel;
        private System.Windows.Forms.ComboBox triggerModeComboBox;
        private System.Windows.Forms.ComboBox hardwareTriggerEdgeComboBox;
        private System.Windows.Forms.Label hardwareTriggerEdgeLabel;
        private System.Windows.Forms.TextBox hardwareTriggerCountTextBox;
        private System.Windows.Forms.Label hardwareTriggerCountLabel;
        private System.Windows.Forms.Label sequencePerTriggerLabel;
        private System.Windows.Forms.TextBox sequencePerTriggerTextBox;
        private System.Windows.Forms.Label hardwareTriggerCountHelpLabel;
        private System.Windows.Forms.Label sequencePerTriggerHelpLabel;
        private System.Windows.Forms.Label sequenceToAcquireHelpLabel;
        private System.Windows.Forms.TabPage displayTabPage;
        private System.Windows.Forms.Label displayExplanationLabel;
        private System.Windows.Forms.Label numberOfPointsHelpLabel;
        private System.Windows.Forms.TextBox numberOfPointsTextBox;
        private System.Windows.Forms.Label numberOfPointsLabel;
        private System.Windows.Forms.ListView possibleRefreshTimeListView;
        private System.Windows.Forms.ColumnHeader unitColumnHeader;
        private System.Windows.Forms.ColumnHeader rangeColumnHeader;
        private System.Windows.Forms.Label sequenceBeforeSendingRangeLabel;
        private System.Windows.Forms.Label refreshTimeInformationLabel;

        /// <summary>
        /// InitializeComponent must run first because InitLanguages writes to controls that it
        /// creates; the order also lets translated texts replace the designer defaults.
        /// </summary>
        public AcquisitionConfigurationForm(AcquisitionConfiguration configuration, Translation translation, Hashtable device, Hashtable lang)
        {
            InitializeComponent();
            this.configuration = configuration;
            this.translation = translation;
            this.device = device;
            this.lang = lang;
            InitLanguages();
        }

        /// <summary>
        /// Sets every visible caption from translation keys; the "rangeValue" bounds passed here
        /// are display text only and must be kept in step with the numeric limits in
        /// CheckConfiguration.
        /// </summary>
        private void InitLanguages()
        {
            this.Text = translation.GetTranslatedText(device, lang, "configuration");
            this.explanationLabel.Text = translation.GetTranslatedText(device, lang, "acquisitionConfigurationExplanation");
            this.channelsTabPage.Text = translation.GetTranslatedText(device, lang, "channels");
            this.refreshTimeTabPage.Text = translation.GetTranslatedText(device, lang, "refreshTime");
            this.sequenceTabPage.Text = translation.GetTranslatedText(device, lang, "sequence");
            this.triggerTabPage.Text = translation.GetTranslatedText(device, lang, "trigger");
            this.dataFormatTabPage.Text = translation.GetTranslatedText(device, lang, "dataFormat");
            this.displayTabPage.Text = translation.GetTranslatedText(device, lang, "display");
            this.channelSelectionLabel.Text = translation.GetTranslatedText(device, lang, "channelSelectionHelp");
            this.channelsListView.Columns[0].Text = translation.GetTranslatedText(device, lang, "selection");
            this.channelsListView.Columns[1].Text = translation.GetTranslatedText(device, lang, "channel");
            this.channelsListView.Columns[2].Text = translation.GetTranslatedText(device, lang, "description");
            this.okButton.Text = translation.GetTranslatedText(device, lang, "ok");
            this.cancelButton.Text = translation.GetTranslatedText(device, lang, "cancel");
            this.refreshTimeSelectionLabel.Text = translation.GetTranslatedText(device, lang, "refreshTimeDescription");
            this.refreshTimeLabel.Text = translation.GetTranslatedText(device, lang, "refreshTime") + ":";
            this.refreshTimeInformationLabel.Text = translation.GetTranslatedText(device, lang, "refreshTimeInfo");

            this.sequenceSelectionLabel.Text = translation.GetTranslatedText(device, lang, "sequenceDescription");
            this.sequenceToAcquireLabel.Text = translation.GetTranslatedText(device, lang, "sequenceToAcquire");
            this.sequenceBeforeSendingLabel.Text = translation.GetTranslatedText(device, lang, "sequenceBeforeSending");
            // 0 is allowed for sequences to acquire because CheckConfiguration treats 0 as a
            // special case and skips the multiple check for it.
            this.sequenceToAcquireHelpLabel.Text = translation.GetTranslatedText(device, lang, "rangeValue", new string[] { "0", "4294967295" });
            this.sequenceBeforeSendingRangeLabel.Text = translation.GetTranslatedText(device, lang, "rangeValue", new string[] { "1", "4096" });
            this.sequenceBeforeSendingHelpLabel.Text = translation.GetTranslatedText(device, lang, "sequenceBeforeSendingHelp");
            
            this.triggerSelectionLabel.Text = translation.GetTranslatedText(device, lang, "triggerDescription");
            this.triggerSourceLabel.Text = translation.GetTranslatedText(device, lang, "triggerSource");
            this.triggerModeLabel.Text = translation.GetTranslatedText(device, lang, "triggerMode");
            this.hardwareTriggerEdgeLabel.Text = translation.GetTranslatedText(device, lang, "hardwareTriggerEdge");
            this.hardwareTriggerCountLabel.Text = translation.GetTranslatedText(device, lang, "hardwareTriggerCount");
            this.sequencePerTriggerLabel.Text = translation.GetTranslatedText(device, lang, "sequencePerTrigger");
            this.hardwareTriggerCountHelpLabel.Text = translation.GetTranslatedText(device, lang, "rangeValue", new string[] { "1", "65535" });
            this.sequencePerTriggerHelpLabel.Text = translation.GetTranslatedText(device, lang, "rangeValue", new string[] { "1", "4294967295" });
            
            this.dataFormatSelectionLabel.Text = translation.GetTranslatedText(device, lang, "dataFormatDescription");
            this.useAnalogValueCheckBox.Text = translation.GetTranslatedText(device, lang, "useAnalogValue");

            this.displayExplanationLabel.Text = translation.GetTranslatedText(device, lang, "monitoringConfigurationExplanation");
            this.numberOfPointsLabel.Text = translation.GetTranslatedText(device, lang, "numberOfPoints");
            this.numberOfPointsHelpLabel.Text = translation.GetTranslatedText(device, lang, "rangeValue", new string[] { "10", "1000" });

            // These rows follow the unit combo order (µs, ms, s); they are added on every call, so
            // calling InitLanguages twice would list them twice.
            ListViewItem itemUs = new ListViewItem(new string[] {"µs",
                translation.GetTranslatedText(device, lang, "refreshTimeUsRange")});
            ListViewItem itemMs = new ListViewItem(new string[] {"ms",
                translation.GetTranslatedText(device, lang, "refreshTimeOtherRange")});
            ListViewItem itemS = new ListViewItem(new string[] {
                "s", translation.GetTranslatedText(device, lang, "refreshTimeOtherRange")});

            this.possibleRefreshTimeListView.Items.Add(itemUs);
            this.possibleRefreshTimeListView.Items.Add(itemMs);
            this.possibleRefreshTimeListView.Items.Add(itemS);
            this.possibleRefreshTimeListView.Columns[0].Text = translation.GetTranslatedText(device, lang, "refreshTimeUnit");
            this.possibleRefreshTimeListView.Columns[1].Text = translation.GetTranslatedText(device, lang, "refreshTimeRange");
        }


        /// <summary>
        /// Fills the controls from the configuration when the form loads; the configuration must
        /// already hold the values because nothing here checks them.
        /// </summary>
        private void AcquisitionConfigurationForm_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < configuration.channels.Count; i++)
            {
                // Row i stands for configuration.channels[i]; ApplyConfiguration writes check
                // states back by that same position, so rows must not be sorted or removed.
                ListViewItem item = new ListViewItem(new string[] { string.Empty, i.ToString(), configuration.channels[i].Type });
                item.Checked = configuration.channels[i].selected;
                this.channelsListView.Items.Add(item);
            }
            this.refreshTimeTextBox.Text = this.configuration.refreshTime.ToString();
            // refreshTimeUnit is used directly as the combo index: 0 = µs, 1 = ms, 2 = s; a value
            // outside 0..2 makes SelectedIndex throw.
            this.refreshTimeUnitComboBox.SelectedIndex = (int)this.configuration.refreshTimeUnit;
            this.sequenceToAcquireTextBox.Text = this.configuration.sequenceToAcquire.ToString();
            this.sequenceBeforeSendingTextBox.Text = this.configuration.sequenceBeforeSending.ToString();
            this.useAnalogValueCheckBox.Checked = this.configuration.useFloatValue;
            this.triggerSourceComboBox.SelectedIndex = (int)this.configuration.triggerSource;
            // triggerMode and hardwareTriggerEdge are stored 1-based and the combos are 0-based,
            // so for example a stored triggerMode of 2 selects index 1, "Sequence";
            // ApplyConfiguration adds the 1 back.
            this.triggerModeComboBox.SelectedIndex = (int)(this.configuration.triggerMode - 1);
            this.hardwareTriggerEdgeComboBox.SelectedIndex = (int)(this.configuration.hardwareTriggerEdge - 1);
            this.hardwareTriggerCountTextBox.Text = this.configuration.hardwareTriggerCount.ToString();
            this.sequencePerTriggerTextBox.Text = this.configuration.sequenceByTrigger.ToString();
            this.numberOfPointsTextBox.Text = this.configuration.numberOfPoints.ToString();
            // Brings the enabled state of the trigger fields in line with the loaded source and
            // mode.
            EnableDisable();
        }

        /// <summary>
        /// Leaves the configuration untouched, because ApplyConfiguration is never reached on this
        /// path.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks the inputs in a fixed order and returns false at the first bad one after showing
        /// a modal JalvaVia error dialog; it only reads controls and never changes the
        /// configuration.
        /// </summary>
        private bool CheckConfiguration()
        {
            // An empty channel list or one with no checked rows fails here.
            bool oneSelected = false;
            for (int i = 0; i < this.channelsListView.Items.Count; i++)
            {
                ListViewItem item = this.channelsListView.Items[i];
                if (item.Checked)
                {
                    oneSelected = true;
                    break;
                }
            }
            if (!oneSelected)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "errChooseAtLeastOneChannel"), JalvaViaImage.Error).ShowDialog();
                return false;
            }

            ulong refreshTime = 0;
            try
            {
                // Convert.ToUInt32 throws on empty, non-numeric, negative or above-4294967295
                // text, and the catch turns that into the error dialog.
                refreshTime = Convert.ToUInt32(this.refreshTimeTextBox.Text);
            }
            catch (Exception)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "refreshTime") + ": " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            // Index 0 is µs, so for example 500 µs is rejected and 1000 µs passes; the ms and s
            // units accept any parsed value, including 0.
            if (refreshTime < 1000 && this.refreshTimeUnitComboBox.SelectedIndex == 0)    // Check if refresh time is < 1ms and with a us unit
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "refreshTime") + ": " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            
            ulong sequenceToAcquire = 0;
            try
            {
                sequenceToAcquire = Convert.ToUInt32(this.sequenceToAcquireTextBox.Text);
            }
            catch (Exception)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "sequenceToAcquire") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                return false;
            }

            ulong sequenceBeforeSending = 0;
            try
            {
                sequenceBeforeSending = Convert.ToUInt32(this.sequenceBeforeSendingTextBox.Text);
            }
            catch (Exception)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "sequenceBeforeSending") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            // The packet size must lie in 1..4096; rejecting 0 here also keeps the modulo below
            // from dividing by zero.
            if (sequenceBeforeSending > 4096 || sequenceBeforeSending < 1)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "sequenceBeforeSending") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            // A finite sequence count must be an exact multiple of the packet size: 1000 with 256
            // leaves 232 and is rejected, while 1024 with 256 passes; 0 skips this test.
            if (sequenceToAcquire != 0 && (sequenceToAcquire % sequenceBeforeSending) != 0)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "sequenceBeforeSending") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                return false;
            }

            ulong hardwareCount;
            // The count is only checked for source index 1, "Hardware"; for the other sources its
            // text is ignored here.
            if (this.triggerSourceComboBox.SelectedIndex == 1)
            {
                hardwareCount = 0;
                try
                {
                    hardwareCount = Convert.ToUInt32(this.hardwareTriggerCountTextBox.Text);
                }
                catch (Exception)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "hardwareTriggerCount") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                    return false;
                }
                if (hardwareCount > 65535 || hardwareCount < 1)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "hardwareTriggerCount") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                    return false;
                }
            }

            ulong sequencePerTrigger;
            // Uses the same condition as EnableDisable: any source other than Disabled, with mode
            // index 1, "Sequence".
            if ((this.triggerSourceComboBox.SelectedIndex != 0) && (this.triggerModeComboBox.SelectedIndex == 1))
            {
                sequencePerTrigger = 0;
                try
                {
                    sequencePerTrigger = Convert.ToUInt32(this.sequencePerTriggerTextBox.Text);
                }
                catch (Exception)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "sequencePerTrigger") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                    return false;
                }
                // A value of 0 parses without error but is rejected here.
                if (sequencePerTrigger > 4294967295 || sequencePerTrigger < 1)
                {
                    new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "sequencePerTrigger") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                    return false;
                }
            }

            int numberOfPoints = 0;
            try
            {
                // Text above int.MaxValue parses as a UInt32 but becomes negative after the cast,
                // for example 3000000000, so the range test below rejects it.
                numberOfPoints = (int)Convert.ToUInt32(this.numberOfPointsTextBox.Text);
            }
            catch (Exception)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "numberOfPoints") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            if (numberOfPoints < 10 || numberOfPoints > 1000)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "numberOfPoints") + " " + translation.GetTranslatedText(device, lang, "errWrongValue"), JalvaViaImage.Error).ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the controls into the configuration; it is called only after CheckConfiguration,
        /// but each parse still has a fallback so that the object always ends up holding a number.
        /// </summary>
        private void ApplyConfiguration()
        {
            // Relies on the row-to-channel position matching set up in the Load handler.
            for (int i = 0; i < this.channelsListView.Items.Count; i++)
            {
                ListViewItem item = this.channelsListView.Items[i];
                this.configuration.channels[i].selected = item.Checked;
            }

            try
            {
                this.configuration.refreshTime = Convert.ToUInt32(this.refreshTimeTextBox.Text);
                this.configuration.refreshTimeUnit = (ulong)this.refreshTimeUnitComboBox.SelectedIndex;
            }
            catch (Exception)
            {
                // The fallback is 100 with unit index 1, which means 100 ms.
                this.configuration.refreshTime = 100;
                this.configuration.refreshTimeUnit = 1;
            }

            // Both values share one try, so if the second parse fails the first value is replaced
            // too, giving 0 and 1, a pair that still meets the multiple rule.
            try
            {
                this.configuration.sequenceToAcquire = Convert.ToUInt32(this.sequenceToAcquireTextBox.Text);
                this.configuration.sequenceBeforeSending = Convert.ToUInt32(this.sequenceBeforeSendingTextBox.Text);
            }
            catch (Exception)
            {
                this.configuration.sequenceToAcquire = 0;
                this.configuration.sequenceBeforeSending = 1;
            }

            this.configuration.useFloatValue = this.useAnalogValueCheckBox.Checked;
            // The source is stored as its 0-based index, while mode and edge get +1 to return to
            // the 1-based form the Load handler expects.
            this.configuration.triggerSource = (ulong)this.triggerSourceComboBox.SelectedIndex;
            this.configuration.triggerMode = (ulong)this.triggerModeComboBox.SelectedIndex + 1;
            this.configuration.hardwareTriggerEdge = (ulong)this.hardwareTriggerEdgeComboBox.SelectedIndex + 1;

            // Parsed even when the field was disabled and not checked, so invalid text left in a
            // disabled field is stored as 1.
            try
            {
                this.configuration.hardwareTriggerCount = Convert.ToUInt32(this.hardwareTriggerCountTextBox.Text);
            }
            catch (Exception)
            {
                this.configuration.hardwareTriggerCount = 1;
            }

            try
            {
                // Like the hardware count, this is read whatever the trigger source is; invalid
                // text is stored as 1.
                this.configuration.sequenceByTrigger = Convert.ToUInt32(this.sequencePerTriggerTextBox.Text);
            }
            catch (Exception)
            {
                this.configuration.sequenceByTrigger = 1;
            }

            try
            {
                this.configuration.numberOfPoints = (int)Convert.ToUInt32(this.numberOfPointsTextBox.Text);
            }
            catch (Exception)
            {
                // 500 lies inside the 10..1000 range that CheckConfiguration enforces.
                this.configuration.numberOfPoints = 500;
            }
        }

        /// <summary>
        /// Validation must come first: if it fails the form stays open and the configuration is
        /// unchanged, and only on success are values applied and the form closed.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (!CheckConfiguration())
                return;
            ApplyConfiguration();
            this.Close();
        }

        /// <summary>
        /// Changing the source changes which trigger fields apply.
        /// </summary>
        private void triggerSourceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisable();
        }

        /// <summary>
        /// The mode decides whether the sequences-per-trigger field applies.
        /// </summary>
        private void triggerModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableDisable();
        }

        /// <summary>
        /// Source indexes are 0 Disabled, 1 Hardware, 2 Synchro. Mode applies to any enabled
        /// source, edge and count only to Hardware, and sequences per trigger only when the mode is
        /// "Sequence". These conditions match those in CheckConfiguration, so a change to one must
        /// be made in the other.
        /// </summary>
        private void EnableDisable()
        {
            this.triggerModeComboBox.Enabled = this.triggerSourceComboBox.SelectedIndex != 0;
            this.hardwareTriggerEdgeComboBox.Enabled = this.triggerSourceComboBox.SelectedIndex == 1;
            this.hardwareTriggerCountTextBox.Enabled = this.triggerSourceComboBox.SelectedIndex == 1;
            this.sequencePerTriggerTextBox.Enabled = (this.triggerSourceComboBox.SelectedIndex != 0) && (this.triggerModeComboBox.SelectedIndex == 1);
        }

        /// <summary>
        /// Disposes the designer components container when it exists, then lets the base Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Text values here are fallbacks that InitLanguages overwrites, and
        /// the combo item lists fix the index mapping described on the class. The event handlers
        /// wired here include the Load handler and the trigger combo handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcquisitionConfigurationForm));
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.explanationLabel = new System.Windows.Forms.Label();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.channelsTabPage = new System.Windows.Forms.TabPage();
            this.channelsListView = new System.Windows.Forms.ListView();
            this.selectionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.indexColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.descriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.channelSelectionLabel = new System.Windows.Forms.Label();
            this.refreshTimeTabPage = new System.Windows.Forms.TabPage();
            this.refreshTimeInformationLabel = new System.Windows.Forms.Label();
            this.possibleRefreshTimeListView = new System.Windows.Forms.ListView();
            this.unitColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.rangeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.refreshTimeUnitComboBox = new System.Windows.Forms.ComboBox();
            this.refreshTimeLabel = new System.Windows.Forms.Label();
            this.refreshTimeTextBox = new System.Windows.Forms.TextBox();
            this.refreshTimeSelectionLabel = new System.Windows.Forms.Label();
            this.sequenceTabPage = new System.Windows.Forms.TabPage();
            this.sequenceBeforeSendingRangeLabel = new System.Windows.Forms.Label();
            this.sequenceToAcquireHelpLabel = new System.Windows.Forms.Label();
            this.sequenceBeforeSendingHelpLabel = new System.Windows.Forms.Label();
            this.sequenceBeforeSendingLabel = new System.Windows.Forms.Label();
            this.sequenceBeforeSendingTextBox = new System.Windows.Forms.TextBox();
            this.sequenceToAcquireLabel = new System.Windows.Forms.Label();
            this.sequenceToAcquireTextBox = new System.Windows.Forms.TextBox();
            this.sequenceSelectionLabel = new System.Windows.Forms.Label();
            this.triggerTabPage = new System.Windows.Forms.TabPage();
            this.sequencePerTriggerHelpLabel = new System.Windows.Forms.Label();
            this.hardwareTriggerCountHelpLabel = new System.Windows.Forms.Label();
            this.sequencePerTriggerLabel = new System.Windows.Forms.Label();
            this.sequencePerTriggerTextBox = new System.Windows.Forms.TextBox();
            this.hardwareTriggerCountLabel = new System.Windows.Forms.Label();
            this.hardwareTriggerCountTextBox = new System.Windows.Forms.TextBox();
            this.hardwareTriggerEdgeLabel = new System.Windows.Forms.Label();
            this.hardwareTriggerEdgeComboBox = new System.Windows.Forms.ComboBox();
            this.triggerModeComboBox = new System.Windows.Forms.ComboBox();
            this.triggerModeLabel = new System.Windows.Forms.Label();
            this.triggerSourceLabel = new System.Windows.Forms.Label();
            this.triggerSourceComboBox = new System.Windows.Forms.ComboBox();
            this.triggerSelectionLabel = new System.Windows.Forms.Label();
            this.dataFormatTabPage = new System.Windows.Forms.TabPage();
            this.useAnalogValueCheckBox = new System.Windows.Forms.CheckBox();
            this.dataFormatSelectionLabel = new System.Windows.Forms.Label();
            this.displayTabPage = new System.Windows.Forms.TabPage();
            this.numberOfPointsHelpLabel = new System.Windows.Forms.Label();
            this.numberOfPointsTextBox = new System.Windows.Forms.TextBox();
            this.numberOfPointsLabel = new System.Windows.Forms.Label();
            this.displayExplanationLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.channelsTabPage.SuspendLayout();
            this.refreshTimeTabPage.SuspendLayout();
            this.sequenceTabPage.SuspendLayout();
            this.triggerTabPage.SuspendLayout();
            this.dataFormatTabPage.SuspendLayout();
            this.displayTabPage.SuspendLayout();
            this.SuspendLayout();

            this.logoPictureBox.Image = global::VellaVex.Properties.Resources.Monitor_logo;
            this.logoPictureBox.Location = new System.Drawing.Point(12, 12);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(78, 78);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 0;
            this.logoPictureBox.TabStop = false;

            this.explanationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.explanationLabel.Location = new System.Drawing.Point(96, 12);
            this.explanationLabel.Name = "explanationLabel";
            this.explanationLabel.Size = new System.Drawing.Size(634, 78);
            this.explanationLabel.TabIndex = 1;
            this.explanationLabel.Text = resources.GetString("explanationLabel.Text");

            this.mainTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mainTabControl.Controls.Add(this.channelsTabPage);
            this.mainTabControl.Controls.Add(this.refreshTimeTabPage);
            this.mainTabControl.Controls.Add(this.sequenceTabPage);
            this.mainTabControl.Controls.Add(this.triggerTabPage);
            this.mainTabControl.Controls.Add(this.dataFormatTabPage);
            this.mainTabControl.Controls.Add(this.displayTabPage);
            this.mainTabControl.Location = new System.Drawing.Point(12, 96);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(718, 382);
            this.mainTabControl.TabIndex = 2;

            this.channelsTabPage.Controls.Add(this.channelsListView);
            this.channelsTabPage.Controls.Add(this.channelSelectionLabel);
            this.channelsTabPage.Location = new System.Drawing.Point(4, 22);
            this.channelsTabPage.Name = "channelsTabPage";
            this.channelsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.channelsTabPage.Size = new System.Drawing.Size(710, 356);
            this.channelsTabPage.TabIndex = 0;
            this.channelsTabPage.Text = "Channels";
            this.channelsTabPage.UseVisualStyleBackColor = true;

            this.channelsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.channelsListView.CheckBoxes = true;
            this.channelsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.selectionColumnHeader,
                this.indexColumnHeader,
                this.descriptionColumnHeader});
            this.channelsListView.FullRowSelect = true;
            this.channelsListView.Location = new System.Drawing.Point(9, 87);
            this.channelsListView.Name = "channelsListView";
            this.channelsListView.Size = new System.Drawing.Size(695, 263);
            this.channelsListView.TabIndex = 1;
            this.channelsListView.UseCompatibleStateImageBehavior = false;
            this.channelsListView.View = System.Windows.Forms.View.Details;

            this.selectionColumnHeader.Text = "";
            this.selectionColumnHeader.Width = 80;
            this.indexColumnHeader.Text = "Index";
            this.descriptionColumnHeader.Text = "Description";
            this.descriptionColumnHeader.Width = 530;

            this.channelSelectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.channelSelectionLabel.Location = new System.Drawing.Point(6, 13);
            this.channelSelectionLabel.Name = "channelSelectionLabel";
            this.channelSelectionLabel.Size = new System.Drawing.Size(698, 71);
            this.channelSelectionLabel.TabIndex = 0;
            this.channelSelectionLabel.Text = "Please select the channels you want to monitor.";

            this.refreshTimeTabPage.Controls.Add(this.refreshTimeInformationLabel);
            this.refreshTimeTabPage.Controls.Add(this.possibleRefreshTimeListView);
            this.refreshTimeTabPage.Controls.Add(this.refreshTimeUnitComboBox);
            this.refreshTimeTabPage.Controls.Add(this.refreshTimeLabel);
            this.refreshTimeTabPage.Controls.Add(this.refreshTimeTextBox);
            this.refreshTimeTabPage.Controls.Add(this.refreshTimeSelectionLabel);
            this.refreshTimeTabPage.Location = new System.Drawing.Point(4, 22);
            this.refreshTimeTabPage.Name = "refreshTimeTabPage";
            this.refreshTimeTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.refreshTimeTabPage.Size = new System.Drawing.Size(710, 356);
            this.refreshTimeTabPage.TabIndex = 1;
            this.refreshTimeTabPage.Text = "Refresh Time";
            this.refreshTimeTabPage.UseVisualStyleBackColor = true;

            this.refreshTimeInformationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshTimeInformationLabel.Location = new System.Drawing.Point(146, 222);
            this.refreshTimeInformationLabel.Name = "refreshTimeInformationLabel";
            this.refreshTimeInformationLabel.Size = new System.Drawing.Size(558, 121);
            this.refreshTimeInformationLabel.TabIndex = 16;
            this.refreshTimeInformationLabel.Text = "Due to an internal display limitation, if the refresh time is lower than 50ms, some acquired value will not be displayed.";

            this.possibleRefreshTimeListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.possibleRefreshTimeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.unitColumnHeader,
                this.rangeColumnHeader});
            this.possibleRefreshTimeListView.Location = new System.Drawing.Point(149, 122);
            this.possibleRefreshTimeListView.Name = "possibleRefreshTimeListView";
            this.possibleRefreshTimeListView.Size = new System.Drawing.Size(555, 97);
            this.possibleRefreshTimeListView.TabIndex = 15;
            this.possibleRefreshTimeListView.UseCompatibleStateImageBehavior = false;
            this.possibleRefreshTimeListView.View = System.Windows.Forms.View.Details;

            this.unitColumnHeader.Text = "Refresh time unit";
            this.unitColumnHeader.Width = 200;
            this.rangeColumnHeader.Text = "Refresh time range";
            this.rangeColumnHeader.Width = 200;

            this.refreshTimeUnitComboBox.FormattingEnabled = true;
            this.refreshTimeUnitComboBox.Items.AddRange(new object[] {
                "µs",
                "ms",
                "s"});
            this.refreshTimeUnitComboBox.Location = new System.Drawing.Point(255, 95);
            this.refreshTimeUnitComboBox.Name = "refreshTimeUnitComboBox";
            this.refreshTimeUnitComboBox.Size = new System.Drawing.Size(63, 21);
            this.refreshTimeUnitComboBox.TabIndex = 3;

            this.refreshTimeLabel.Location = new System.Drawing.Point(9, 98);
            this.refreshTimeLabel.Name = "refreshTimeLabel";
            this.refreshTimeLabel.Size = new System.Drawing.Size(134, 23);
            this.refreshTimeLabel.TabIndex = 2;
            this.refreshTimeLabel.Text = "Refresh time:";
            this.refreshTimeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.refreshTimeTextBox.Location = new System.Drawing.Point(149, 95);
            this.refreshTimeTextBox.Name = "refreshTimeTextBox";
            this.refreshTimeTextBox.Size = new System.Drawing.Size(100, 20);
            this.refreshTimeTextBox.TabIndex = 1;

            this.refreshTimeSelectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshTimeSelectionLabel.Location = new System.Drawing.Point(6, 13);
            this.refreshTimeSelectionLabel.Name = "refreshTimeSelectionLabel";
            this.refreshTimeSelectionLabel.Size = new System.Drawing.Size(698, 71);
            this.refreshTimeSelectionLabel.TabIndex = 0;
            this.refreshTimeSelectionLabel.Text = "Please select the refresh time to use for your acquisition.";

            this.sequenceTabPage.Controls.Add(this.sequenceBeforeSendingRangeLabel);
            this.sequenceTabPage.Controls.Add(this.sequenceToAcquireHelpLabel);
            this.sequenceTabPage.Controls.Add(this.sequenceBeforeSendingHelpLabel);
            this.sequenceTabPage.Controls.Add(this.sequenceBeforeSendingLabel);
            this.sequenceTabPage.Controls.Add(this.sequenceBeforeSendingTextBox);
            this.sequenceTabPage.Controls.Add(this.sequenceToAcquireLabel);
            this.sequenceTabPage.Controls.Add(this.sequenceToAcquireTextBox);
            this.sequenceTabPage.Controls.Add(this.sequenceSelectionLabel);
            this.sequenceTabPage.Location = new System.Drawing.Point(4, 22);
            this.sequenceTabPage.Name = "sequenceTabPage";
            this.sequenceTabPage.Size = new System.Drawing.Size(710, 356);
            this.sequenceTabPage.TabIndex = 4;
            this.sequenceTabPage.Text = "Sequence";
            this.sequenceTabPage.UseVisualStyleBackColor = true;

            this.sequenceBeforeSendingRangeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sequenceBeforeSendingRangeLabel.Location = new System.Drawing.Point(338, 116);
            this.sequenceBeforeSendingRangeLabel.Name = "sequenceBeforeSendingRangeLabel";
            this.sequenceBeforeSendingRangeLabel.Size = new System.Drawing.Size(367, 23);
            this.sequenceBeforeSendingRangeLabel.TabIndex = 9;
            this.sequenceBeforeSendingRangeLabel.Text = "From 1 to 4096.";

            this.sequenceToAcquireHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sequenceToAcquireHelpLabel.Location = new System.Drawing.Point(338, 90);
            this.sequenceToAcquireHelpLabel.Name = "sequenceToAcquireHelpLabel";
            this.sequenceToAcquireHelpLabel.Size = new System.Drawing.Size(367, 23);
            this.sequenceToAcquireHelpLabel.TabIndex = 8;
            this.sequenceToAcquireHelpLabel.Text = "From 0 to 4294967295.";

            this.sequenceBeforeSendingHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sequenceBeforeSendingHelpLabel.Location = new System.Drawing.Point(229, 139);
            this.sequenceBeforeSendingHelpLabel.Name = "sequenceBeforeSendingHelpLabel";
            this.sequenceBeforeSendingHelpLabel.Size = new System.Drawing.Size(476, 59);
            this.sequenceBeforeSendingHelpLabel.TabIndex = 7;
            this.sequenceBeforeSendingHelpLabel.Text = "Only the first sequence of the data packet will be displayed. It must be an integer between 1 and 4096.";

            this.sequenceBeforeSendingLabel.Location = new System.Drawing.Point(10, 116);
            this.sequenceBeforeSendingLabel.Name = "sequenceBeforeSendingLabel";
            this.sequenceBeforeSendingLabel.Size = new System.Drawing.Size(216, 23);
            this.sequenceBeforeSendingLabel.TabIndex = 6;
            this.sequenceBeforeSendingLabel.Text = "Sequences before sending:";
            this.sequenceBeforeSendingLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.sequenceBeforeSendingTextBox.Location = new System.Drawing.Point(232, 113);
            this.sequenceBeforeSendingTextBox.Name = "sequenceBeforeSendingTextBox";
            this.sequenceBeforeSendingTextBox.Size = new System.Drawing.Size(100, 20);
            this.sequenceBeforeSendingTextBox.TabIndex = 5;

            this.sequenceToAcquireLabel.Location = new System.Drawing.Point(10, 90);
            this.sequenceToAcquireLabel.Name = "sequenceToAcquireLabel";
            this.sequenceToAcquireLabel.Size = new System.Drawing.Size(216, 23);
            this.sequenceToAcquireLabel.TabIndex = 4;
            this.sequenceToAcquireLabel.Text = "Sequences to acquire:";
            this.sequenceToAcquireLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.sequenceToAcquireTextBox.Location = new System.Drawing.Point(232, 87);
            this.sequenceToAcquireTextBox.Name = "sequenceToAcquireTextBox";
            this.sequenceToAcquireTextBox.Size = new System.Drawing.Size(100, 20);
            this.sequenceToAcquireTextBox.TabIndex = 3;

            this.sequenceSelectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sequenceSelectionLabel.Location = new System.Drawing.Point(6, 13);
            this.sequenceSelectionLabel.Name = "sequenceSelectionLabel";
            this.sequenceSelectionLabel.Size = new System.Drawing.Size(698, 71);
            this.sequenceSelectionLabel.TabIndex = 1;
            this.sequenceSelectionLabel.Text = "Please select the number of sequences to acquire (choose 0 if you want to acquire continuously), and also select the number of sequences per packet.";

            this.triggerTabPage.Controls.Add(this.sequencePerTriggerHelpLabel);
            this.triggerTabPage.Controls.Add(this.hardwareTriggerCountHelpLabel);
            this.triggerTabPage.Controls.Add(this.sequencePerTriggerLabel);
            this.triggerTabPage.Controls.Add(this.sequencePerTriggerTextBox);
            this.triggerTabPage.Controls.Add(this.hardwareTriggerCountLabel);
            this.triggerTabPage.Controls.Add(this.hardwareTriggerCountTextBox);
            this.triggerTabPage.Controls.Add(this.hardwareTriggerEdgeLabel);
            this.triggerTabPage.Controls.Add(this.hardwareTriggerEdgeComboBox);
            this.triggerTabPage.Controls.Add(this.triggerModeComboBox);
            this.triggerTabPage.Controls.Add(this.triggerModeLabel);
            this.triggerTabPage.Controls.Add(this.triggerSourceLabel);
            this.triggerTabPage.Controls.Add(this.triggerSourceComboBox);
            this.triggerTabPage.Controls.Add(this.triggerSelectionLabel);
            this.triggerTabPage.Location = new System.Drawing.Point(4, 22);
            this.triggerTabPage.Name = "triggerTabPage";
            this.triggerTabPage.Size = new System.Drawing.Size(710, 356);
            this.triggerTabPage.TabIndex = 2;
            this.triggerTabPage.Text = "Trigger";
            this.triggerTabPage.UseVisualStyleBackColor = true;

            this.sequencePerTriggerHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.sequencePerTriggerHelpLabel.Location = new System.Drawing.Point(358, 145);
            this.sequencePerTriggerHelpLabel.Name = "sequencePerTriggerHelpLabel";
            this.sequencePerTriggerHelpLabel.Size = new System.Drawing.Size(346, 23);
            this.sequencePerTriggerHelpLabel.TabIndex = 14;
            this.sequencePerTriggerHelpLabel.Text = "From 1 to 4294967295.";

            this.hardwareTriggerCountHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.hardwareTriggerCountHelpLabel.Location = new System.Drawing.Point(358, 198);
            this.hardwareTriggerCountHelpLabel.Name = "hardwareTriggerCountHelpLabel";
            this.hardwareTriggerCountHelpLabel.Size = new System.Drawing.Size(346, 23);
            this.hardwareTriggerCountHelpLabel.TabIndex = 13;
            this.hardwareTriggerCountHelpLabel.Text = "From 1 to 65535.";

            this.sequencePerTriggerLabel.Location = new System.Drawing.Point(6, 145);
            this.sequencePerTriggerLabel.Name = "sequencePerTriggerLabel";
            this.sequencePerTriggerLabel.Size = new System.Drawing.Size(216, 23);
            this.sequencePerTriggerLabel.TabIndex = 12;
            this.sequencePerTriggerLabel.Text = "Number of sequences per trigger:";
            this.sequencePerTriggerLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.sequencePerTriggerTextBox.Location = new System.Drawing.Point(231, 142);
            this.sequencePerTriggerTextBox.Name = "sequencePerTriggerTextBox";
            this.sequencePerTriggerTextBox.Size = new System.Drawing.Size(121, 20);
            this.sequencePerTriggerTextBox.TabIndex = 11;

            this.hardwareTriggerCountLabel.Location = new System.Drawing.Point(9, 198);
            this.hardwareTriggerCountLabel.Name = "hardwareTriggerCountLabel";
            this.hardwareTriggerCountLabel.Size = new System.Drawing.Size(216, 23);
            this.hardwareTriggerCountLabel.TabIndex = 10;
            this.hardwareTriggerCountLabel.Text = "Hardware trigger count:";
            this.hardwareTriggerCountLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.hardwareTriggerCountTextBox.Location = new System.Drawing.Point(231, 195);
            this.hardwareTriggerCountTextBox.Name = "hardwareTriggerCountTextBox";
            this.hardwareTriggerCountTextBox.Size = new System.Drawing.Size(121, 20);
            this.hardwareTriggerCountTextBox.TabIndex = 9;

            this.hardwareTriggerEdgeLabel.Location = new System.Drawing.Point(9, 171);
            this.hardwareTriggerEdgeLabel.Name = "hardwareTriggerEdgeLabel";
            this.hardwareTriggerEdgeLabel.Size = new System.Drawing.Size(216, 23);
            this.hardwareTriggerEdgeLabel.TabIndex = 8;
            this.hardwareTriggerEdgeLabel.Text = "Hardware trigger edge:";
            this.hardwareTriggerEdgeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.hardwareTriggerEdgeComboBox.FormattingEnabled = true;
            this.hardwareTriggerEdgeComboBox.Items.AddRange(new object[] {
                "Rising edge",
                "Falling edge",
                "Both edges"});
            this.hardwareTriggerEdgeComboBox.Location = new System.Drawing.Point(231, 168);
            this.hardwareTriggerEdgeComboBox.Name = "hardwareTriggerEdgeComboBox";
            this.hardwareTriggerEdgeComboBox.Size = new System.Drawing.Size(121, 21);
            this.hardwareTriggerEdgeComboBox.TabIndex = 7;

            this.triggerModeComboBox.FormattingEnabled = true;
            this.triggerModeComboBox.Items.AddRange(new object[] {
                "One-shot",
                "Sequence"});
            this.triggerModeComboBox.Location = new System.Drawing.Point(231, 115);
            this.triggerModeComboBox.Name = "triggerModeComboBox";
            this.triggerModeComboBox.Size = new System.Drawing.Size(121, 21);
            this.triggerModeComboBox.TabIndex = 6;
            this.triggerModeComboBox.SelectedIndexChanged += new System.EventHandler(this.triggerModeComboBox_SelectedIndexChanged);

            this.triggerModeLabel.Location = new System.Drawing.Point(9, 118);
            this.triggerModeLabel.Name = "triggerModeLabel";
            this.triggerModeLabel.Size = new System.Drawing.Size(216, 23);
            this.triggerModeLabel.TabIndex = 5;
            this.triggerModeLabel.Text = "Trigger mode:";
            this.triggerModeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.triggerSourceLabel.Location = new System.Drawing.Point(9, 90);
            this.triggerSourceLabel.Name = "triggerSourceLabel";
            this.triggerSourceLabel.Size = new System.Drawing.Size(216, 23);
            this.triggerSourceLabel.TabIndex = 4;
            this.triggerSourceLabel.Text = "Trigger source:";
            this.triggerSourceLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.triggerSourceComboBox.FormattingEnabled = true;
            this.triggerSourceComboBox.Items.AddRange(new object[] {
                "Disabled",
                "Hardware",
                "Synchro"});
            this.triggerSourceComboBox.Location = new System.Drawing.Point(231, 87);
            this.triggerSourceComboBox.Name = "triggerSourceComboBox";
            this.triggerSourceComboBox.Size = new System.Drawing.Size(121, 21);
            this.triggerSourceComboBox.TabIndex = 3;
            this.triggerSourceComboBox.SelectedIndexChanged += new System.EventHandler(this.triggerSourceComboBox_SelectedIndexChanged);

            this.triggerSelectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.triggerSelectionLabel.Location = new System.Drawing.Point(6, 13);
            this.triggerSelectionLabel.Name = "triggerSelectionLabel";
            this.triggerSelectionLabel.Size = new System.Drawing.Size(698, 71);
            this.triggerSelectionLabel.TabIndex = 2;
            this.triggerSelectionLabel.Text = "Please select the trigger source for your acquisition. If you select a trigger source, and if no trigger are released, then you will not see any values in the monitor.";

            this.dataFormatTabPage.Controls.Add(this.useAnalogValueCheckBox);
            this.dataFormatTabPage.Controls.Add(this.dataFormatSelectionLabel);
            this.dataFormatTabPage.Location = new System.Drawing.Point(4, 22);
            this.dataFormatTabPage.Name = "dataFormatTabPage";
            this.dataFormatTabPage.Size = new System.Drawing.Size(710, 356);
            this.dataFormatTabPage.TabIndex = 3;
            this.dataFormatTabPage.Text = "Data format";
            this.dataFormatTabPage.UseVisualStyleBackColor = true;

            this.useAnalogValueCheckBox.AutoSize = true;
            this.useAnalogValueCheckBox.Location = new System.Drawing.Point(9, 87);
            this.useAnalogValueCheckBox.Name = "useAnalogValueCheckBox";
            this.useAnalogValueCheckBox.Size = new System.Drawing.Size(130, 17);
            this.useAnalogValueCheckBox.TabIndex = 3;
            this.useAnalogValueCheckBox.Text = "Receive analog value";
            this.useAnalogValueCheckBox.UseVisualStyleBackColor = true;

            this.dataFormatSelectionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataFormatSelectionLabel.Location = new System.Drawing.Point(6, 13);
            this.dataFormatSelectionLabel.Name = "dataFormatSelectionLabel";
            this.dataFormatSelectionLabel.Size = new System.Drawing.Size(698, 71);
            this.dataFormatSelectionLabel.TabIndex = 2;
            this.dataFormatSelectionLabel.Text = "Please select the format of the data send by the dataserver.";

            this.displayTabPage.Controls.Add(this.numberOfPointsHelpLabel);
            this.displayTabPage.Controls.Add(this.numberOfPointsTextBox);
            this.displayTabPage.Controls.Add(this.numberOfPointsLabel);
            this.displayTabPage.Controls.Add(this.displayExplanationLabel);
            this.displayTabPage.Location = new System.Drawing.Point(4, 22);
            this.displayTabPage.Name = "displayTabPage";
            this.displayTabPage.Size = new System.Drawing.Size(710, 356);
            this.displayTabPage.TabIndex = 5;
            this.displayTabPage.Text = "Display";
            this.displayTabPage.UseVisualStyleBackColor = true;

            this.numberOfPointsHelpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.numberOfPointsHelpLabel.Location = new System.Drawing.Point(334, 90);
            this.numberOfPointsHelpLabel.Name = "numberOfPointsHelpLabel";
            this.numberOfPointsHelpLabel.Size = new System.Drawing.Size(267, 27);
            this.numberOfPointsHelpLabel.TabIndex = 201;
            this.numberOfPointsHelpLabel.Text = "It must be an integer between 10 and 1000.";

            this.numberOfPointsTextBox.Location = new System.Drawing.Point(228, 87);
            this.numberOfPointsTextBox.Name = "numberOfPointsTextBox";
            this.numberOfPointsTextBox.Size = new System.Drawing.Size(100, 20);
            this.numberOfPointsTextBox.TabIndex = 200;

            this.numberOfPointsLabel.Location = new System.Drawing.Point(6, 90);
            this.numberOfPointsLabel.Name = "numberOfPointsLabel";
            this.numberOfPointsLabel.Size = new System.Drawing.Size(212, 23);
            this.numberOfPointsLabel.TabIndex = 199;
            this.numberOfPointsLabel.Text = "Number of points:";
            this.numberOfPointsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;

            this.displayExplanationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.displayExplanationLabel.Location = new System.Drawing.Point(6, 13);
            this.displayExplanationLabel.Name = "displayExplanationLabel";
            this.displayExplanationLabel.Size = new System.Drawing.Size(698, 71);
            this.displayExplanationLabel.TabIndex = 3;
            this.displayExplanationLabel.Text = "Select the number of points that you want to display on the XY view chart.";

            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.Location = new System.Drawing.Point(93, 484);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 193;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);

            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.Location = new System.Drawing.Point(12, 484);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 192;
            this.okButton.Text = "Ok";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(221, 224, 227);
            this.ClientSize = new System.Drawing.Size(742, 516);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.explanationLabel);
            this.Controls.Add(this.logoPictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AcquisitionConfigurationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration of the acquisition";
            this.Load += new System.EventHandler(this.AcquisitionConfigurationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.channelsTabPage.ResumeLayout(false);
            this.refreshTimeTabPage.ResumeLayout(false);
            this.refreshTimeTabPage.PerformLayout();
            this.sequenceTabPage.ResumeLayout(false);
            this.sequenceTabPage.PerformLayout();
            this.triggerTabPage.ResumeLayout(false);
            this.triggerTabPage.PerformLayout();
            this.dataFormatTabPage.ResumeLayout(false);
            this.dataFormatTabPage.PerformLayout();
            this.displayTabPage.ResumeLayout(false);
            this.displayTabPage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
