using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanreTra.Tests
{
    public class FormTests
    {
        [Fact]
        public void ConfigRoundTripsPortAndSkipsLinesWithoutOneEquals()
        {
            var config = new AlroTecConfig { ComPort = "/dev/ttyUSB3" };
            config.WriteConfig();
            File.AppendAllText(config.ConfigPath, "ComPort\nComPort=/dev/a=b\n");

            var read = new AlroTecConfig();
            read.ReadConfig();

            Assert.Equal("/dev/ttyUSB3", read.ComPort);
        }

        [Fact]
        public void SettingsOkWritesChosenPort()
        {
            using (var configForm = new ConfigForm()) {
                configForm.Show();
                configForm.Controls.Find("comboBoxPort", true)[0].Text = "/dev/ttyUSB5";
                ((Button)configForm.Controls.Find("buttonOK", true)[0]).PerformClick();
            }

            var config = new AlroTecConfig();
            config.ReadConfig();
            Assert.Equal("/dev/ttyUSB5", config.ComPort);
        }

        [Fact]
        public void LogsShowLineTracedBeforeFirstShown()
        {
            var logForm = new LogForm();
            Trace.WriteLine("dome session failed");

            logForm.Show();

            Assert.Contains("dome session failed", logForm.Controls.Find("textBoxLog", true)[0].Text);
            logForm.Dispose();
        }
    }
}
