using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace LanreTra
{
    public partial class LogForm : Form
    {
        public LogForm()
        {
            InitializeComponent();
            // made here, on the UI thread, so that InvokeRequired is right for a trace before the first Show.
            CreateHandle();
            // From here on every trace, from any thread, is appended to this form.
            Trace.Listeners.Add(new LogTraceListener(this));
        }

        private void AppendText(string text)
        {
            // Worker-thread traces are posted without waiting, so the tracing thread never blocks;
            // the text shows once the UI thread pumps messages.
            if (InvokeRequired) {
                BeginInvoke(new Action<string>(AppendText), text);
                return;
            }
            textBoxLog.AppendText(text);
        }

        private void LogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into a hide; other close reasons still close the form.
            if (e.CloseReason == CloseReason.UserClosing) {
                // MainForm shows this same window again from Program > Logs...
                e.Cancel = true;
                Hide();
            }
        }

        private class LogTraceListener : TraceListener
        {
            private LogForm _logForm;

            public LogTraceListener(LogForm logForm)
            {
                _logForm = logForm;
            }

            public override void Write(string message)
            {
                _logForm.AppendText(message);
            }

            public override void WriteLine(string message)
            {
                // WriteLine ends each message with Environment.NewLine.
                _logForm.AppendText(message + Environment.NewLine);
            }
        }
    }
}
