/*
 * Checks the config file round trip, the Settings dialog's OK button, and LogForm's display of
 * traced lines. These tests share the file at ConfigPath and the global Trace listeners, so
 * parallel test runs are turned off for the whole assembly.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanreTra.Tests
{
    public class FormTests
    {
        [Fact]
        public void ConfigDefaultsWithoutFileRoundTripsPortAndSkipsLinesWithoutOneEquals()
        {
            var config = new AlroTecConfig { ComPort = "/dev/ttyUSB3" };
            // With no file, ReadConfig must replace the preset port with "COM1", which shows it
            // resets rather than keeps the old value.
            File.Delete(config.ConfigPath);
            config.ReadConfig();
            Assert.Equal("COM1", config.ComPort);

            config.ComPort = "/dev/ttyUSB3";
            config.WriteConfig();
            // One line has no '=' and one has two; ReadConfig must skip both, so the port read
            // back is still ttyUSB3.
            File.AppendAllText(config.ConfigPath, "ComPort\nComPort=/dev/a=b\n");

            var read = new AlroTecConfig();
            read.ReadConfig();

            Assert.Equal("/dev/ttyUSB3", read.ComPort);
        }

        [Fact]
        public void SettingsOkWritesChosenPort()
        {
            using (var configForm = new ConfigForm()) {
                // Show makes the OK button visible, and PerformClick only raises Click on a
                // control that can be selected.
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
            var textBoxLog = logForm.Controls.Find("textBoxLog", true)[0];
            Trace.WriteLine("dome session failed");
            Thread changedOn = null;
            textBoxLog.TextChanged += (sender, e) => changedOn = Thread.CurrentThread;
            // A trace from another thread makes AppendText take the BeginInvoke path, so that text
            // arrives only when the message queue runs.
            var worker = new Thread(() => Trace.WriteLine("serial port lost"));
            worker.Start();
            worker.Join();

            logForm.Show();
            // DoEvents runs the queued append; the check below then requires the last text change
            // to have run on this thread.
            Application.DoEvents();

            Assert.Same(Thread.CurrentThread, changedOn);
            Assert.Contains("dome session failed", textBoxLog.Text);
            Assert.Contains("serial port lost", textBoxLog.Text);
            logForm.Dispose();
        }
    }
}
