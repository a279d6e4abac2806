/*
 * Provides a dialog that assigns a transducer to each of up to 16 channel rows and records a
 * position in millimetres for each row. The constructor receives the number of active rows, the
 * transducer names to offer and a device table. It builds the controls, translates the captions,
 * gathers the controls into per-row arrays and fills the combo boxes. Each row's combo and text
 * box handlers copy their current text into temp_transducervalue and temp_positionvalue, and
 * choosing a transducer prefills its position with that transducer's range. The get-config button
 * reads the device's current mix list through Model and preselects matching rows. The OK button
 * checks every chosen row's position against its transducer's range, fills selected_transducer and
 * selected_position, and closes with success_load set to 1 only when at least one row is chosen
 * and no row fails the check.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using VellaVex.Properties;
using GraphicComponent;
using libCommonFunctions;

namespace VellaVex
{
public class Transducer_channel : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label Form_header;
    private System.Windows.Forms.Label Transducers_header;
    private System.Windows.Forms.Label Transducers_header1;
    private System.Windows.Forms.Label Channels_header;
    private System.Windows.Forms.Label Channels_header1;
    private System.Windows.Forms.Button Ok_button;
    private System.Windows.Forms.Button Cancel_button;
    public System.Windows.Forms.ComboBox transducer1;
    public System.Windows.Forms.ComboBox transducer2;
    public System.Windows.Forms.ComboBox transducer3;
    public System.Windows.Forms.ComboBox transducer4;
    public System.Windows.Forms.ComboBox transducer5;
    public System.Windows.Forms.ComboBox transducer6;
    public System.Windows.Forms.ComboBox transducer7;
    public System.Windows.Forms.ComboBox transducer8;
    public System.Windows.Forms.ComboBox transducer9;
    public System.Windows.Forms.ComboBox transducer10;
    public System.Windows.Forms.ComboBox transducer11;
    public System.Windows.Forms.ComboBox transducer12;
    public System.Windows.Forms.ComboBox transducer13;
    public System.Windows.Forms.ComboBox transducer14;
    public System.Windows.Forms.ComboBox transducer15;
    public System.Windows.Forms.ComboBox transducer16;

    /// <summary>
    /// Index i in each of these four arrays is row i + 1 (Channel i + 1). InitChannelList fills
    /// them from the individual designer fields, so they are null until it runs.
    /// </summary>
    private System.Windows.Forms.ComboBox[] transducers_list;
    private System.Windows.Forms.Label[] Channels_list;
    private System.Windows.Forms.TextBox[] positions_list;
    private System.Windows.Forms.PictureBox[] helpbox_list;

    /// <summary>
    /// Set to 0 on load and on cancel. Set to 1 only in Ok_button_Click, just before the form
    /// closes after a successful check.
    /// </summary>
    public int success_load=0;
    /// <summary>
    /// Both result arrays have one slot per active row. Ok_button_Click clears them on each press,
    /// so rows left on the placeholder entry stay null.
    /// </summary>
    public string[] selected_transducer;
    public string[] selected_position;

    /// <summary>
    /// This is the number of rows that can be edited. Rows from this index up to 15 are disabled by
    /// Transname_load.
    /// </summary>
    private int Nbr_transducers;
    /// <summary>
    /// Entry k of this list appears as combo item k + 1, because item 0 is the placeholder entry.
    /// setCombovalue and the item-filling loop both depend on this offset.
    /// </summary>
    private string[] Transducer_name;

    private System.Windows.Forms.Label Channel1;
    private System.Windows.Forms.Label Channel2;
    private System.Windows.Forms.Label Channel3;
    private System.Windows.Forms.Label Channel4;
    private System.Windows.Forms.Label Channel5;
    private System.Windows.Forms.Label Channel6;
    private System.Windows.Forms.Label Channel7;
    private System.Windows.Forms.Label Channel8;
    private System.Windows.Forms.Label Channel9;
    private System.Windows.Forms.Label Channel10;
    private System.Windows.Forms.Label Channel11;
    private System.Windows.Forms.Label Channel12;
    private System.Windows.Forms.Label Channel13;
    private System.Windows.Forms.Label Channel14;
    private System.Windows.Forms.Label Channel15;
    private System.Windows.Forms.Label Channel16;
    private System.Windows.Forms.Button GetConfig;
    private System.Windows.Forms.Label Positions_header;
    private System.Windows.Forms.Label Positions_header1;
    private System.Windows.Forms.TextBox position1;
    private System.Windows.Forms.TextBox position2;
    private System.Windows.Forms.TextBox position3;
    private System.Windows.Forms.TextBox position4;
    private System.Windows.Forms.TextBox position5;
    private System.Windows.Forms.TextBox position6;
    private System.Windows.Forms.TextBox position7;
    private System.Windows.Forms.TextBox position8;
    private System.Windows.Forms.TextBox position9;
    private System.Windows.Forms.TextBox position10;
    private System.Windows.Forms.TextBox position11;
    private System.Windows.Forms.TextBox position12;
    private System.Windows.Forms.TextBox position13;
    private System.Windows.Forms.TextBox position14;
    private System.Windows.Forms.TextBox position15;
    private System.Windows.Forms.TextBox position16;
    private System.Windows.Forms.PictureBox helpbox1;
    private System.Windows.Forms.PictureBox helpbox2;
    private System.Windows.Forms.PictureBox helpbox3;
    private System.Windows.Forms.PictureBox helpbox4;
    private System.Windows.Forms.PictureBox helpbox5;
    private System.Windows.Forms.PictureBox helpbox6;
    private System.Windows.Forms.PictureBox helpbox7;
    private System.Windows.Forms.PictureBox helpbox8;
    private System.Windows.Forms.PictureBox helpbox9;
    private System.Windows.Forms.PictureBox helpbox10;
    private System.Windows.Forms.PictureBox helpbox11;
    private System.Windows.Forms.PictureBox helpbox12;
    private System.Windows.Forms.PictureBox helpbox13;
    private System.Windows.Forms.PictureBox helpbox14;
    private System.Windows.Forms.PictureBox helpbox15;
    private System.Windows.Forms.PictureBox helpbox16;

    Translation translation;
    /// <summary>
    /// The device table is passed to every translation lookup and to each new Model. It must hold
    /// an "osVersion" key, because the constructor reads that key without checking for it.
    /// </summary>
    private Hashtable device;
    private Hashtable lang;

    /// <summary>
    /// A new Model is built in each handler before the database or device is used, so this field
    /// holds whatever the most recent handler created.
    /// </summary>
    private Model model;
    /// <summary>
    /// This string is compared against three fixed version strings to decide whether position entry
    /// is offered at all.
    /// </summary>
    private string osVersion;

    /// <summary>
    /// Value must not exceed 16, because Transname_load indexes the 16-element control arrays up to
    /// Value - 1.
    /// </summary>
    public Transducer_channel(int Value, string[] Trans_name, System.Collections.Hashtable _device)
    {
        Nbr_transducers = (Value);    
        Transducer_name = new string[Nbr_transducers];
        Transducer_name = Trans_name;

        // The result arrays are sized to the active row count, not to 16, so callers index them by
        // active row only.
        selected_transducer = new string[Nbr_transducers];
        selected_position = new string[Nbr_transducers];
 
        translation = new Translation();
        device = _device;

        // The language table must be loaded before InitializeComponent and Initlanguages run,
        // because Initlanguages reads it to translate the captions.
        lang = translation.LoadLanguages(device);
        osVersion = device["osVersion"].ToString();
        
        // The order of these calls matters. The controls must exist before InitChannelList copies
        // them into arrays, and the arrays must exist before Transname_load walks them.
        // Initlanguages runs after the designer code, so its translated captions replace the
        // designer's default texts.
        InitializeComponent();
        Initlanguages();
        InitChannelList();
        Transname_load();
    }

    /// <summary>
    /// Resetting here means a form that is shown, then closed by any route other than a successful
    /// OK, reports 0.
    /// </summary>
    private void Transducer_channel_Load(object sender, EventArgs e)
    {
        success_load = 0;
    }

    /// <summary>
    /// Each caption comes from a translation key. Both copies of a column header use the same key,
    /// one for the left column (rows 1 to 8) and one for the right column (rows 9 to 16).
    /// </summary>
    private void Initlanguages()
    {
        Ok_button.Text = translation.GetTranslatedText(device, lang, "ok");
        Form_header.Text = translation.GetTranslatedText(device, lang, "Explication_channelheader");
        Transducers_header.Text = translation.GetTranslatedText(device, lang, "Transducer_header");
        Positions_header.Text = translation.GetTranslatedText(device, lang, "PositionHeader");
        Transducers_header1.Text = translation.GetTranslatedText(device, lang, "Transducer_header");
        Positions_header1.Text = translation.GetTranslatedText(device, lang, "PositionHeader");
        Channels_header.Text = translation.GetTranslatedText(device, lang, "Channel_header");
        Channels_header1.Text = translation.GetTranslatedText(device, lang, "Channel_header");
        Cancel_button.Text = translation.GetTranslatedText(device, lang, "Cancel_button");
        GetConfig.Text = translation.GetTranslatedText(device, lang, "Get Current Config");
    }
    
    /// <summary>
    /// The array order must match the row order, because every per-row operation elsewhere uses one
    /// index across all four arrays.
    /// </summary>
    private void InitChannelList()
    {
        Channels_list = new Label[] { Channel1, Channel2, Channel3, Channel4, Channel5, Channel6, Channel7, Channel8, Channel9, Channel10, Channel11, Channel12, Channel13, Channel14, Channel15, Channel16 };
        transducers_list = new ComboBox[] { transducer1, transducer2, transducer3, transducer4, transducer5, transducer6, transducer7, transducer8, transducer9, transducer10, transducer11, transducer12, transducer13, transducer14, transducer15, transducer16 };
        positions_list = new TextBox[] { position1, position2, position3, position4, position5, position6, position7, position8, position9, position10, position11, position12, position13, position14, position15, position16 };
        helpbox_list = new PictureBox[] { helpbox1, helpbox2, helpbox3, helpbox4, helpbox5, helpbox6, helpbox7, helpbox8, helpbox9, helpbox10, helpbox11, helpbox12, helpbox13,
                                             helpbox14, helpbox15, helpbox16};
    }

    /// <summary>
    /// Fills and enables the 16 rows, then shows or hides the right-column headers according to how
    /// many rows are active.
    /// </summary>
    private void Transname_load()
    {
        for (int i = 0; i < 16; i++)
        {
            // Every combo, active or not, gets the translated placeholder as item 0. The selection
            // handlers and Ok_button_Click compare against this same translated text to tell
            // "nothing chosen" apart from a real transducer.
            transducers_list[i].Items.Add(translation.GetTranslatedText(device, lang, "No Transducer selected"));
            
            // For active rows the transducer names are appended after the placeholder. For
            // example, with names {"A","B"} the items become placeholder, "A", "B", at indices 0,
            // 1 and 2.
            if (i < Nbr_transducers)
            {
                // On these three OS version strings the row stays selectable, but its position box
                // is disabled. The position text is then whatever the selection handler writes
                // into it.
                if ((string.Compare(osVersion,"MX370X{4000}_8107") == 0) || (string.Compare(osVersion, "MX370X{5000}_8174") == 0) || (string.Compare(osVersion, "MX370X{3000}_8150") == 0))
                {
                    positions_list[i].Enabled = false;
                }
                
                for (int j = 0; j < Transducer_name.Length; j++)
                {
                    transducers_list[i].Items.Add(Transducer_name[j]);
                }
            }
            else
            {
                // Rows beyond the active count keep only the placeholder and cannot be edited.
                // Their temp_ slots are never read, because Ok_button_Click loops only over active
                // rows.
                transducers_list[i].Enabled = false;
                positions_list[i].Enabled = false;
            }      
        }
              
        // Setting SelectedIndex raises SelectedIndexChanged, so each active row's handler runs
        // here. It stores the placeholder text in temp_transducervalue and clears the position
        // box, which in turn updates temp_positionvalue through TextChanged.
        for (int i = 0; i < Nbr_transducers; i++)
            transducers_list[i].SelectedIndex = 0; 
        
          
        // Rows 9 to 16 sit in the right-hand column, so its headers are shown only when that
        // column has at least one active row. For example, 10 active rows show them and 8 do not.
        if (Nbr_transducers > 8)
        {
            Transducers_header1.Visible = true;
            Channels_header1.Visible = true;
            // The right-hand position header follows the same OS version rule as the position
            // boxes, so it is hidden wherever position entry is disabled.
            if ((string.Compare(osVersion, "MX370X{4000}_8107") == 0) || (string.Compare(osVersion, "MX370X{5000}_8174") == 0) || (string.Compare(osVersion, "MX370X{3000}_8150") == 0))
            {
                Positions_header1.Visible = false;
            }
            else
            {
                Positions_header1.Visible = true;
            }
        }
        else
        {
            Transducers_header1.Visible = false;
            Channels_header1.Visible = false;
            Positions_header1.Visible = false;
        }
    }

    /// <summary>
    /// Reads the device's current transducer-to-channel mix and selects the matching transducer in
    /// each row. Rows the device does not report keep their current selection.
    /// </summary>
    private void GetConfig_Click(object sender, EventArgs e)
    {
        ulong[] ulTransducerIdentifier = new ulong[16];
        ulong[] ulChannel = new ulong[16];
        model= new Model(device,lang,translation);
        // A return value of 0 is treated as success. Any other value shows the translated
        // internal-error warning, and no row changes.
        if(0 == model.mx370x.GetMixList())
        {
            // The 16-element arrays allocated above are replaced by the model's arrays, and the
            // loop below reads slots 0 to 15 of them. The model's arrays therefore need at least
            // 16 entries.
            ulTransducerIdentifier = model.mx370x.Trans_index;
            ulChannel = model.mx370x.Chn_list;

            // A slot where both the identifier and the channel are 0 is treated as empty and
            // skipped.
            for (int i = 0; i < 16; i++)
            {
                if(ulTransducerIdentifier[i] != 0 || ulChannel[i] != 0)
                {
                    // The device's channel number, not the slot i, chooses the row. It is used
                    // directly as a row index, so channels past the active rows are skipped.
                    setCombovalue(ulTransducerIdentifier[i], ulChannel[i], i);
                }
            }
        }
        else
        {
            // The warning uses the caller's current language and an OK-only button. ShowDialog
            // blocks until it is dismissed.
            JalvaVia errorMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Warning"), translation.GetTranslatedText(device, lang, "InternalError"), JalvaViaImage.Warning, JalvaViaButton.OK,
                    Translation.GetCurrentLanguage(device));
            errorMessage.ShowDialog();
        }
    }

    /// <summary>
    /// Looks up the transducer by its device identifier and selects it in the row given by channel.
    /// The third argument is not read.
    /// </summary>
    private void setCombovalue(ulong index,ulong channel,int value)
    {
        Transducer _transducer;
        int pos = 0;
      
        _transducer = model.database.GetTransducerByIdentifier(index);
        // An unknown identifier, or a channel at or beyond the active row count, leaves every row
        // untouched. This also keeps the ulong channel within the bounds of transducers_list.
        if (_transducer == null || channel >= (ulong)Nbr_transducers)
        {
            return;
        }
        // The match is by exact name against the list that filled the combos. A transducer that
        // exists in the database but is missing from Transducer_name returns -1 and is ignored.
        pos = Array.IndexOf(Transducer_name, _transducer.name);
        if (pos > -1)
        {
            // The + 1 skips the placeholder. For example, with names {"A","B","C"}, a device
            // report of "B" on channel 2 gives pos 1, so transducers_list[2] (Channel 3) is set to
            // item 2. That raises SelectedIndexChanged, which refills that row's position with
            // "B"'s range.
            transducers_list[channel].SelectedIndex = pos + 1;
        }
    }

    /// <summary>
    /// Validates each active row and closes with success_load = 1 only if the whole dialog is
    /// acceptable. Otherwise it marks the bad rows and leaves the form open.
    /// </summary>
    private void Ok_button_Click(object sender, EventArgs e)
    {
        int dummy=0;
        bool bchk = true;
        // One flag per active row: 1 means the row failed the range check. Rows on the placeholder
        // keep the default 0, so they never block closing.
        int[] transducer_validateflag=new int[Nbr_transducers];

        // Clearing first ensures that rows changed to the placeholder since an earlier press do
        // not keep stale results.
        Array.Clear(selected_transducer, 0, selected_transducer.Length);
        Array.Clear(selected_position, 0, selected_position.Length);
        model = new Model(device, lang, translation);
        Transducer _transducer;
        for (int i = 0; i < Nbr_transducers; i++)
        {
            // The comparison uses the selection mirrored by the handlers rather than reading the
            // combo directly. It uses the same translated placeholder text that Transname_load
            // inserted.
            if (string.Compare(temp_transducervalue[i], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
            {
                _transducer = model.database.GetTransducerByName(temp_transducervalue[i]);
                double position;
                // The accepted range is inclusive and symmetric. For a transducer with range 10,
                // "-10" and "10" pass, while "12", "abc" or empty text fail. Because the selection
                // handler prefills the box with the range itself, a row whose position box is
                // disabled passes as long as that prefilled value is untouched.
                if (!double.TryParse(positions_list[i].Text, out position) || position < -_transducer.range || position > _transducer.range)
                {
                    // A failed row turns red and shows its help icon. Clicking the icon reports
                    // the allowed range for that row.
                    positions_list[i].BackColor = System.Drawing.Color.Red;
                    helpbox_list[i].Visible = true;
                    transducer_validateflag[i] = 1;       
                }
                else
                {
                    // The stored position is the raw text from temp_positionvalue, not the parsed
                    // double, so callers receive the string exactly as it was typed or prefilled.
                    selected_transducer[i] = temp_transducervalue[i];
                    selected_position[i] = temp_positionvalue[i];
                    positions_list[i].BackColor = System.Drawing.Color.White;
                    helpbox_list[i].Visible = false;
                    transducer_validateflag[i] = 0;
                    dummy = 1;
                }
            }
        }
        // bchk is true if any active row failed the check.
        bchk = transducer_validateflag.Any(item => item == 1);

        // Closing requires at least one valid chosen row and no failed rows. If every row is left
        // on the placeholder, dummy stays 0 and the form stays open without any message.
        if ((dummy != 0) && !bchk)
        {
            success_load = 1;
            this.Close();
        }
    }

    /// <summary>
    /// Leaves the result arrays as they were and reports 0, so the outcome of an earlier OK attempt
    /// is not signalled as success.
    /// </summary>
    private void Cancel_button_Click(object sender, EventArgs e)
    {
        success_load = 0;
        this.Close();
    }

    /// <summary>
    /// These arrays are field initializers, so they exist before the constructor body runs. That
    /// matters because Transname_load triggers the selection handlers, which write into them. Slot
    /// i mirrors row i + 1 across all 16 rows.
    /// </summary>
    public string[] temp_transducervalue = new string[16];
    /// <summary>
    /// Kept in step with each position box's text by the TextChanged handlers, including text
    /// written by code.
    /// </summary>
    public string[] temp_positionvalue = new string[16];

     /// <summary>
     /// The 16 transducerN handlers are identical except for their row index. Each mirrors the
     /// combo text and prefills the position with the transducer's range, or clears it for the
     /// placeholder.
     /// </summary>
     private void transducer1_SelectedIndexChanged(object sender, EventArgs e)
   {
        // A new Model is created so that its database can resolve the selected name into a
        // transducer and its range.
        model = new Model(device, lang, translation);

        temp_transducervalue[0] = transducer1.Text;
        if (string.Compare(temp_transducervalue[0], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
        {            
            // The prefilled position is the upper bound of the range. For example, range 25 writes
            // "25", which passes the inclusive check in Ok_button_Click.
            position1.Text = ((model.database.GetTransducerByName(temp_transducervalue[0]).range).ToString());        
        }
        else
        {
            // Clearing the box also clears temp_positionvalue through TextChanged, so a row reset
            // to the placeholder carries no old position.
            position1.Text = "";
        }
   }

   private void transducer2_SelectedIndexChanged(object sender, EventArgs e)
   {
        model = new Model(device, lang, translation);
        temp_transducervalue[1] = transducer2.Text;
        if (string.Compare(temp_transducervalue[1], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
        {
            position2.Text = ((model.database.GetTransducerByName(temp_transducervalue[1]).range).ToString()); 
        }
        else
        {
            position2.Text = "";
        }
    }

   private void transducer3_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[2] = transducer3.Text;
       if (string.Compare(temp_transducervalue[2], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position3.Text = ((model.database.GetTransducerByName(temp_transducervalue[2]).range).ToString());
       }
       else
       {
           position3.Text = "";
       }
   }

   private void transducer4_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[3] = transducer4.Text;
       if (string.Compare(temp_transducervalue[3], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position4.Text = ((model.database.GetTransducerByName(temp_transducervalue[3]).range).ToString());
       }
       else
       {
           position4.Text = "";
       }
   }

   private void transducer5_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[4] = transducer5.Text;
       if (string.Compare(temp_transducervalue[4], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position5.Text = ((model.database.GetTransducerByName(temp_transducervalue[4]).range).ToString());
       }
       else
       {
           position5.Text = "";
       }
   }

   private void transducer6_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[5] = transducer6.Text;
       if (string.Compare(temp_transducervalue[5], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position6.Text = ((model.database.GetTransducerByName(temp_transducervalue[5]).range).ToString());
       }
       else
       {
           position6.Text = "";
       }
   }

   private void transducer7_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[6] = transducer7.Text;
       if (string.Compare(temp_transducervalue[6], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position7.Text = ((model.database.GetTransducerByName(temp_transducervalue[6]).range).ToString());
       }
       else
       {
           position7.Text = "";
       }
   }

   private void transducer8_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[7] = transducer8.Text;
       if (string.Compare(temp_transducervalue[7], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position8.Text = ((model.database.GetTransducerByName(temp_transducervalue[7]).range).ToString());
       }
       else
       {
           position8.Text = "";
       }
   }

   /// <summary>
   /// Row 9 is the first row of the right-hand column and follows the same pattern using slot 8.
   /// </summary>
   private void transducer9_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[8] = transducer9.Text;
       if (string.Compare(temp_transducervalue[8], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position9.Text = ((model.database.GetTransducerByName(temp_transducervalue[8]).range).ToString());
       }
       else
       {
           position9.Text = "";
       }
   }

   private void transducer10_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[9] = transducer10.Text;
       if (string.Compare(temp_transducervalue[9], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position10.Text = ((model.database.GetTransducerByName(temp_transducervalue[9]).range).ToString());
       }
       else
       {
           position10.Text = "";
       }
   }

   private void transducer11_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[10] = transducer11.Text;
       if (string.Compare(temp_transducervalue[10], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position11.Text = ((model.database.GetTransducerByName(temp_transducervalue[10]).range).ToString());
       }
       else
       {
           position11.Text = "";
       }
   }

   private void transducer12_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[11] = transducer12.Text;
       if (string.Compare(temp_transducervalue[11], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position12.Text = ((model.database.GetTransducerByName(temp_transducervalue[11]).range).ToString());
       }
       else
       {
           position12.Text = "";
       }
   }

   private void transducer13_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[12] = transducer13.Text;
       if (string.Compare(temp_transducervalue[12], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position13.Text = ((model.database.GetTransducerByName(temp_transducervalue[12]).range).ToString());
       }
       else
       {
           position13.Text = "";
       }
   }

   private void transducer14_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[13] = transducer14.Text;
       if (string.Compare(temp_transducervalue[13], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position14.Text = ((model.database.GetTransducerByName(temp_transducervalue[13]).range).ToString());
       }
       else
       {
           position14.Text = "";
       }
   }

   private void transducer15_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[14] = transducer15.Text;
       if (string.Compare(temp_transducervalue[14], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position15.Text = ((model.database.GetTransducerByName(temp_transducervalue[14]).range).ToString());
       }
       else
       {
           position15.Text = "";
       }
   }

   private void transducer16_SelectedIndexChanged(object sender, EventArgs e)
   {
       model = new Model(device, lang, translation);
       temp_transducervalue[15] = transducer16.Text;
       if (string.Compare(temp_transducervalue[15], translation.GetTranslatedText(device, lang, "No Transducer selected")) != 0)
       {
           position16.Text = ((model.database.GetTransducerByName(temp_transducervalue[15]).range).ToString());
       }
       else
       {
           position16.Text = "";
       }
   }
    /// <summary>
    /// Each positionN handler copies its box's text into slot N - 1. This also fires when the
    /// selection handlers set the text, so the mirror includes prefilled values as well as typed
    /// ones.
    /// </summary>
    private void position1_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[0] = position1.Text;
    }

    private void position2_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[1] = position2.Text;
    }

    private void position3_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[2] = position3.Text;
    }

    private void position4_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[3] = position4.Text;
    }

    private void position5_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[4] = position5.Text;
    }

    private void position6_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[5] = position6.Text;
    }

    private void position7_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[6] = position7.Text;
    }

    private void position8_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[7] = position8.Text;
    }

    private void position9_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[8] = position9.Text;
    }

    private void position10_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[9] = position10.Text;
    }

    private void position11_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[10] = position11.Text;
    }

    private void position12_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[11] = position12.Text;
    }

    private void position13_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[12] = position13.Text;
    }

    private void position14_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[13] = position14.Text;
    }

    private void position15_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[14] = position15.Text;
    }

    private void position16_TextChanged(object sender, EventArgs e)
    {
        temp_positionvalue[15] = position16.Text;
    }

    /// <summary>
    /// The help icon is only made visible by Ok_button_Click for a row that failed the check, and
    /// that row has a real transducer selected. The name lookup therefore has a selection to
    /// resolve.
    /// </summary>
    private void helpbox1_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        
        // The message is the translated "InvalidPosition" text followed by the range as bounds in
        // millimetres. For example, range 25 yields "[ -25mm , +25mm ]".
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[0]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[0]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
            
    }

    private void helpbox2_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[1]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[1]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
   }

    private void helpbox3_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);

        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[2]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[2]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
   }

    private void helpbox4_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[3]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[3]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();        
    }

    private void helpbox5_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[4]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[4]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox6_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[5]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[5]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox7_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[6]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[6]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox8_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[7]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[7]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox9_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[8]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[8]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox10_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[9]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[9]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox11_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[10]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[10]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox12_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[11]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[11]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox13_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[12]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[12]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox14_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[13]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[13]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox15_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[14]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[14]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }

    private void helpbox16_Click(object sender, EventArgs e)
    {
        model = new Model(device, lang, translation);
        JalvaVia positionRangeMessage = new JalvaVia(translation.GetTranslatedText(device, lang, "Title"), (translation.GetTranslatedText(device, lang, "InvalidPosition") + "[ -" + model.database.GetTransducerByName(temp_transducervalue[15]).range + "mm , +" + model.database.GetTransducerByName(temp_transducervalue[15]).range + "mm ]"), JalvaViaImage.Information);

        positionRangeMessage.ShowDialog();
    }
    
    /// <summary>
    /// Disposes the designer component container when disposing, then lets Form dispose its own
    /// resources and child controls.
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
    /// Builds the fixed 16-row layout. Rows 1 to 8 sit in the left column and rows 9 to 16 in the
    /// right. Every help icon starts hidden, and each combo, position box, help icon and button is
    /// wired to its handler here. The captions set here are placeholders that Initlanguages
    /// overwrites.
    /// </summary>
    private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Transducer_channel));
            this.Form_header = new System.Windows.Forms.Label();
            this.Transducers_header = new System.Windows.Forms.Label();
            this.Transducers_header1 = new System.Windows.Forms.Label();
            this.Channels_header = new System.Windows.Forms.Label();
            this.Channels_header1 = new System.Windows.Forms.Label();
            this.Ok_button = new System.Windows.Forms.Button();
            this.Cancel_button = new System.Windows.Forms.Button();
 
            this.transducer1 = new System.Windows.Forms.ComboBox();
            this.transducer2 = new System.Windows.Forms.ComboBox();
            this.transducer3 = new System.Windows.Forms.ComboBox();
            this.transducer4 = new System.Windows.Forms.ComboBox();
            this.transducer5 = new System.Windows.Forms.ComboBox();
            this.transducer6 = new System.Windows.Forms.ComboBox();
            this.transducer7 = new System.Windows.Forms.ComboBox();
            this.transducer8 = new System.Windows.Forms.ComboBox();
            this.transducer9 = new System.Windows.Forms.ComboBox();
            this.transducer10 = new System.Windows.Forms.ComboBox();
            this.transducer11 = new System.Windows.Forms.ComboBox();
            this.transducer12 = new System.Windows.Forms.ComboBox();
            this.transducer13 = new System.Windows.Forms.ComboBox();
            this.transducer14 = new System.Windows.Forms.ComboBox();
            this.transducer15 = new System.Windows.Forms.ComboBox();
            this.transducer16 = new System.Windows.Forms.ComboBox();
            this.Channel1= new System.Windows.Forms.Label();
            this.Channel2 = new System.Windows.Forms.Label();
            this.Channel3 = new System.Windows.Forms.Label();
            this.Channel4 = new System.Windows.Forms.Label();
            this.Channel5 = new System.Windows.Forms.Label();
            this.Channel6 = new System.Windows.Forms.Label();
            this.Channel7 = new System.Windows.Forms.Label();
            this.Channel8 = new System.Windows.Forms.Label();
            this.Channel9= new System.Windows.Forms.Label();
            this.Channel10 = new System.Windows.Forms.Label();
            this.Channel11 = new System.Windows.Forms.Label();
            this.Channel12 = new System.Windows.Forms.Label();
            this.Channel13 = new System.Windows.Forms.Label();
            this.Channel14 = new System.Windows.Forms.Label();
            this.Channel15 = new System.Windows.Forms.Label();
            this.Channel16 = new System.Windows.Forms.Label();
            this.GetConfig = new System.Windows.Forms.Button();
            this.Positions_header = new System.Windows.Forms.Label();
            this.Positions_header1 = new System.Windows.Forms.Label();               
            this.position1 = new System.Windows.Forms.TextBox();
            this.position2 = new System.Windows.Forms.TextBox();
            this.position3 = new System.Windows.Forms.TextBox();
            this.position4 = new System.Windows.Forms.TextBox();
            this.position5 = new System.Windows.Forms.TextBox();
            this.position6 = new System.Windows.Forms.TextBox();
            this.position7 = new System.Windows.Forms.TextBox();
            this.position8 = new System.Windows.Forms.TextBox();
            this.position9 = new System.Windows.Forms.TextBox();
            this.position10 = new System.Windows.Forms.TextBox();
            this.position11 = new System.Windows.Forms.TextBox();
            this.position12 = new System.Windows.Forms.TextBox();
            this.position13 = new System.Windows.Forms.TextBox();
            this.position14 = new System.Windows.Forms.TextBox();
            this.position15 = new System.Windows.Forms.TextBox();
            this.position16 = new System.Windows.Forms.TextBox();
            this.helpbox1 = new System.Windows.Forms.PictureBox();
            this.helpbox2 = new System.Windows.Forms.PictureBox();
            this.helpbox3 = new System.Windows.Forms.PictureBox();
            this.helpbox4 = new System.Windows.Forms.PictureBox();
            this.helpbox5 = new System.Windows.Forms.PictureBox();
            this.helpbox6 = new System.Windows.Forms.PictureBox();
            this.helpbox7 = new System.Windows.Forms.PictureBox();
            this.helpbox8 = new System.Windows.Forms.PictureBox();
            this.helpbox9 = new System.Windows.Forms.PictureBox();
            this.helpbox10 = new System.Windows.Forms.PictureBox();
            this.helpbox11 = new System.Windows.Forms.PictureBox();
            this.helpbox12 = new System.Windows.Forms.PictureBox();
            this.helpbox13 = new System.Windows.Forms.PictureBox();
            this.helpbox14 = new System.Windows.Forms.PictureBox();
            this.helpbox15 = new System.Windows.Forms.PictureBox();
           this.helpbox16 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox15)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.helpbox16)).BeginInit();
           this.SuspendLayout();
            // 
            // Form_header
            // 
            this.Form_header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Form_header.Location = new System.Drawing.Point(12, 20);
            this.Form_header.Name = "Form_header";
           this.Form_header.Size =  new System.Drawing.Size(441, 22);
            this.Form_header.TabIndex = 61;
            this.Form_header.Text = "Explication";
            // 
            // Transducers_header
            // 
            this.Transducers_header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold  ))),System.Drawing.GraphicsUnit.Point, ((byte) (0)));
           this.Transducers_header.Location = new System.Drawing.Point(120, 51);
            this.Transducers_header.Name = "Transducers_header";
            this.Transducers_header.Size = new System.Drawing.Size(77, 22);
            this.Transducers_header.TabIndex = 95;
            this.Transducers_header.Text = "Transducers";
            // 
            // Transducers_header1
            // 
            this.Transducers_header1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Transducers_header1.Location = new System.Drawing.Point(527, 51);
            this.Transducers_header1.Name = "Transducers_header1";         
            this.Transducers_header1.Size = new System.Drawing.Size(77, 22);
            this.Transducers_header1.TabIndex = 96;
            this.Transducers_header1.Text = "Transducers";
            // 
            // Channels_header
            // 
            this.Channels_header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold  ))),System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.Channels_header.Location = new System.Drawing.Point(12, 51);
            this.Channels_header.Name = "Channels_header";
            this.Channels_header.Size = new System.Drawing.Size(77, 22);
            this.Channels_header.TabIndex = 97;
            this.Channels_header.Text = "Channels";
            // 
            // Channels_header1
            // 
            this.Channels_header1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channels_header1.Location = new System.Drawing.Point(397, 51);
            this.Channels_header1.Name = "Channels_header1";
            this.Channels_header1.Size = new System.Drawing.Size(67, 22);
            this.Channels_header1.TabIndex = 98;
            this.Channels_header1.Text = "Channels";
            // 
            // Ok_button
            // 
            this.Ok_button.Location = new System.Drawing.Point(477, 380);
            this.Ok_button.Name = "Ok_button";
            this.Ok_button.Size = new System.Drawing.Size(74, 29);
            this.Ok_button.TabIndex = 99;
            this.Ok_button.Text = "Ok";
            this.Ok_button.UseVisualStyleBackColor = true;
            this.Ok_button.Click += new System.EventHandler(this.Ok_button_Click);
            // 
            // Cancel_button
            // 
            this.Cancel_button.Location = new System.Drawing.Point(585, 381);
            this.Cancel_button.Name = "Cancel_button";
            this.Cancel_button.Size = new System.Drawing.Size(71, 30);
            this.Cancel_button.TabIndex = 100;
            this.Cancel_button.Text = "Cancel";
            this.Cancel_button.UseVisualStyleBackColor = true;
            this.Cancel_button.Click += new System.EventHandler(this.Cancel_button_Click);
            // 
            // transducer1
            // 
            this.transducer1.FormattingEnabled = true;
            this.transducer1.Location = new System.Drawing.Point(76, 76);
            this.transducer1.Name = "transducer1";
            this.transducer1.Size = new System.Drawing.Size(211, 21);
            this.transducer1.TabIndex = 117;
            this.transducer1.SelectedIndexChanged += new System.EventHandler(this.transducer1_SelectedIndexChanged);
            // 
            // transducer2
            // 
            this.transducer2.FormattingEnabled = true;
            this.transducer2.Location = new System.Drawing.Point(76, 112);
            this.transducer2.Name = "transducer2";
            this.transducer2.Size = new System.Drawing.Size(211, 21);
            this.transducer2.TabIndex = 118;
            this.transducer2.SelectedIndexChanged += new System.EventHandler(this.transducer2_SelectedIndexChanged);
            // 
            // transducer3
            // 
            this.transducer3.FormattingEnabled = true;
            this.transducer3.Location = new System.Drawing.Point(76, 150);
            this.transducer3.Name = "transducer3";
            this.transducer3.Size = new System.Drawing.Size(211, 21);
            this.transducer3.TabIndex = 119;
            this.transducer3.SelectedIndexChanged += new System.EventHandler(this.transducer3_SelectedIndexChanged);
            // 
            // transducer4
            // 
            this.transducer4.FormattingEnabled = true;
            this.transducer4.Location = new System.Drawing.Point(76, 186);
            this.transducer4.Name = "transducer4";
            this.transducer4.Size = new System.Drawing.Size(211, 21);
            this.transducer4.TabIndex = 120;
            this.transducer4.SelectedIndexChanged += new System.EventHandler(this.transducer4_SelectedIndexChanged);
            // 
            // transducer5
            // 
            this.transducer5.FormattingEnabled = true;
            this.transducer5.Location = new System.Drawing.Point(76, 223);
            this.transducer5.Name = "transducer5";
            this.transducer5.Size = new System.Drawing.Size(211, 21);
            this.transducer5.TabIndex = 121;
            this.transducer5.SelectedIndexChanged += new System.EventHandler(this.transducer5_SelectedIndexChanged);
            // 
            // transducer6
            // 
            this.transducer6.FormattingEnabled = true;
            this.transducer6.Location = new System.Drawing.Point(76, 265);
            this.transducer6.Name = "transducer6";
            this.transducer6.Size = new System.Drawing.Size(211, 21);
            this.transducer6.TabIndex = 122;
            this.transducer6.SelectedIndexChanged += new System.EventHandler(this.transducer6_SelectedIndexChanged);
            // 
            // transducer7
            // 
            this.transducer7.FormattingEnabled = true;
            this.transducer7.Location = new System.Drawing.Point(76, 305);
            this.transducer7.Name = "transducer7";
            this.transducer7.Size = new System.Drawing.Size(211, 21);
            this.transducer7.TabIndex = 123;
            this.transducer7.SelectedIndexChanged += new System.EventHandler(this.transducer7_SelectedIndexChanged);
            // 
            // transducer8
            // 
            this.transducer8.FormattingEnabled = true;
            this.transducer8.Location = new System.Drawing.Point(76, 341);
            this.transducer8.Name = "transducer8";
            this.transducer8.Size = new System.Drawing.Size(211, 21);
            this.transducer8.TabIndex = 124;
            this.transducer8.SelectedIndexChanged += new System.EventHandler(this.transducer8_SelectedIndexChanged);
            // 
            // transducer9
            // 
            this.transducer9.FormattingEnabled = true;
            this.transducer9.Location = new System.Drawing.Point(470, 76);
            this.transducer9.Name = "transducer9";
            this.transducer9.Size = new System.Drawing.Size(211, 21);
            this.transducer9.TabIndex = 125;
            this.transducer9.SelectedIndexChanged += new System.EventHandler(this.transducer9_SelectedIndexChanged);
            // 
            // transducer10
            // 
            this.transducer10.FormattingEnabled = true;
            this.transducer10.Location = new System.Drawing.Point(470, 112);
            this.transducer10.Name = "transducer10";
            this.transducer10.Size = new System.Drawing.Size(211, 21);
            this.transducer10.TabIndex = 126;
            this.transducer10.SelectedIndexChanged += new System.EventHandler(this.transducer10_SelectedIndexChanged);
            // 
            // transducer11
            // 
            this.transducer11.FormattingEnabled = true;
            this.transducer11.Location = new System.Drawing.Point(470, 150);
            this.transducer11.Name = "transducer11";
            this.transducer11.Size = new System.Drawing.Size(211, 21);
            this.transducer11.TabIndex = 127;
            this.transducer11.SelectedIndexChanged += new System.EventHandler(this.transducer11_SelectedIndexChanged);
            // 
            // transducer12
            // 
            this.transducer12.FormattingEnabled = true;
            this.transducer12.Location = new System.Drawing.Point(470, 186);
            this.transducer12.Name = "transducer12";
            this.transducer12.Size = new System.Drawing.Size(211, 21);
            this.transducer12.TabIndex = 128;
            this.transducer12.SelectedIndexChanged += new System.EventHandler(this.transducer12_SelectedIndexChanged);
            // 
            // transducer13
            // 
            this.transducer13.FormattingEnabled = true;
            this.transducer13.Location = new System.Drawing.Point(470, 223);
            this.transducer13.Name = "transducer13";
            this.transducer13.Size = new System.Drawing.Size(211, 21);
            this.transducer13.TabIndex = 129;
            this.transducer13.SelectedIndexChanged += new System.EventHandler(this.transducer13_SelectedIndexChanged);
            // 
            // transducer14
            // 
            this.transducer14.FormattingEnabled = true;
            this.transducer14.Location = new System.Drawing.Point(470, 265);
            this.transducer14.Name = "transducer14";
            this.transducer14.Size = new System.Drawing.Size(211, 21);
            this.transducer14.TabIndex = 130;
            this.transducer14.SelectedIndexChanged += new System.EventHandler(this.transducer14_SelectedIndexChanged);
            // 
            // transducer15
            // 
            this.transducer15.FormattingEnabled = true;
            this.transducer15.Location = new System.Drawing.Point(470, 305);
            this.transducer15.Name = "transducer15";
            this.transducer15.Size = new System.Drawing.Size(211, 21);
            this.transducer15.TabIndex = 131;
            this.transducer15.SelectedIndexChanged += new System.EventHandler(this.transducer15_SelectedIndexChanged);
            // 
            // transducer16
            // 
            this.transducer16.FormattingEnabled = true;
            this.transducer16.Location = new System.Drawing.Point(470, 341);
            this.transducer16.Name = "transducer16";
            this.transducer16.Size = new System.Drawing.Size(211, 21);
            this.transducer16.TabIndex = 132;
            this.transducer16.SelectedIndexChanged += new System.EventHandler(this.transducer16_SelectedIndexChanged);
            // 
            // Channel1
            //
            this.Channel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel1.Location = new System.Drawing.Point(12, 80);
            this.Channel1.Name = "Channel1";
            this.Channel1.Size = new System.Drawing.Size(58, 22);
            this.Channel1.TabIndex = 133;
            this.Channel1.Text = "Channel 1";
           // 
            // Channel2
            //
            this.Channel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel2.Location = new System.Drawing.Point(12, 115);
            this.Channel2.Name = "Channel2";
            this.Channel2.Size = new System.Drawing.Size(58, 22);
            this.Channel2.TabIndex = 134;
           this.Channel2.Text = "Channel 2";
           // 
            // Channel3
            //
            this.Channel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel3.Location = new System.Drawing.Point(12, 153);
            this.Channel3.Name = "Channel3";
            this.Channel3.Size = new System.Drawing.Size(58, 22);
            this.Channel3.TabIndex = 135;
            this.Channel3.Text = "Channel 3";
            // 
            // Channel4
            //
            this.Channel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel4.Location = new System.Drawing.Point(12, 189);
            this.Channel4.Name = "Channel4";
           this.Channel4.Size = new System.Drawing.Size(58, 22);
            this.Channel4.TabIndex = 136;
            this.Channel4.Tag = "";
            this.Channel4.Text = "Channel 4";
            // 
            // Channel5
            //
            this.Channel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel5.Location = new System.Drawing.Point(12, 226);
            this.Channel5.Name = "Channel5";
            this.Channel5.Size = new System.Drawing.Size(58, 22);
            this.Channel5.TabIndex = 137;
            this.Channel5.Text = "Channel 5";
            // 
            // Channel6
            //
            this.Channel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel6.Location = new System.Drawing.Point(12, 268);
            this.Channel6.Name = "Channel6";
            this.Channel6.Size = new System.Drawing.Size(58, 22);
            this.Channel6.TabIndex = 138;
            this.Channel6.Text = "Channel 6";
            // 
            // Channel7
            //
            this.Channel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel7.Location = new System.Drawing.Point(12, 308);
            this.Channel7.Name = "Channel7";
            this.Channel7.Size = new System.Drawing.Size(58, 22);
            this.Channel7.TabIndex = 139;
            this.Channel7.Text = "Channel 7";
            // 
            // Channel8
            //
            this.Channel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel8.Location = new System.Drawing.Point(12, 344);
            this.Channel8.Name = "Channel8";
            this.Channel8.Size = new System.Drawing.Size(58, 22);
            this.Channel8.TabIndex = 140;
            this.Channel8.Text = "Channel 8";
            // 
            // Channel9
            //
            this.Channel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel9.Location = new System.Drawing.Point(397, 80);
            this.Channel9.Name = "Channel9";
            this.Channel9.Size = new System.Drawing.Size(58, 22);
            this.Channel9.TabIndex = 141;
            this.Channel9.Text = "Channel 9";
            // 
            // Channel10
            //
            this.Channel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel10.Location = new System.Drawing.Point(397, 119);
            this.Channel10.Name = "Channel10";
            this.Channel10.Size = new System.Drawing.Size(67, 22);
            this.Channel10.TabIndex = 142;
            this.Channel10.Text = "Channel 10";
            // 
            // Channel11
            //
            this.Channel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel11.Location = new System.Drawing.Point(397, 153);
            this.Channel11.Name = "Channel11";
            this.Channel11.Size = new System.Drawing.Size(67, 22);
            this.Channel11.TabIndex = 143;
            this.Channel11.Text = "Channel 11";
            // 
            // Channel12
            //
            this.Channel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel12.Location = new System.Drawing.Point(397, 189);
            this.Channel12.Name = "Channel12";
            this.Channel12.Size = new System.Drawing.Size(67, 22);
            this.Channel12.TabIndex = 144;
            this.Channel12.Text = "Channel 12";
            // 
            // Channel13
            //
            this.Channel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel13.Location = new System.Drawing.Point(397, 226);
            this.Channel13.Name = "Channel13";
            this.Channel13.Size = new System.Drawing.Size(67, 22);
            this.Channel13.TabIndex = 145;
            this.Channel13.Text = "Channel 13";
            // 
            // Channel14
            //
            this.Channel14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel14.Location = new System.Drawing.Point(397, 268);
            this.Channel14.Name = "Channel14";
            this.Channel14.Size = new System.Drawing.Size(67, 22);
            this.Channel14.TabIndex = 146;
            this.Channel14.Text = "Channel 14";
            // 
            // Channel15
            //
            this.Channel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel15.Location = new System.Drawing.Point(397, 308);
            this.Channel15.Name = "Channel15";
            this.Channel15.Size = new System.Drawing.Size(67, 22);
            this.Channel15.TabIndex = 147;
            this.Channel15.Text = "Channel 15";
            // 
            // Channel16
            //
            this.Channel16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Channel16.Location = new System.Drawing.Point(397, 344);
            this.Channel16.Name = "Channel16";
            this.Channel16.Size = new System.Drawing.Size(67, 22);
            this.Channel16.TabIndex = 148;
            this.Channel16.Text = "Channel 16";

            // 
            // GetConfig
            //
            this.GetConfig.Location = new System.Drawing.Point(76, 381);
            this.GetConfig.Name = "GetConfig";
            this.GetConfig.Size = new System.Drawing.Size(291, 29);
            this.GetConfig.TabIndex = 149;
            this.GetConfig.Text = "Get Current Config";
            this.GetConfig.UseVisualStyleBackColor = true;
            this.GetConfig.Click += new System.EventHandler(this.GetConfig_Click);

            //
            // Position Header
            //
            this.Positions_header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Positions_header.Location = new System.Drawing.Point(304, 51);
            this.Positions_header.Name = "Positions_header";
            this.Positions_header.Size = new System.Drawing.Size(87, 23);
            this.Positions_header.TabIndex = 150;
            this.Positions_header.Text = "Positions (mm)";
            // 
            // Positions_header1
            // 
            this.Positions_header1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Positions_header1.Location = new System.Drawing.Point(688, 51);
            this.Positions_header1.Name = "Positions_header1";
            this.Positions_header1.Size = new System.Drawing.Size(80, 22);
            this.Positions_header1.TabIndex = 151;
            this.Positions_header1.Text = "Positions";
            
            // 
            // position1
            // 
            this.position1.Location = new System.Drawing.Point(316, 77);
            this.position1.Name = "position1";
            this.position1.Size = new System.Drawing.Size(35, 20);
            this.position1.TabIndex = 152;
            this.position1.TextChanged += new System.EventHandler(this.position1_TextChanged);
            // 
            // position2
            // 
            this.position2.Location = new System.Drawing.Point(316, 116);
            this.position2.Name = "position2";
            this.position2.Size = new System.Drawing.Size(35, 20);
            this.position2.TabIndex = 153;
            this.position2.TextChanged += new System.EventHandler(this.position2_TextChanged);
            // 
            // position3
            // 
            this.position3.Location = new System.Drawing.Point(316, 151);
            this.position3.Name = "position3";
            this.position3.Size = new System.Drawing.Size(35, 20);
            this.position3.TabIndex = 154;
            this.position3.TextChanged += new System.EventHandler(this.position3_TextChanged);
            // 
            // position4
            // 
            this.position4.Location = new System.Drawing.Point(316, 187);
            this.position4.Name = "position4";
            this.position4.Size = new System.Drawing.Size(35, 20);
            this.position4.TabIndex = 155;
            this.position4.TextChanged += new System.EventHandler(this.position4_TextChanged);
            // 
            // position5
            // 
            this.position5.Location = new System.Drawing.Point(316, 224);
            this.position5.Name = "position5";
            this.position5.Size = new System.Drawing.Size(35, 20);
            this.position5.TabIndex = 156;
            this.position5.TextChanged += new System.EventHandler(this.position5_TextChanged);
            // 
            // position6
            // 
            this.position6.Location = new System.Drawing.Point(316, 266);
            this.position6.Name = "position6";
            this.position6.Size = new System.Drawing.Size(35, 20);
            this.position6.TabIndex = 157;
            this.position6.TextChanged += new System.EventHandler(this.position6_TextChanged);
            // 
            // position7
            // 
            this.position7.Location = new System.Drawing.Point(316, 306);
            this.position7.Name = "position7";
            this.position7.Size = new System.Drawing.Size(35, 20);
            this.position7.TabIndex = 158;
            this.position7.TextChanged += new System.EventHandler(this.position7_TextChanged);
            // 
            // position8
            // 
            this.position8.Location = new System.Drawing.Point(316, 341);
            this.position8.Name = "position8";
            this.position8.Size = new System.Drawing.Size(35, 20);
            this.position8.TabIndex = 159;
            this.position8.TextChanged += new System.EventHandler(this.position8_TextChanged);
            // 
            // position9
            // 
            this.position9.Location = new System.Drawing.Point(712, 77);
            this.position9.Name = "position9";
            this.position9.Size = new System.Drawing.Size(35, 20);
            this.position9.TabIndex = 160;
            this.position9.TextChanged += new System.EventHandler(this.position9_TextChanged);
            // 
            // position10
            // 
            this.position10.Location = new System.Drawing.Point(712, 113);
            this.position10.Name = "position10";
            this.position10.Size = new System.Drawing.Size(35, 20);
            this.position10.TabIndex = 161;
            this.position10.TextChanged += new System.EventHandler(this.position10_TextChanged);
            // 
            // position11
            // 
            this.position11.Location = new System.Drawing.Point(712, 150);
            this.position11.Name = "position11";
            this.position11.Size = new System.Drawing.Size(35, 20);
            this.position11.TabIndex = 162;
            this.position11.TextChanged += new System.EventHandler(this.position11_TextChanged);
            // 
            // position12
            // 
            this.position12.Location = new System.Drawing.Point(712, 187);
            this.position12.Name = "position12";
            this.position12.Size = new System.Drawing.Size(35, 20);
            this.position12.TabIndex = 163;
            this.position12.TextChanged += new System.EventHandler(this.position12_TextChanged);
            // 
            // position13
            // 
            this.position13.Location = new System.Drawing.Point(712, 223);
            this.position13.Name = "position13";
            this.position13.Size = new System.Drawing.Size(35, 20);
            this.position13.TabIndex = 164;
            this.position13.TextChanged += new System.EventHandler(this.position13_TextChanged);
            // 
            // position14
            // 
            this.position14.Location = new System.Drawing.Point(712, 265);
            this.position14.Name = "position14";
            this.position14.Size = new System.Drawing.Size(35, 20);
            this.position14.TabIndex = 165;
            this.position14.TextChanged += new System.EventHandler(this.position14_TextChanged);
            // 
            // position15
            // 
            this.position15.Location = new System.Drawing.Point(712, 305);
            this.position15.Name = "position15";
            this.position15.Size = new System.Drawing.Size(35, 20);
            this.position15.TabIndex = 166;
            this.position15.TextChanged += new System.EventHandler(this.position15_TextChanged);
            // 
            // position16
            // 
            this.position16.Location = new System.Drawing.Point(712, 341);
            this.position16.Name = "position16";
            this.position16.Size = new System.Drawing.Size(35, 20);
            this.position16.TabIndex = 167;
            this.position16.TextChanged += new System.EventHandler(this.position16_TextChanged);
            // 
            // helpbox1
            // 
            this.helpbox1.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox1.Location = new System.Drawing.Point(370, 77);
            this.helpbox1.Name = "helpbox1";
            this.helpbox1.Size = new System.Drawing.Size(18, 16);
            this.helpbox1.TabIndex = 168;
            this.helpbox1.TabStop = false;
            this.helpbox1.Visible = false;
            this.helpbox1.Click += new System.EventHandler(this.helpbox1_Click);
            // 
            // helpbox2
            // 
            this.helpbox2.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox2.Location = new System.Drawing.Point(370, 115);
            this.helpbox2.Name = "helpbox2";
            this.helpbox2.Size = new System.Drawing.Size(18, 17);
            this.helpbox2.TabIndex = 169;
            this.helpbox2.TabStop = false;
            this.helpbox2.Visible = false;
            this.helpbox2.Click += new System.EventHandler(this.helpbox2_Click);
            // 
            // helpbox3
            // 
            this.helpbox3.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox3.Location = new System.Drawing.Point(370, 154);
            this.helpbox3.Name = "helpbox3";
            this.helpbox3.Size = new System.Drawing.Size(18, 17);
            this.helpbox3.TabIndex = 170;
            this.helpbox3.TabStop = false;
            this.helpbox3.Visible = false;
            this.helpbox3.Click += new System.EventHandler(this.helpbox3_Click);
            // 
            // helpbox4
            // 
            this.helpbox4.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox4.Location = new System.Drawing.Point(370, 190);
            this.helpbox4.Name = "helpbox4";
            this.helpbox4.Size = new System.Drawing.Size(18, 17);
            this.helpbox4.TabIndex = 171;
            this.helpbox4.TabStop = false;
            this.helpbox4.Visible = false;
            this.helpbox4.Click += new System.EventHandler(this.helpbox4_Click);
            // 
            // helpbox5
            // 
            this.helpbox5.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox5.Location = new System.Drawing.Point(370, 226);
            this.helpbox5.Name = "helpbox5";
            this.helpbox5.Size = new System.Drawing.Size(18, 17);
            this.helpbox5.TabIndex = 172;
            this.helpbox5.TabStop = false;
            this.helpbox5.Visible = false;
            this.helpbox5.Click += new System.EventHandler(this.helpbox5_Click);
            // 
            // helpbox6
            // 
            this.helpbox6.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox6.Location = new System.Drawing.Point(370, 269);
            this.helpbox6.Name = "helpbox6";
            this.helpbox6.Size = new System.Drawing.Size(18, 17);
            this.helpbox6.TabIndex = 173;
            this.helpbox6.TabStop = false;
            this.helpbox6.Visible = false;
            this.helpbox6.Click += new System.EventHandler(this.helpbox6_Click);
            // 
            // helpbox7
            // 
            this.helpbox7.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox7.Location = new System.Drawing.Point(370, 306);
            this.helpbox7.Name = "helpbox7";
            this.helpbox7.Size = new System.Drawing.Size(18, 17);
            this.helpbox7.TabIndex = 174;
            this.helpbox7.TabStop = false;
            this.helpbox7.Visible = false;
            this.helpbox7.Click += new System.EventHandler(this.helpbox7_Click);
            // 
            // helpbox8
            // 
            this.helpbox8.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox8.Location = new System.Drawing.Point(370, 341);
            this.helpbox8.Name = "helpbox8";
            this.helpbox8.Size = new System.Drawing.Size(18, 17);
            this.helpbox8.TabIndex = 175;
            this.helpbox8.TabStop = false;
            this.helpbox8.Visible = false;
            this.helpbox8.Click += new System.EventHandler(this.helpbox8_Click);
            // 
            // helpbox9
            // 
            this.helpbox9.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox9.Location = new System.Drawing.Point(763, 76);
            this.helpbox9.Name = "helpbox9";
            this.helpbox9.Size = new System.Drawing.Size(18, 17);
            this.helpbox9.TabIndex = 176;
            this.helpbox9.TabStop = false;
            this.helpbox9.Visible = false;
            this.helpbox9.Click += new System.EventHandler(this.helpbox9_Click);
            // 
            // helpbox10
            // 
            this.helpbox10.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox10.Location = new System.Drawing.Point(763, 115);
            this.helpbox10.Name = "helpbox10";
            this.helpbox10.Size = new System.Drawing.Size(18, 17);
            this.helpbox10.TabIndex = 177;
            this.helpbox10.TabStop = false;
            this.helpbox10.Visible = false;
            this.helpbox10.Click += new System.EventHandler(this.helpbox10_Click);
            // 
            // helpbox11
            // 
            this.helpbox11.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox11.Location = new System.Drawing.Point(763, 154);
            this.helpbox11.Name = "helpbox11";
            this.helpbox11.Size = new System.Drawing.Size(18, 17);
            this.helpbox11.TabIndex = 178;
            this.helpbox11.TabStop = false;
            this.helpbox11.Visible = false;
            this.helpbox11.Click += new System.EventHandler(this.helpbox11_Click);
            // 
            // helpbox12
            // 
            this.helpbox12.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox12.Location = new System.Drawing.Point(763, 190);
            this.helpbox12.Name = "helpbox12";
            this.helpbox12.Size = new System.Drawing.Size(18, 17);
            this.helpbox12.TabIndex = 179;
            this.helpbox12.TabStop = false;
            this.helpbox12.Visible = false;
            this.helpbox12.Click += new System.EventHandler(this.helpbox12_Click);
            // 
            // helpbox13
            // 
            this.helpbox13.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox13.Location = new System.Drawing.Point(763, 227);
            this.helpbox13.Name = "helpbox13";
            this.helpbox13.Size = new System.Drawing.Size(18, 17);
            this.helpbox13.TabIndex = 180;
            this.helpbox13.TabStop = false;
            this.helpbox13.Visible = false;
            this.helpbox13.Click += new System.EventHandler(this.helpbox13_Click);
            // 
            // helpbox14
            // 
            this.helpbox14.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox14.Location = new System.Drawing.Point(763, 268);
            this.helpbox14.Name = "helpbox14";
            this.helpbox14.Size = new System.Drawing.Size(18, 17);
            this.helpbox14.TabIndex = 181;
            this.helpbox14.TabStop = false;
            this.helpbox14.Visible = false;
            this.helpbox14.Click += new System.EventHandler(this.helpbox14_Click);
            // 
            // helpbox15
            // 
            this.helpbox15.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox15.Location = new System.Drawing.Point(763, 305);
            this.helpbox15.Name = "helpbox15";
            this.helpbox15.Size = new System.Drawing.Size(18, 17);
            this.helpbox15.TabIndex = 182;
            this.helpbox15.TabStop = false;
            this.helpbox15.Visible = false;
            this.helpbox15.Click += new System.EventHandler(this.helpbox15_Click);
            // 
            // helpbox16
            // 
            this.helpbox16.Image = global::VellaVex.Properties.Resources.Help;
            this.helpbox16.Location = new System.Drawing.Point(763, 341);
            this.helpbox16.Name = "helpbox16";
            this.helpbox16.Size = new System.Drawing.Size(18, 17);
            this.helpbox16.TabIndex = 183;
            this.helpbox16.TabStop = false;
            this.helpbox16.Visible = false;
            this.helpbox16.Click += new System.EventHandler(this.helpbox16_Click);
            // 
            // Transducer_channel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 425);
            this.Controls.Add(this.helpbox16);
            this.Controls.Add(this.helpbox15);
            this.Controls.Add(this.helpbox14);
            this.Controls.Add(this.helpbox13);
            this.Controls.Add(this.helpbox12);
            this.Controls.Add(this.helpbox11);
            this.Controls.Add(this.helpbox10);
            this.Controls.Add(this.helpbox9);
            this.Controls.Add(this.helpbox8);
            this.Controls.Add(this.helpbox7);
            this.Controls.Add(this.helpbox6);
            this.Controls.Add(this.helpbox5);
            this.Controls.Add(this.helpbox4);
            this.Controls.Add(this.helpbox3);
            this.Controls.Add(this.helpbox2);
            this.Controls.Add(this.helpbox1);

            this.Controls.Add(this.position16);
            this.Controls.Add(this.position15);
            this.Controls.Add(this.position14);
            this.Controls.Add(this.position13);
            this.Controls.Add(this.position12);
            this.Controls.Add(this.position11);
            this.Controls.Add(this.position10);
            this.Controls.Add(this.position9);
            this.Controls.Add(this.position8);
            this.Controls.Add(this.position7);
            this.Controls.Add(this.position6);
            this.Controls.Add(this.position5);
            this.Controls.Add(this.position4);
            this.Controls.Add(this.position3);
            this.Controls.Add(this.position2);
            this.Controls.Add(this.position1);
            this.Controls.Add(this.Positions_header1);
            this.Controls.Add(this.Positions_header);
            this.Controls.Add(this.GetConfig);
            this.Controls.Add(this.Channel16);
            this.Controls.Add(this.Channel15);
            this.Controls.Add(this.Channel14);
            this.Controls.Add(this.Channel13);
            this.Controls.Add(this.Channel12);
            this.Controls.Add(this.Channel11);
            this.Controls.Add(this.Channel10);
            this.Controls.Add(this.Channel9);
            this.Controls.Add(this.Channel8);
            this.Controls.Add(this.Channel7);
            this.Controls.Add(this.Channel6);
            this.Controls.Add(this.Channel5);
            this.Controls.Add(this.Channel4);
            this.Controls.Add(this.Channel3);
            this.Controls.Add(this.Channel2);
            this.Controls.Add(this.Channel1);

            this.Controls.Add(this.transducer16);
            this.Controls.Add(this.transducer15);
            this.Controls.Add(this.transducer14);
            this.Controls.Add(this.transducer13);
            this.Controls.Add(this.transducer12);
            this.Controls.Add(this.transducer11);
            this.Controls.Add(this.transducer10);
            this.Controls.Add(this.transducer9);
            this.Controls.Add(this.transducer8);
            this.Controls.Add(this.transducer7);
            this.Controls.Add(this.transducer6);
            this.Controls.Add(this.transducer5);
            this.Controls.Add(this.transducer4);
            this.Controls.Add(this.transducer3);
            this.Controls.Add(this.transducer2);
            this.Controls.Add(this.transducer1);
            this.Controls.Add(this.Cancel_button);
            this.Controls.Add(this.Ok_button);
            this.Controls.Add(this.Channels_header1);
            this.Controls.Add(this.Channels_header);
            this.Controls.Add(this.Transducers_header1);
            this.Controls.Add(this.Transducers_header);
            this.Controls.Add(this.Form_header);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Transducer_channel";
            this.Text = "Transducer_channel";
            this.Load += new System.EventHandler(this.Transducer_channel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.helpbox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpbox15)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.helpbox16)).EndInit();
           this.ResumeLayout(false);
            this.PerformLayout();     
    }

    }
}
