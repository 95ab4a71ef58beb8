/*
 * Loads the saved serial port setting, shows it in a combo box listing the machine's port names,
 * and saves the chosen text when OK is clicked.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace LanreTra
{
    public partial class ConfigForm : Form
    {
        private AlroTecConfig _config = new AlroTecConfig();

        public ConfigForm()
        {
            InitializeComponent();

            try {
                _config.ReadConfig();
            } catch (Exception) {
                // keep the default if reading failed for some reason.
            }

            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            comboBoxPort.Text = _config.ComPort;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            _config.ComPort = comboBoxPort.Text;
            try {
                _config.WriteConfig();
            } catch (Exception ex) {
                // A failed write is reported with the config path and message, and the exception
                // goes no further.
                MessageBox.Show("Error writing config to " + _config.ConfigPath + ": " + ex.Message);
            }
        }
    }
}
