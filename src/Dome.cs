/*
 * Drives two dome shutters over a 9600-baud serial link by polling: the caller invokes Communicate
 * repeatedly. Each call reads incoming single-character status bytes for up to about 100 ms,
 * resends open or close commands for sides that are Opening or Closing, advances the both-sides
 * sequence one step, and marks sides whose response timed out. The public Open, Close and Stop
 * methods only change Shutter and sequence state; the port is written only inside Communicate.
 * Opening both runs side A then side B, and closing both runs B then A, each waiting for the first
 * side to report fully open or closed.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Text;

namespace LanreTra
{
    public class Dome
    {
        private SerialPort _port;
        public Shutter SideA;
        public Shutter SideB;
        /// <summary>
        /// Tracks the OpenBoth/CloseBoth sequence; NoAction means the sides are driven
        /// individually.
        /// </summary>
        private DomeAction _domeAction = DomeAction.NoAction;

        //
        // Init
        //

        public Dome()
        {
            // Passed to the Shutter on every write in Communicate, via CommandSent and
            // ExpectResponse.
            CommandIntervalSeconds = 0.1;
            ResponseTimeoutSeconds = 3.0;
            ResetShutters();
        }

        private void ResetShutters()
        {
            SideA = new Shutter();
            SideB = new Shutter();
        }

        //
        // Connecting and disconnecting
        //

        public bool IsConnected
        {
            get { return _port != null && _port.IsOpen; }
        }

        public double ResponseTimeoutSeconds { get; set; }

        public double CommandIntervalSeconds { get; set; }

        public void Connect(string comPort)
        {
            // A second call while open does nothing, so the existing port and shutter state are
            // kept.
            if (IsConnected) { return; }
            try {
                _port = new SerialPort(comPort, 9600);
                _port.Open();
                // Fresh shutters drop state from an earlier connection, and StopAll clears any
                // pending sequence.
                ResetShutters();
                StopAll();
            }
            catch (Exception) {
                // Clearing the field keeps IsConnected false so a later Connect builds a new port;
                // the exception still reaches the caller.
                _port = null;
                throw;
            }
        }

        public void Disconnect()
        {
            // Returns quietly when never connected or already disconnected.
            if (_port == null) { return; }
            try {
                _port.Close();
                _port.Dispose();
            }
            finally {
                // Runs even if Close throws, so the next Connect always creates a new port.
                _port = null;
            }
        }

        //
        // Controlling shutters
        //

        public void OpenSideA()
        {
            // A manual command first cancels a running both-sides sequence, stopping both sides,
            // so the next Communicate won't override it.
            AbortDomeAction();
            SideA.BeginOpen();
        }

        public void CloseSideA()
        {
            AbortDomeAction();
            SideA.BeginClose();
        }

        public void StopSideA()
        {
            AbortDomeAction();
            SideA.Stop();
        }

        public void OpenSideB()
        {
            AbortDomeAction();
            SideB.BeginOpen();
        }

        public void CloseSideB()
        {
            AbortDomeAction();
            SideB.BeginClose();
        }

        public void StopSideB()
        {
            AbortDomeAction();
            SideB.Stop();
        }

        private void AbortDomeAction()
        {
            // Stops only while a sequence runs, so steering one side leaves the other side moving.
            if (_domeAction != DomeAction.NoAction) { StopAll(); }
        }

        public void OpenBoth()
        {
            StopAll();
            // Only a request: the first BeginOpen happens on the next Communicate call.
            _domeAction = DomeAction.OpenRequested;
        }

        public void CloseBoth()
        {
            StopAll();
            _domeAction = DomeAction.CloseRequested;
        }

        public void StopAll()
        {
            SideA.Stop();
            SideB.Stop();
            _domeAction = DomeAction.NoAction;
        }

        //
        // Communication
        //

        public void Communicate()
        {
            // Polling while disconnected is a no-op, so a timer can call this unconditionally.
            if (!IsConnected) { return; }

            Stopwatch timer = Stopwatch.StartNew();

            while (true) {
                string b = ReadByte();
                if (b == null) { break; }

                // Digits give a summary: 1 means only B is not closed, 2 only A, 3 both. A side
                // already marked Open keeps Open, because a digit can't tell partly from fully
                // open.
                if (b == "0") {
                    SideA.State = ShutterState.Closed;
                    SideB.State = ShutterState.Closed;
                }

                if (b == "1") {
                    if (SideB.State != ShutterState.Open) { SideB.State = ShutterState.PartlyOpen; }
                    SideA.State = ShutterState.Closed;
                }

                if (b == "2") {
                    if (SideA.State != ShutterState.Open) { SideA.State = ShutterState.PartlyOpen; }
                    SideB.State = ShutterState.Closed;
                }

                if (b == "3") {
                    if (SideA.State != ShutterState.Open) { SideA.State = ShutterState.PartlyOpen; }
                    if (SideB.State != ShutterState.Open) { SideB.State = ShutterState.PartlyOpen; }
                }

                // Letters acknowledge a side: a or A means side A is moving, x means it reached
                // open, X closed; b, B, y, Y do the same for side B.
                if (b == "a" || b == "A") {
                    SideA.ResponseReceived();
                    SideA.State = ShutterState.PartlyOpen;
                }
                if (b == "x") {
                    SideA.ResponseReceived();
                    SideA.State = ShutterState.Open;
                    SideA.Action = ShutterAction.Stopped;
                }
                if (b == "X") {
                    SideA.ResponseReceived();
                    SideA.State = ShutterState.Closed;
                    SideA.Action = ShutterAction.Stopped;
                }

                if (b == "b" || b == "B") {
                    SideB.ResponseReceived();
                    SideB.State = ShutterState.PartlyOpen;
                }
                if (b == "y") {
                    SideB.ResponseReceived();
                    SideB.State = ShutterState.Open;
                    SideB.Action = ShutterAction.Stopped;
                }
                if (b == "Y") {
                    SideB.ResponseReceived();
                    SideB.State = ShutterState.Closed;
                    SideB.Action = ShutterAction.Stopped;
                }

                // Checked only after a byte is handled: an empty buffer ends the loop at once, a
                // steady stream after 100 ms.
                if (timer.ElapsedMilliseconds >= 100) { break; }
            }

            // While a side is moving, its command is resent whenever NeedToSend allows, and each
            // send starts a new response wait.
            if (SideA.Action == ShutterAction.Opening) {
                if (SideA.NeedToSend) {
                    WriteByte("a");
                    SideA.CommandSent(CommandIntervalSeconds);
                    SideA.ExpectResponse(ResponseTimeoutSeconds);
                }
            }
            else if (SideA.Action == ShutterAction.Closing) {
                if (SideA.NeedToSend) {
                    WriteByte("A");
                    SideA.CommandSent(CommandIntervalSeconds);
                    SideA.ExpectResponse(ResponseTimeoutSeconds);
                }
            }

            if (SideB.Action == ShutterAction.Opening) {
                if (SideB.NeedToSend) {
                    WriteByte("b");
                    SideB.CommandSent(CommandIntervalSeconds);
                    SideB.ExpectResponse(ResponseTimeoutSeconds);
                }
            }
            else if (SideB.Action == ShutterAction.Closing) {
                if (SideB.NeedToSend) {
                    WriteByte("B");
                    SideB.CommandSent(CommandIntervalSeconds);
                    SideB.ExpectResponse(ResponseTimeoutSeconds);
                }
            }

            // These locals fix the order: opening starts with A, closing with B.
            Shutter first = SideA;
            Shutter second = SideB;
            Shutter closeFirst = SideB;
            Shutter closeSecond = SideA;
            // Example: OpenBoth sets OpenRequested; the next call starts A. After an 'x' marks A
            // Open, B starts, and once 'y' marks B Open the sequence ends. Each call advances at
            // most one step.
            if (_domeAction == DomeAction.OpenRequested) {
                first.BeginOpen();
                _domeAction = DomeAction.OpeningFirstShutter;
            }
            else if (_domeAction == DomeAction.OpeningFirstShutter) {
                if (first.State == ShutterState.Open) {
                    second.BeginOpen();
                    _domeAction = DomeAction.OpeningSecondShutter;
                }
            }
            else if (_domeAction == DomeAction.OpeningSecondShutter) {
                if (second.State == ShutterState.Open) {
                    _domeAction = DomeAction.NoAction;
                }
            }
            else if (_domeAction == DomeAction.CloseRequested) {
                closeFirst.BeginClose();
                _domeAction = DomeAction.ClosingFirstShutter;
            }
            else if (_domeAction == DomeAction.ClosingFirstShutter) {
                if (closeFirst.State == ShutterState.Closed) {
                    closeSecond.BeginClose();
                    _domeAction = DomeAction.ClosingSecondShutter;
                }
            }
            else if (_domeAction == DomeAction.ClosingSecondShutter) {
                if (closeSecond.State == ShutterState.Closed) {
                    _domeAction = DomeAction.NoAction;
                }
            }

            // Deal with no response timeout.
            if (SideA.ResponseTimedOut) {
                // NoResponse is neither Opening nor Closing, so resending stops; a sequence
                // waiting on this side stays waiting until a Stop or manual command.
                SideA.Action = ShutterAction.NoResponse;
                SideA.StopExpectingResponse();
            }
            if (SideB.ResponseTimedOut) {
                SideB.Action = ShutterAction.NoResponse;
                SideB.StopExpectingResponse();
            }
        }

        private string ReadByte()
        {
            // Returns null instead of blocking in Read when nothing is buffered.
            if (_port.BytesToRead == 0) { return null; }
            byte[] b = new byte[1];
            _port.Read(b, 0, 1);
            // Bytes above 127 decode to '?', which matches no status character in Communicate.
            return Encoding.ASCII.GetString(b);
        }

        private void WriteByte(string b) { _port.Write(b); }
    }
}
