using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace LanreTra
{
    public partial class MainForm : Form
    {
        private Dome _dome;
        private ServerListenerThread _serverListenerThread;
        private LogForm _logForm = new LogForm();
        private AlroTecConfig _config = new AlroTecConfig();

        public MainForm()
        {
            InitializeComponent();
            _dome = new Dome();
            _serverListenerThread = new ServerListenerThread(_dome);
        }

        private void EnableDisableControls()
        {
            bool isConnected = _dome.IsConnected;
            bool isDisconnected = !isConnected;
            buttonConnect.Enabled = isDisconnected;
            buttonDisconnect.Enabled = isConnected;
            panelSideAControls.Enabled = isConnected;
            panelSideBControls.Enabled = isConnected;
        }

        private void SetStateLabel(Label label, ShutterState state)
        {
            if (_dome.IsConnected == false) 
            {
                label.Text = "Disconnected";
                label.ResetBackColor();            
            } 
            else 
            {
                switch (state) 
                {
                    case ShutterState.Closed:
                        label.Text = "Fully Closed";
                        label.BackColor = Color.PowderBlue;
                        break;
                    case ShutterState.Open:
                        label.Text = "Fully Open";
                        label.BackColor = Color.LightGreen;
                        break;
                    case ShutterState.PartlyOpen:
                        label.Text = "Partly Open";
                        label.BackColor = Color.Yellow;
                        break;
                    case ShutterState.Unknown:
                        label.Text = "Unknown";
                        label.BackColor = Color.Yellow;
                        break;
                }
            }
        }

        private void SetActionLabel(Label label, ShutterAction action)
        {
            if (_dome.IsConnected == false) {
                label.Text = "---";
                label.ResetBackColor();            
            } else {
                switch (action) {
                    case ShutterAction.Closing:
                        label.Text = "Closing";
                        label.ForeColor = Color.Black;
                        label.BackColor = Color.Yellow;
                        break;
                    case ShutterAction.Opening:
                        label.Text = "Opening";
                        label.ForeColor = Color.Black;
                        label.BackColor = Color.Yellow;
                        break;
                    case ShutterAction.Stopped:
                        label.Text = "Stopped";
                        label.ForeColor = Color.Black;
                        label.ResetBackColor();
                        break;
                    case ShutterAction.NoResponse:
                        label.Text = "No Response";
                        label.ForeColor = Color.Red;
                        label.BackColor = Color.DarkGray;
                        break;
                    default:
                        label.Text = action.ToString();
                        label.ResetForeColor();
                        label.ResetBackColor();
                        break;
                }
            }
        }

        private void ButtonConnect_Click(object sender, EventArgs e)
        {
            if (comboBoxPort.SelectedItem == null) {
                MessageBox.Show("Please select a COM port", "Error");            
            } else {
                string port = comboBoxPort.SelectedItem.ToString();
                try
                {
                    _dome.Connect(port);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error connecting to dome: " + ex.Message, "Connection error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }

                EnableDisableControls();            
            }
        }

        private void ButtonDisconnect_Click(object sender, EventArgs e)
        {
            try
            {
                _dome.Disconnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while disconnecting: " + ex.Message, "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            EnableDisableControls();
        }

        private void TimerRefresh_Tick(object sender, EventArgs e)
        {
            EnableDisableControls();

            SetStateLabel(labelStateA, _dome.SideA.State);
            SetStateLabel(labelStateB, _dome.SideB.State);
            SetActionLabel(labelActionA, _dome.SideA.Action);
            SetActionLabel(labelActionB, _dome.SideB.Action);

            try
            {
                _dome.Communicate();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while communicating with dome: " + ex.Message, "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                try
                {
                    _dome.Disconnect();                
                }
                catch (Exception ex2) 
                {

                    MessageBox.Show(ex2.ToString());
                }
            }
        }

        private void ButtonFullOpenA_Click(object sender, EventArgs e)
        {
            _dome.OpenSideA();
        }

        private void ButtonFullCloseA_Click(object sender, EventArgs e)
        {
            _dome.CloseSideA();
        }

        private void ButtonFullOpenB_Click(object sender, EventArgs e)
        {
            _dome.OpenSideB();
        }

        private void ButtonFullCloseB_Click(object sender, EventArgs e)
        {
            _dome.CloseSideB();
        }

        private void ButtonStopA_Click(object sender, EventArgs e)
        {
            _dome.StopSideA();
        }

        private void ButtonStopB_Click(object sender, EventArgs e)
        {
            _dome.StopSideB();
        }

        private void ButtonNudgeOpenA_MouseDown(object sender, MouseEventArgs e)
        {
            _dome.OpenSideA();
        }

        private void ButtonNudgeOpenA_MouseUp(object sender, MouseEventArgs e)
        {
            _dome.StopSideA();
        }

        private void ButtonNudgeCloseA_MouseDown(object sender, MouseEventArgs e)
        {
            _dome.CloseSideA();
        }

        private void ButtonNudgeCloseA_MouseUp(object sender, MouseEventArgs e)
        {
            _dome.StopSideA();
        }

        private void ButtonNudgeOpenB_MouseDown(object sender, MouseEventArgs e)
        {
            _dome.OpenSideB();
        }

        private void ButtonNudgeOpenB_MouseUp(object sender, MouseEventArgs e)
        {
            _dome.StopSideB();
        }

        private void ButtonNudgeCloseB_MouseDown(object sender, MouseEventArgs e)
        {
            _dome.CloseSideB();
        }

        private void ButtonNudgeCloseB_MouseUp(object sender, MouseEventArgs e)
        {
            _dome.StopSideB();
        }

        private void ButtonOpenBothShutters_Click(object sender, EventArgs e)
        {
            _dome.OpenBoth();
        }

        private void ButtonCloseBothShutters_Click(object sender, EventArgs e)
        {
            _dome.CloseBoth();
        }

        private void ButtonStopAll_Click(object sender, EventArgs e)
        {
            _dome.StopAll();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LogsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _logForm.Show();
        }

        private void SettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var configForm = new ConfigForm()) {
                configForm.ShowDialog();            
            }
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var about = new AboutForm();
            about.ShowDialog();
        }

        private void comboBoxPort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            _config.ComPort = comboBoxPort.SelectedItem.ToString();
            try {
                _config.WriteConfig();
            } catch (Exception ex) {
                MessageBox.Show("Error writing config to " + _config.ConfigPath + ": " + ex.Message);            
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            try {
                _config.ReadConfig();            
            } catch (Exception) {                
                // just continue if reading them failed for some reason.
            }

            foreach (var portName in SerialPort.GetPortNames())
            {
                comboBoxPort.Items.Add(portName);
                if (portName == _config.ComPort) {
                    comboBoxPort.SelectedItem = portName;
                }
            }

#if !DEBUG
            settingsToolStripMenuItem.Visible = false;
            logsToolStripMenuItem.Visible = false;
#endif
        }
    }
}
