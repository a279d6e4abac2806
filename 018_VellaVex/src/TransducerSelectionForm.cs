/*
 * Dialog that lists every transducer from a TransducerDatabase and lets the user pick one or more.
 * Row i of the list is database transducer i, so selected list indices are used directly as
 * database indices. Each selection change records the selected indices and colours rows green or
 * red by whether their veff, impedance and frequency equal those of a reference selected
 * transducer. OK closes the dialog with an OK result only when all selected transducers share
 * those three values; otherwise it shows an Error_form listing the mismatches and stays open.
 * Callers read the choice through SelectedTransducer or SelectedTransducerList.
 */
using System;
using System.Collections;
using System.Drawing;
using libCommonFunctions;
using System.Linq;
using System.Windows.Forms;

namespace VellaVex
{
    public partial class TransducerSelectionForm : Form
    {
        /// <summary>
        /// Selected list indices as of the latest selection change; okButton_Click reads
        /// transducers through it, so it has to match the current selection.
        /// </summary>
        int[] test_compatibility;
        /// <summary>
        /// Selection count, set only when SelectedTransducerList is read.
        /// </summary>
        public int trans_count;
        
        public Hashtable device;
		public Hashtable lang;
		public libCommonFunctions.Translation translation;
		
        private TransducerDatabase database;
        Error_form ERF;

        public TransducerSelectionForm( Hashtable device, Hashtable lang, Translation translation, TransducerDatabase database)
        {
            this.device 	= device;
            this.lang 		= lang;
            this.translation = translation;
            this.database	= database;
            
            // InitializeComponent has to run before the list is filled and before InitLanguages
            // replaces the designer's texts, since both use its controls.
            InitializeComponent();
            
            InitialiseTransducerListView();
            InitLanguages();
        }

        void InitLanguages()
        {
            this.transducerListView.Columns[0].Text = this.translation.GetTranslatedText(device, lang, "identifier_title");
            this.transducerListView.Columns[1].Text = this.translation.GetTranslatedText(device, lang, "name_title");
            this.transducerListView.Columns[2].Text = this.translation.GetTranslatedText(device, lang, "type_title");
            this.transducerListView.Columns[3].Text = this.translation.GetTranslatedText(device, lang, "calibrated");
            // A ver_ctrl of zero picks the plain explanation text; any other value picks the _mix
            // variant.
            if (database.ver_ctrl == 0)
            {
                this.explanationLabel.Text = this.translation.GetTranslatedText(device, lang, "transducerSelectionExplanation");
            }
            else
            {
                this.explanationLabel.Text = this.translation.GetTranslatedText(device, lang, "transducerSelectionExplanation_mix");
            }
            this.Text = this.translation.GetTranslatedText(device, lang, "transducerSelectionTitle");
            this.okButton.Text = this.translation.GetTranslatedText(device, lang, "ok");
            this.cancelButton.Text = this.translation.GetTranslatedText(device, lang, "cancel");
        }

        /// <summary>
        /// Adds rows in database order, which keeps list index equal to database index. The
        /// calibrated column shows Yes for any nonzero calibrate value and is not translated.
        /// </summary>
        void InitialiseTransducerListView()
        {
            for (int i = 0; i < database.GetTransducersCount(); i++)
            {
                Transducer transducer = database.GetTransducer(i);

                ListViewItem item = new ListViewItem(new string[] 
                    { 
                        transducer.identifier.ToString(),
                        transducer.name,
                        Transducer.GetTypeAsString(transducer.type),
                        transducer.calibrate == 0 ? "No" : "Yes"
                    });
                transducerListView.Items.Add(item);
            }
        }

        public int SelectedTransducer
        {
            get
            {
                // Returns -1 when nothing is selected, otherwise only the first selected index
                // even when several are selected.
                if ((this.transducerListView.SelectedItems == null) || (this.transducerListView.SelectedItems.Count == 0))
                {
                    return -1;
                }

                return this.transducerListView.SelectedIndices[0];
            }
        }

       void transducerListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            Transducer item, myTinytem;
            double veff = 0.0;
            ulong imp = 0, freq = 0;
            bool is_v, is_i, is_f;
            is_v = false;
            is_i = false;
            is_f = false;
            test_compatibility = new int[transducerListView.SelectedItems.Count];
            if (this.transducerListView.SelectedItems.Count != 0)
            {           
                // Each pass overwrites veff, imp and freq, so the reference used below is the last
                // transducer in SelectedIndices.
                for (int i = 0; i < transducerListView.SelectedItems.Count; i++)
                {
                    item = database.GetTransducer(this.transducerListView.SelectedIndices[i]);
                    veff = item.veff;
                    imp = item.impedance;
                    freq = item.frequency;
                    test_compatibility[i] = this.transducerListView.SelectedIndices[i];
                }

                // Every row, selected or not, is coloured: green when all three values equal the
                // reference exactly, red when any differs. Example: with rows 2 and 5 selected,
                // row 5 is the reference and row 2 turns red if its frequency differs.
                for (int i = 0; i < transducerListView.Items.Count; i++)
                {
                    myTinytem = database.GetTransducer(i);
                    is_v = myTinytem.veff.Equals(veff);
                    is_i = myTinytem.impedance.Equals(imp);
                    is_f = myTinytem.frequency.Equals(freq);
                    
                    if ((is_v == false) || (is_i == false) || (is_f == false))
                    {
                        this.transducerListView.Items[i].ForeColor = Color.Red;
                    }
                    else
                    {
                        this.transducerListView.Items[i].ForeColor = Color.Green;
                    }
                }
                
            }
            else
            {
                // With no selection all rows go back to black.
                for (int i = 0; i < transducerListView.Items.Count; i++)
                {
                    this.transducerListView.Items[i].ForeColor = Color.Black;
                }
            }

        }

        

        public int[] SelectedTransducerList
        {
            get
            {
                int i = 0;
                trans_count = transducerListView.SelectedItems.Count;
                int[] index = new int[transducerListView.SelectedItems.Count];
                // With no selection the repeat count is the selection count, zero, so an empty
                // array is returned.
                if (this.transducerListView.SelectedItems == null || this.transducerListView.SelectedItems.Count == 0)
                {
                    index = (Enumerable.Repeat(-1, this.transducerListView.SelectedItems.Count)).ToArray<int>();
                    return index;
                }
                else if (this.transducerListView.SelectedItems.Count == 1)
                {
                    index[0] = this.transducerListView.SelectedIndices[0];
                    return index; 
                }
                for (i = 0; i < this.transducerListView.SelectedItems.Count; i++)
                {
                    index[i] = this.transducerListView.SelectedIndices[i];
                }     
                return index;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            ERF = new Error_form(this.device, this.lang);
            
            Transducer previous;
            
            double veff2 = 0.0;
            ulong imp2 = 0, freq2 = 0;
            bool is_v2 =true, is_i2=true, is_f2=true;
            int num_error =0;
            // Mismatch arrays are sized by the selection count; at most count - 1 slots get filled
            // because the first selected transducer is not compared with itself.
            string[] name_error = new string[transducerListView.SelectedItems.Count];
            
            double[] item_veff = new double[transducerListView.SelectedItems.Count];
            ulong[] item_imp = new ulong[transducerListView.SelectedItems.Count];
            ulong[] item_freq = new ulong[transducerListView.SelectedItems.Count];
            
            for (int i = 0; i < transducerListView.SelectedItems.Count; i++)
            {
                previous = database.GetTransducer(test_compatibility[i]);
                // Here the reference is the first recorded selection, and each later one is
                // compared with it. Example: selected veff values 1, 2, 1 give one mismatch, the
                // second transducer.
                if(i == 0)
                {
                    veff2 = previous.veff;
                    imp2 = previous.impedance;
                    freq2 = previous.frequency;
                }
                if (i > 0)
                {
                    is_v2 = previous.veff.Equals(veff2);
                    is_i2 = previous.impedance.Equals(imp2);
                    is_f2 = previous.frequency.Equals(freq2);
                    if ((is_v2 == false) || (is_i2 == false) || (is_f2 == false))  
                    {
                        name_error[num_error] = previous.name;
                        item_veff[num_error] = previous.veff;
                        item_imp[num_error] = previous.impedance;
                        item_freq[num_error] = previous.frequency;
                        num_error++;
                    }
                }
            }
           
            // Any mismatch shows the error dialog and leaves this form open with no DialogResult
            // set.
            if (num_error > 0)
            {
                ERF.Initialise_form(num_error,name_error,item_veff,item_imp,item_freq);
                ERF.ShowDialog();     
            }
            else
            {
                // With no selection the form stays open as well.
                if (this.transducerListView.SelectedItems == null || this.transducerListView.SelectedItems.Count == 0)
                {
                    return;
                }

                // Setting DialogResult before Close lets the caller of ShowDialog see OK and then
                // read the selection properties.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
