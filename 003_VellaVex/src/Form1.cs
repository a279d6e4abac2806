/*
 * Shows three transducer lists in one window and lets the user copy entries between them by drag
 * and drop. The callalor list can only be viewed and dragged from. The custom list is edited and
 * saved to a file. The remote list is read from the device and saved back to it. The constructor
 * loads the translations. On load the form checks the device hashtable, builds the Model and fills
 * the lists from it. Each add, edit or remove goes through the Model, and the affected list is
 * then rebuilt from the Model's collections. The Model's changed flags decide whether closing the
 * form asks to save.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using libCommonFunctions;
using MSXECommon;

namespace VellaVex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Created only in Form1_Load, after the device checks pass, so it is null in the
        /// constructor and whenever the load closes the form early.
        /// </summary>
        private Model model;
        /// <summary>
        /// Device settings keyed by strings such as "name", "ip", "mac", "manual" and the network
        /// interface fields; CheckDeviceFields decides which of them must be present.
        /// </summary>
        private Hashtable device;
        /// <summary>
        /// Language table from Translation.LoadLanguages; every GetTranslatedText call passes it
        /// together with the device.
        /// </summary>
        private Hashtable lang;
        private Logger logger;
        /// <summary>
        /// Created in the constructor before lang, because lang is loaded through it.
        /// </summary>
        private Translation translation;

        /// <summary>
        /// InitializeComponent must run first, because the GotFocus subscriptions below need the
        /// list views it creates. All three lists share focusChanged, so focusing any of them
        /// re-evaluates both remove buttons.
        /// </summary>
        public Form1(Hashtable _device)
        {
            InitializeComponent();
            this.device = _device;
            this.translation = new Translation();
            this.lang = this.translation.LoadLanguages(_device);
            logger = Logger.Instance;
            custom_transducer.GotFocus += new System.EventHandler(this.focusChanged);
            callalor_transducer.GotFocus += new System.EventHandler(this.focusChanged);
            remote_transducer.GotFocus += new System.EventHandler(this.focusChanged);
        }

        /// <summary>
        /// Runs the checks in order and closes the form on the first failure, before the Model
        /// exists. The sequence is: required fields, then the subnet test, then the Model, then
        /// columns and rows.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if(!this.CheckDeviceFields())
            {
                this.Close();
                return;
            }
            // The subnet test is skipped for manual devices, which matches CheckDeviceFields not
            // requiring the network interface fields in that case.
            if((string)device["manual"] != "y" && 
                !Netmask.IsAddressInNetmask(
                    this.device["networkInterfaceIpAddress"].ToString(),
                    this.device["networkInterfaceNetmask"].ToString(),
                    this.device["ip"].ToString()
                ))
            {
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "Title"),
                                   this.translation.GetTranslatedText(this.device, this.lang, "NotInSubnetMask"),
                                   JalvaViaImage.Error).ShowDialog();
                this.Close();
                return;
            }
            // Every later step reads this Model, so it has to exist before the language, status,
            // column and row setup.
            this.model = new Model(this.device);
            this.InitLanguage();
            // Subscribed only here, after the Model exists. An early Close above therefore never
            // reaches Form1_FormClosing, which dereferences model.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.SetDatabaseStatus();
            // Columns are created before the rows are added, so each sub-item lands under its
            // header. The remote column set depends on the device type.
            this.CreateTitleColumn();
            this.PopulateListView();
            // Sets the starting state of the custom remove button; at this point nothing is
            // selected, so it ends disabled.
            this.CustomListViewCheckForFocus();
        }

        private void focusChanged(Object sender, EventArgs e)
        {
            this.ListViewCheckForFocus();
        }

        /// <summary>
        /// Re-evaluates both remove buttons together, so focus moving from one list to another
        /// disables the button of the list that lost focus.
        /// </summary>
        private void ListViewCheckForFocus()
        {
            this.CustomListViewCheckForFocus();
            this.RemoteSystemListViewCheckForFocus();
        }


        /// <summary>
        /// The custom remove button ends enabled only when the custom database loaded, the list has
        /// focus, and a row is selected. Example: focus on the list but no selection gives false.
        /// </summary>
        private void CustomListViewCheckForFocus()
        {
            if(!this.model.customDatabaseStatus)
            {
                this.customRemoveButton.Enabled = false;
                return;
            }
            this.customRemoveButton.Enabled = this.custom_transducer.Focused;
            if(this.custom_transducer.SelectedIndices.Count == 0)
            {
                this.customRemoveButton.Enabled = false;
            }
        }

        /// <summary>
        /// After these steps the button is enabled only when the remote list has focus and a row is
        /// selected.
        /// </summary>
        private void RemoteSystemListViewCheckForFocus()
        {
            if(!this.model.remoteDatabaseStatus)
            {
                this.remoteRemoveButton.Enabled = false;
            }
            this.remoteRemoveButton.Enabled = this.remote_transducer.Focused;
            if(this.remote_transducer.SelectedIndices.Count == 0)
            {
                this.remoteRemoveButton.Enabled = false;
            }
        }

        /// <summary>
        /// Asks about the remote database first, then about the custom one. Cancel on either
        /// question sets e.Cancel and stops at once, so the second question is not asked. Any
        /// result other than OK or Cancel lets the close go on without saving that database.
        /// </summary>
        private void Form1_FormClosing(Object sender, FormClosingEventArgs e)
        {
            JalvaViaResult result;
            if(this.model.remoteDatabaseChanged)
            {
                JalvaVia popup = 
                    new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "remote_database_title"),
                                       this.translation.GetTranslatedText(this.device, this.lang, "save_or_quit"),
                                       JalvaViaButton.RetryCancel,
                                       Translation.GetCurrentLanguage(this.device));
                popup.ShowDialog();
                result = popup.DialogResult;
                if(result == JalvaViaResult.OK)
                {
                    // A failed save shows an error but does not cancel the close, and the changed
                    // flag is not cleared here.
                    if(this.model.mxTransducer.SaveDatabase() != 0)
                    {
                        new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "remote_database_title"),
                                           this.translation.GetTranslatedText(this.device, this.lang, "save_error_remote"),
                                           JalvaViaImage.Error).ShowDialog();
                    }
                }
                else if(result == JalvaViaResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            if(this.model.customDatabaseChanged)
            {
                JalvaVia popup =
                    new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "custom_database_title"),
                                       this.translation.GetTranslatedText(this.device, this.lang, "save_or_quit"),
                                       JalvaViaButton.RetryCancel,
                                       Translation.GetCurrentLanguage(this.device));
                popup.ShowDialog();
                result = popup.DialogResult;
                if(result == JalvaViaResult.OK)
                {
                    // Writes the custom collection to the Model's file path; a non-zero result
                    // counts as failure, as in customSaveButton_Click.
                    if(this.model.customTransducers.SaveToFile(this.model.customDatabasePath) != 0)
                    {
                        new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "custom_database_title"),
                                           this.translation.GetTranslatedText(this.device, this.lang, "save_error"),
                                           JalvaViaImage.Error).ShowDialog();
                    }
                }
                else if(result == JalvaViaResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Clears the list before refilling it, so calling this again rebuilds the list instead of
        /// adding duplicates. Rows follow the collection order, so a list index is also a
        /// collection index, which ItemDrag and DoubleClick depend on. When the database did not
        /// load, the list stays empty and the version label shows the translated unknown text.
        /// </summary>
        private void PopulateCallaLorListView()
        {
            this.callalor_transducer.Items.Clear();
            if (this.model.callalorDatabaseStatus)
            {
                version_callalor_value.Text = this.model.callalorTransducers.version;
                for (int i = 0; i < this.model.callalorTransducers.GetTransducersCount(); ++i)
                {
                    Transducer t = this.model.callalorTransducers.GetTransducer(i);
                    // The cell order identifier, name, type matches the three columns set in
                    // CreateTitleColumn.
                    ListViewItem item = new ListViewItem(new String[] { t.identifier.ToString(), t.name, Transducer.GetTypeAsString(t.type) });
                    // Entries invalid for the current type are greyed but still listed;
                    // callalor_transducer_ItemDrag refuses to drag them by the same test.
                    if(!this.model.isValidTransducerForType(t.type))
                    {
                        item.ForeColor = System.Drawing.Color.LightGray;
                    }
                    callalor_transducer.Items.Add(item);
                }
            }
            else
            {
                version_callalor_value.Text = this.translation.GetTranslatedText(this.device, this.lang, "UnknownVersion");
            }
        }

        /// <summary>
        /// Same pattern as the callalor list, applied to the custom collection. Rows stay
        /// index-aligned with customTransducers, which the remove, drag and double-click handlers
        /// rely on when they pass SelectedIndices[0] to the Model.
        /// </summary>
        private void PopulateCustomListView()
        {
            this.custom_transducer.Items.Clear();
            if(this.model.customDatabaseStatus)
            {
                version_custom_value.Text = this.model.customTransducers.version;
                for (int i = 0; i < this.model.customTransducers.GetTransducersCount(); ++i)
                {
                    Transducer t = this.model.customTransducers.GetTransducer(i);
                    ListViewItem item = new ListViewItem(new String[] { t.identifier.ToString(), t.name, Transducer.GetTypeAsString(t.type) });
                    if(!this.model.isValidTransducerForType(t.type))
                    {
                        item.ForeColor = System.Drawing.Color.LightGray;
                    }
                    custom_transducer.Items.Add(item);
                }
            }
            else
            {
                version_custom_value.Text = this.translation.GetTranslatedText(this.device, this.lang, "UnknownVersion");
            }
        }

        /// <summary>
        /// Rebuilds the remote list from remoteTransducers in order, so a row index equals the
        /// index given to RemoveRemoteSystemTransducer. The count label shows the collection size,
        /// or "0" when the remote database did not load.
        /// </summary>
        private void PopulateRemoteSystemListView()
        {
            this.remote_transducer.Items.Clear();
            if (this.model.remoteDatabaseStatus)
            {
                nb_transducer_value.Text = this.model.remoteTransducers.GetTransducersCount().ToString();
                for (int i = 0; i < this.model.remoteTransducers.GetTransducersCount(); ++i)
                {
                    Transducer t = this.model.remoteTransducers.GetTransducer(i);
                    string calibrate = "No";
 
                    // Only the exact value 0x01 shows "Yes"; every other value shows "No".
                    if(t.calibrate == 0x01)
                    {
                        calibrate = "Yes";
                    }

                    // The device is tested for each row, and a new MSXE3711 is built for each row.
                    // The branch chosen here must match the one in CreateTitleColumn, so that the
                    // row's cell count fits the column count: six cells for a 2-HB module, four
                    // otherwise.
                    if(((String)this.device["name"]).Contains("3711"))
                    {
                        MSXE3711 dev = new MSXE3711((String)this.device["ip"]);
                        if(((MSXE)dev).moduleType.Contains("2-HB"))
                        {
                            string lastreadTime="n.a.";
                            string durationCalibration="n.a.";
                            // Both cells stay "n.a." unless the transducer is calibrated and has a
                            // non-zero duration.
                            if(t.calibrate == 0x01 && t.LastCalibrationDuration != 0)
                            {
                                // LastCalibrationEndTime is counted in seconds from 1970-01-01
                                // UTC. The result keeps its UTC kind and is printed in the current
                                // culture's format without conversion to local time.
                                System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                                dtDateTime = dtDateTime.AddSeconds(t.LastCalibrationEndTime);
                                lastreadTime = dtDateTime.ToString();
                                // Splits the duration by 60 into a quotient and a two-digit
                                // remainder. For an integer value of 125 this gives 2 and 5, shown
                                // as "2:05".
                                durationCalibration = (t.LastCalibrationDuration/60) + ":" + (t.LastCalibrationDuration%60).ToString("00");
                            }
                            ListViewItem item = new ListViewItem(new String[] { t.identifier.ToString(), t.name, Transducer.GetTypeAsString(t.type), calibrate, lastreadTime, durationCalibration });
                            remote_transducer.Items.Add(item);
                        }
                        else
                        {
                            ListViewItem item = new ListViewItem(new String[] { t.identifier.ToString(), t.name, Transducer.GetTypeAsString(t.type), calibrate});
                            remote_transducer.Items.Add(item);
                        }
                    }
                    else
                    {
                        ListViewItem item = new ListViewItem(new String[] { t.identifier.ToString(), t.name, Transducer.GetTypeAsString(t.type), calibrate});
                        remote_transducer.Items.Add(item);
                    }
                }
            }
            else
            {
                nb_transducer_value.Text = "0";
            }
        }

        /// <summary>
        /// Fills all three lists; each one rebuilds itself from the Model independently.
        /// </summary>
        private void PopulateListView()
        {
            this.PopulateCallaLorListView();
            this.PopulateCustomListView();
            this.PopulateRemoteSystemListView();
        }

        /// <summary>
        /// Disables each list whose database did not load, so it can neither be dragged from nor
        /// dropped onto. The populate methods leave these lists empty.
        /// </summary>
        private void SetDatabaseStatus()
        {
            if(!this.model.callalorDatabaseStatus)
            {
                callalor_transducer.Enabled = false;
            }
            if(!this.model.customDatabaseStatus)
            {
                custom_transducer.Enabled = false;
            }
            if(!this.model.remoteDatabaseStatus)
            {
                remote_transducer.Enabled = false;
            }
        }

        /// <summary>
        /// Index 2 of the array is remote_transducer, so only that list gets the calibrate column
        /// and the optional calibration columns. New header objects are created on each pass, and
        /// each list is cleared first, so the method can be run again.
        /// </summary>
        private void CreateTitleColumn()
        {
            ListView[] items = new ListView[]{ this.callalor_transducer, this.custom_transducer, this.remote_transducer } ;
            ColumnHeader id;
            ColumnHeader name;
            ColumnHeader type;
            for(int i = 0; i<items.Length; i++)
            {
                id = new ColumnHeader();
                id.Text = this.translation.GetTranslatedText(this.device, this.lang, "identifier_title");
                name = new ColumnHeader();
                name.Text = this.translation.GetTranslatedText(this.device, this.lang, "name_title");
                name.Width = 180;
                type = new ColumnHeader();
                type.Text = this.translation.GetTranslatedText(this.device, this.lang, "type_title");

                items[i].Columns.Clear();
                if(i==2)
                {
                    ColumnHeader calibrate = new ColumnHeader();
                    calibrate.Text = this.translation.GetTranslatedText(this.device, this.lang, "calibrate");
                    calibrate.Width = 70;
                    // Mirrors the device test in PopulateRemoteSystemListView. Changing one
                    // without the other gives rows whose cell count does not fit the columns.
                    if(((String)this.device["name"]).Contains("3711"))
                    {
                        MSXE3711 dev = new MSXE3711((String)this.device["ip"]);
                        if(((MSXE)dev).moduleType.Contains("2-HB"))
                        {
                            ColumnHeader lastCalibration = new ColumnHeader();
                            lastCalibration.Text = this.translation.GetTranslatedText(this.device, this.lang, "end_last_calibration");
                            lastCalibration.Width = 130;
                            ColumnHeader lastCalibrationDuration = new ColumnHeader();
                            lastCalibrationDuration.Text = this.translation.GetTranslatedText(this.device, this.lang, "duration_last_calibration");
                            lastCalibrationDuration.Width = 130;
                            items[i].Columns.AddRange(new ColumnHeader[] { id, name, type, calibrate, lastCalibration , lastCalibrationDuration});

                        }
                        else
                        {
                            items[i].Columns.AddRange(new ColumnHeader[] { id, name, type, calibrate});
                        }
                    }
                    else
                    {
                        items[i].Columns.AddRange(new ColumnHeader[] { id, name, type, calibrate});
                    }
                }
                else
                {
                    items[i].Columns.AddRange(new ColumnHeader[] { id, name, type });
                }
            }
        }

        /// <summary>
        /// Reports only the first missing field, then returns false. Name and ip are required for
        /// every device. For a device whose "manual" value is "y", the method returns true before
        /// checking mac and the network interface fields, which only the non-manual path uses. A
        /// missing "manual" key casts to null, which differs from "y", so the full check runs.
        /// </summary>
        private bool CheckDeviceFields()
        {
            if(device["name"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Name field is not set" }),
                    JalvaViaImage.Error).ShowDialog();

                return false;
            }
            if(device["ip"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "InternalError", new string[] { "IP field is not set" }),
                    JalvaViaImage.Error).ShowDialog();

                return false;
            }
            if((string)device["manual"] == "y")
            {
                return true;
            }
            if(device["mac"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Mac field is not set" }),
                    JalvaViaImage.Error).ShowDialog();
                return false;
            }
            if(device["networkInterfaceNetmask"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Network interface netmask field is not set" }),
                    JalvaViaImage.Error).ShowDialog();
                return false;
            }
            if(device["networkInterfaceIpAddress"] == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"),
                    translation.GetTranslatedText(device, lang, "InternalError", new string[] { "Network interface IP field is not set" }),
                    JalvaViaImage.Error).ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts only data that carries exactly one format equal to the Transducer type name.
        /// Otherwise the effect is left unset, and the list refuses the drop.
        /// </summary>
        private void custom_transducer_DragEnter(object sender, DragEventArgs e)
        {
            string[] formats = e.Data.GetFormats();
            if (formats == null || formats.Length != 1)
            {
                return;
            }

            if (formats[0] != typeof(Transducer).ToString())
            {
                return;
            }

            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// A drop without a Transducer payload is ignored. A non-zero result from
        /// AddCustomTransducer shows an error and leaves the list as it is; zero rebuilds the list
        /// from the Model.
        /// </summary>
        private void custom_transducer_DragDrop(object sender, DragEventArgs e)
        {

            Transducer t = (Transducer)e.Data.GetData(typeof(Transducer));
            if (t == null)
            {
                return;
            }

            if(this.model.AddCustomTransducer(t) != 0)
            {
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "Title"),
                                       this.translation.GetTranslatedText(this.device, this.lang, "CannotAddTransducerToDatabase"),
                                       JalvaViaImage.Error).ShowDialog();
            }
            else
            {
                this.PopulateCustomListView();
            }
        }

        /// <summary>
        /// Reads the transducer from the Model by the first selected index; MultiSelect is off, so
        /// at most one row is selected. Entries that fail isValidTransducerForType are not dragged.
        /// </summary>
        private void custom_transducer_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if(this.model.isValidTransducerForType(this.model.customTransducers.GetTransducer(this.custom_transducer.SelectedIndices[0]).type))
            {
                base.DoDragDrop(this.model.customTransducers.GetTransducer(this.custom_transducer.SelectedIndices[0]), DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Same rule as the custom list: only transducers valid for the current type can be dragged
        /// out of the callalor list.
        /// </summary>
        private void callalor_transducer_ItemDrag(object sender, ItemDragEventArgs e)
        {
           if(this.model.isValidTransducerForType(this.model.callalorTransducers.GetTransducer(this.callalor_transducer.SelectedIndices[0]).type))
            {
                base.DoDragDrop(this.model.callalorTransducers.GetTransducer(this.callalor_transducer.SelectedIndices[0]), DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// Same format test as custom_transducer_DragEnter; the remote-specific limits are applied
        /// only when the drop happens.
        /// </summary>
        private void remote_transducer_DragEnter(object sender, DragEventArgs e)
        {
            string[] formats = e.Data.GetFormats();
            if (formats == null || formats.Length != 1)
            {
                return;
            }

            if (formats[0] != typeof(Transducer).ToString())
            {
                return;
            }
            e.Effect = DragDropEffects.Copy;
        }

        private void remote_transducer_DragDrop(object sender, DragEventArgs e)
        {
            // The drop is refused once the device list is full, before the payload is
            // even read. The count comes from mxTransducer.transducerDatabase, not from
            // remoteTransducers, which the list view is filled from.
            if(this.model.mxTransducer.transducerDatabase.GetTransducersCount() == Model.MAX_REMOTE_TRANSDUCER_NB)
            {
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "Title"),
                                       this.translation.GetTranslatedText(this.device, this.lang, "RemoteOverflow"),
                                       JalvaViaImage.Error).ShowDialog();
                return;
            }
            Transducer t = (Transducer)e.Data.GetData(typeof(Transducer));
            if (t == null)
            {
                return;
            }

            // Only for half-bridge systems, the identifiers 0x05, 0x06 and 0x14 raise a
            // warning. Anything other than OK abandons the drop, and the transducer is not added.
            if(this.model.SystemType == system_type.HB)
            {
                if(t.identifier == 0x05 || t.identifier == 0x06 || t.identifier == 0x14)
                {
                    //Warning: Mahr + HB not compliant
                    JalvaVia popup = 
                    new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "warning"),
                                       this.translation.GetTranslatedText(this.device, this.lang, "warningMahrButHB"),
                                       JalvaViaButton.OKCancel,
                                       Translation.GetCurrentLanguage(this.device));
                    popup.ShowDialog();
                    if(popup.DialogResult !=  JalvaViaResult.OK)
                    {
                        return;
                    }
                }
            }

            // Runs after the type warning, so a drop may show two confirmations in a row; any
            // result other than OK on either one abandons the drop.
            if(this.model.IsTransducerWithSameCaracteristicPresent(t))
            {
                    //Warning: System with same identification caracteristics
                    JalvaVia popup = 
                    new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "warning"),
                                       this.translation.GetTranslatedText(this.device, this.lang, "systemWithSameCharacteristics"),
                                       JalvaViaButton.OKCancel,
                                       Translation.GetCurrentLanguage(this.device));
                    popup.ShowDialog();
                    if(popup.DialogResult !=  JalvaViaResult.OK)
                    {
                        return;
                    }
            }

            // A non-zero result means the add failed, and the list is not rebuilt; on success the
            // list is refreshed from remoteTransducers.
            if(this.model.AddRemoteSystemTransducer(t) != 0)
            {
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "Title"),
                                       this.translation.GetTranslatedText(this.device, this.lang, "CannotAddTransducerToDatabase"),
                                       JalvaViaImage.Error).ShowDialog();
            }
            else
            {
                this.PopulateRemoteSystemListView();
            }
        }

        /// <summary>
        /// Keeps the custom remove button in step with the selection, not only with focus changes.
        /// </summary>
        private void custom_transducer_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.CustomListViewCheckForFocus();
        }

        private void remote_transducer_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            this.RemoteSystemListViewCheckForFocus();
        }

        /// <summary>
        /// Uses the four-argument TransducerDetails constructor, with no identifier list, and
        /// ignores the dialog's outcome.
        /// </summary>
        private void callalor_transducer_DoubleClick(object sender, EventArgs e)
        {
            TransducerDetails popup = new TransducerDetails(
                this.model.callalorTransducers.GetTransducer(this.callalor_transducer.SelectedIndices[0]),
                this.device,
                this.lang,
                this.translation
            );
            popup.ShowDialog();
        }

        /// <summary>
        /// Collects every custom identifier and passes the list to the details dialog together with
        /// the selected transducer. When the dialog reports saved, the form itself sets
        /// customDatabaseChanged, so closing asks to save, and then rebuilds the list.
        /// </summary>
        private void custom_transducer_DoubleClick(object sender, EventArgs e)
        {
            List<int> identifierList = new List<int>();
            for(int i=0; i<model.customTransducers.GetTransducersCount(); i++)
            {
                Transducer t = model.customTransducers.GetTransducer(i);
                identifierList.Add((int)t.identifier);
            }

            TransducerDetails popup = new TransducerDetails
            (
                 model.customTransducers.GetTransducer(this.custom_transducer.SelectedIndices[0]),
                 device,
                 lang,
                 translation,
                 true,
                 identifierList
            );
            popup.ShowDialog();
            if(popup.saved == true)
            {
                model.customDatabaseChanged = true;
                this.PopulateCustomListView();
            }
        }

        /// <summary>
        /// Replaces the designer placeholder texts with translations by key. Both remove buttons
        /// share the "remove" key and both save buttons share "new_save".
        /// </summary>
        private void InitLanguage()
        {
            this.Text = this.translation.GetTranslatedText(this.device, this.lang, "Title");
            this.transducer_explanation.Text = this.translation.GetTranslatedText(this.device, this.lang, "transducer_explanation");
            this.callalor_database_title.Text = this.translation.GetTranslatedText(this.device, this.lang, "callalor_database_title");
            this.custom_database_title.Text = this.translation.GetTranslatedText(this.device, this.lang, "custom_database_title");
            this.remote_database_title.Text = this.translation.GetTranslatedText(this.device, this.lang, "remote_database_title");
            this.version_callalor.Text = this.translation.GetTranslatedText(this.device, this.lang, "version_title");
            this.version_custom.Text = this.translation.GetTranslatedText(this.device, this.lang, "version_title");
            this.nb_transducer.Text = this.translation.GetTranslatedText(this.device, this.lang, "nb_transducer");
            this.remoteRemoveButton.Text = this.translation.GetTranslatedText(this.device, this.lang, "remove");
            this.remoteSaveButton.Text = this.translation.GetTranslatedText(this.device, this.lang, "new_save");
            this.customRemoveButton.Text = this.translation.GetTranslatedText(this.device, this.lang, "remove");
            this.customNewButton.Text = this.translation.GetTranslatedText(this.device, this.lang, "new");
            this.customSaveButton.Text = this.translation.GetTranslatedText(this.device, this.lang, "new_save");
        }

        /// <summary>
        /// Reads the transducer from mxTransducer.transducerDatabase by the row index, whereas the
        /// list rows and remote_transducer_ItemDrag use remoteTransducers.
        /// </summary>
        private void remote_transducer_DoubleClick(object sender, EventArgs e)
        {
            TransducerDetails popup = new TransducerDetails(
                this.model.mxTransducer.transducerDatabase.GetTransducer(this.remote_transducer.SelectedIndices[0]),
                this.device,
                this.lang,
                this.translation
            );
            popup.ShowDialog();
        }

        /// <summary>
        /// Unlike the callalor and custom lists, no type check is made here before the drag starts.
        /// </summary>
        private void remote_transducer_ItemDrag(object sender, ItemDragEventArgs e)
        {
                base.DoDragDrop(this.model.remoteTransducers.GetTransducer(this.remote_transducer.SelectedIndices[0]), DragDropEffects.Copy);
        }

        /// <summary>
        /// Clears remoteDatabaseChanged only after a successful save, so after a failure the close
        /// prompt still appears.
        /// </summary>
        private void remoteSaveButton_Click(object sender, EventArgs e)
        {
            if(this.model.mxTransducer.SaveDatabase() != 0)
            {
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "remote_database_title"),
                                   this.translation.GetTranslatedText(this.device, this.lang, "save_error_remote"),
                                   JalvaViaImage.Error).ShowDialog();
            }
            else
            {
                this.model.remoteDatabaseChanged = false;
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "remote_database_title"),
                                   this.translation.GetTranslatedText(this.device, this.lang, "save_success"),
                                   JalvaViaImage.Information).ShowDialog();
            }
        }

        /// <summary>
        /// Returns at once when no row is selected. After OK, the row index is passed to the Model,
        /// which is valid because the list is built in collection order. The list is rebuilt only
        /// when the removal returns zero.
        /// </summary>
        private void remoteRemoveButton_Click(object sender, EventArgs e)
        {
            if(this.remote_transducer.SelectedIndices.Count == 0)
            {
                return;
            }

            JalvaVia popup =
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "remote_database_title"),
                                   this.translation.GetTranslatedText(this.device, this.lang, "RemoveTransducerConfirmation"),
                                   JalvaViaButton.OKCancel,
                                   Translation.GetCurrentLanguage(this.device));
            popup.ShowDialog();
            if(popup.DialogResult == JalvaViaResult.OK)
            {
                if(this.model.RemoveRemoteSystemTransducer(this.remote_transducer.SelectedIndices[0]) != 0)
                {
                    new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "remote_database_title"),
                                       this.translation.GetTranslatedText(this.device, this.lang, "CannotRemoveTransducer"),
                                       JalvaViaImage.Error).ShowDialog();
                }
                else
                {
                    this.PopulateRemoteSystemListView();
                }
            }
        }

        /// <summary>
        /// Builds the list of existing custom identifiers and asks the Model for the first free
        /// one, then opens an empty details dialog with both. When the dialog reports saved, the
        /// new transducer is added and the list is rebuilt; the result of AddCustomTransducer is
        /// not checked here.
        /// </summary>
        private void customNewButton_Click(object sender, EventArgs e)
        {List<int> identifierList = new List<int>();
            for(int i=0; i<model.customTransducers.GetTransducersCount(); i++)
            {
                Transducer t = model.customTransducers.GetTransducer(i);
                identifierList.Add((int)t.identifier);
            }

            TransducerDetails popup = new TransducerDetails(
                device,
                lang,
                translation,
                this.model.GetCustomFirstFreeIdentifier(),
                identifierList
            );

            popup.ShowDialog();
            if(popup.saved == true)
            {
                this.model.AddCustomTransducer(popup.transducer);
                this.PopulateCustomListView();
            }
        }

        /// <summary>
        /// Same confirm-then-remove flow as the remote list, applied to the custom collection, with
        /// the list rebuilt on a zero result.
        /// </summary>
        private void customRemoveButton_Click(object sender, EventArgs e)
        {
            if(this.custom_transducer.SelectedIndices.Count == 0)
            {
                return;
            }

            JalvaVia popup =
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "custom_database_title"),
                                   this.translation.GetTranslatedText(this.device, this.lang, "RemoveTransducerConfirmation"),
                                   JalvaViaButton.OKCancel,
                                   Translation.GetCurrentLanguage(this.device));
            popup.ShowDialog();
            if(popup.DialogResult == JalvaViaResult.OK)
            {
                if(this.model.RemoveCustomTransducer(this.custom_transducer.SelectedIndices[0]) != 0)
                {
                    new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "custom_database_title"),
                                       this.translation.GetTranslatedText(this.device, this.lang, "CannotRemoveTransducer"),
                                       JalvaViaImage.Error).ShowDialog();
                }
                else
                {
                    this.PopulateCustomListView();
                }
            }
        }

        /// <summary>
        /// Writes the custom collection to customDatabasePath. Only a zero result clears
        /// customDatabaseChanged and shows the success message, so a failed save keeps the close
        /// prompt active.
        /// </summary>
        private void customSaveButton_Click(object sender, EventArgs e)
        {
            if(this.model.customTransducers.SaveToFile(this.model.customDatabasePath) != 0)
            {
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "custom_database_title"),
                                   this.translation.GetTranslatedText(this.device, this.lang, "save_error"),
                                   JalvaViaImage.Error).ShowDialog();
            }
            else
            {
                this.model.customDatabaseChanged = false;
                new JalvaVia(this.translation.GetTranslatedText(this.device, this.lang, "custom_database_title"),
                                   this.translation.GetTranslatedText(this.device, this.lang, "save_success"),
                                   JalvaViaImage.Information).ShowDialog();
            }
        }
    }
}
