using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using libCommonFunctions;

namespace VellaVex
{
    /// <summary>
    /// EEPROM editor: reads the board's EEPROM into Eeprom, lists its decoded fields for editing and
    /// writes them back. OpenEeprom, in the board's own file, opens the board.
    /// </summary>
    public partial class Form1 : Form
    {
        private Hashtable device;
        private Hashtable lang;
        private Translation translation;
        private Eeprom eeprom;
        private DataGridView fieldsGrid = new DataGridView();
        private Button writeButton = new Button();

        public Form1(Hashtable device)
        {
            this.device = device;
            translation = new Translation();
            lang = translation.LoadLanguages(device);
            Text = translation.GetTranslatedText(device, lang, "title");
            fieldsGrid.Dock = DockStyle.Fill;
            fieldsGrid.AllowUserToAddRows = false;
            fieldsGrid.Columns.Add("field", translation.GetTranslatedText(device, lang, "field"));
            fieldsGrid.Columns.Add("value", translation.GetTranslatedText(device, lang, "value"));
            fieldsGrid.Columns[0].ReadOnly = true;
            fieldsGrid.Columns[0].Width = 200;
            writeButton.Dock = DockStyle.Bottom;
            writeButton.Text = translation.GetTranslatedText(device, lang, "write");
            writeButton.Click += writeButton_Click;
            Controls.Add(fieldsGrid);
            Controls.Add(writeButton);
            ClientSize = new Size(420, 600);

            // When board_index is absent, board 0 is opened. Convert.ToInt16 throws if the stored
            // value is not a number in the Int16 range.
            eeprom = OpenEeprom(device["board_index"] != null ? Convert.ToInt16(device["board_index"]) : (short)0);
            // A null result means the board could not be opened. The constructor returns without
            // filling the grid, and DialogResult is set to Abort for the caller.
            if (eeprom == null)
            {
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "errorOpenBoard"), JalvaViaImage.Error).ShowDialog();
                DialogResult = DialogResult.Abort;
                return;
            }
            ShowFields();
        }

        /// <summary>
        /// One row per field: the header fields, then type, direction and speed of each port of each
        /// slave (FM1 to FM4, ports 1 to 8). Values are shown as text, so that writeButton_Click checks
        /// what is typed.
        /// </summary>
        private void ShowFields()
        {
            fieldsGrid.Rows.Clear();
            // writeButton_Click reads the rows back by position, so the order here (plain fields
            // first, skipping FM_Port[] fields, then slave, then port, then IO_Port field) must
            // match the order there exactly.
            foreach (FieldInfo field in typeof(Eeprom).GetFields())
            {
                if (field.FieldType != typeof(FM_Port[]))
                {
                    fieldsGrid.Rows.Add(field.Name, field.GetValue(eeprom).ToString());
                }
            }
            for (int fm = 0; fm < eeprom.fm_ports.Length; fm++)
            {
                for (int port = 0; port < eeprom.fm_ports[fm].ports.Length; port++)
                {
                    foreach (FieldInfo field in typeof(IO_Port).GetFields())
                    {
                        fieldsGrid.Rows.Add("FM" + (fm + 1) + " port " + (port + 1) + " " + field.Name, field.GetValue(eeprom.fm_ports[fm].ports[port]).ToString());
                    }
                }
            }
        }

        private void writeButton_Click(object sender, EventArgs e)
        {
            // row is the next grid row to read. Because the increment happens before ChangeType
            // runs, row - 1 in the catch block is the row whose text failed to convert.
            int row = 0;
            try
            {
                foreach (FieldInfo field in typeof(Eeprom).GetFields())
                {
                    if (field.FieldType != typeof(FM_Port[]))
                    {
                        // Convert.ChangeType parses the text with the current culture. Fields
                        // converted before a failing row keep their new values in eeprom, but they
                        // are not written to the board.
                        field.SetValue(eeprom, Convert.ChangeType(fieldsGrid.Rows[row++].Cells[1].Value, field.FieldType));
                    }
                }
                foreach (FM_Port fm in eeprom.fm_ports)
                {
                    foreach (IO_Port port in fm.ports)
                    {
                        foreach (FieldInfo field in typeof(IO_Port).GetFields())
                        {
                            // The loop order, slave then port then field, has to match the row
                            // order that ShowFields produces.
                            field.SetValue(port, Convert.ChangeType(fieldsGrid.Rows[row++].Cells[1].Value, field.FieldType));
                        }
                    }
                }
            }
            catch (Exception)
            {
                fieldsGrid.Rows[row - 1].Cells[1].Style.BackColor = Color.Red;
                new JalvaVia(translation.GetTranslatedText(device, lang, "error"), translation.GetTranslatedText(device, lang, "invalidValue"), JalvaViaImage.Error).ShowDialog();
                return;
            }
            // The EEPROM is written only after every row has converted without an exception.
            eeprom.write_in_eeprom();
            new JalvaVia(translation.GetTranslatedText(device, lang, "title"), translation.GetTranslatedText(device, lang, "written"), JalvaViaImage.Information).ShowDialog();
            DialogResult = DialogResult.OK;
        }
    }
}
