/*
 * Tracks one shutter's position, current action and the timing of command exchanges with it.
 * BeginOpen or BeginClose set the action and backdate the send time so NeedToSend is true at once,
 * and CommandSent pushes the next send out by an interval. ExpectResponse starts a deadline only
 * when none is pending, and ResponseTimedOut reports once it has passed. ResponseReceived,
 * StopExpectingResponse or Stop clear the pending wait.
 */
using System;

namespace LanreTra
{
    public enum ShutterAction
    {
        Stopped,
        Opening,
        Closing,
        NoResponse
    }

    public enum ShutterState
    {
        Unknown,
        Open,
        Closed,
        PartlyOpen
    }

    public class Shutter
    {
        public ShutterState State = ShutterState.Unknown;
        public ShutterAction Action = ShutterAction.Stopped;

        public DateTime NextCommandSendAfterUtc = DateTime.MinValue;
        public DateTime NextResponseReceiveDeadlineUtc = DateTime.MinValue;

        private bool _waitingForResponse = false;

        public void BeginOpen()
        {
            Action = ShutterAction.Opening;
            // One second in the past, so NeedToSend's strict comparison is already true at the
            // next check.
            NextCommandSendAfterUtc = DateTime.UtcNow - TimeSpan.FromSeconds(1);
        }

        public void BeginClose()
        {
            Action = ShutterAction.Closing;
            NextCommandSendAfterUtc = DateTime.UtcNow - TimeSpan.FromSeconds(1);
        }

        public void Stop()
        {
            // A NoResponse action stays in place; any other action becomes Stopped.
            if (Action != ShutterAction.NoResponse)
            {
                Action = ShutterAction.Stopped;
            }

            StopExpectingResponse(); 
        }

        public void ExpectResponse(double timeoutSeconds)
        {
            // A call while already waiting keeps the first deadline: 10 s, then 3 s one second
            // later, still expires 10 s after the first call.
            if (!_waitingForResponse)
            {
                _waitingForResponse = true;
                NextResponseReceiveDeadlineUtc = DateTime.UtcNow + TimeSpan.FromSeconds(timeoutSeconds);
            }
        }

        public void CommandSent(double commandIntervalSeconds)
        {
            NextCommandSendAfterUtc = DateTime.UtcNow + TimeSpan.FromSeconds(commandIntervalSeconds);
        }

        public void ResponseReceived()
        {
            _waitingForResponse = false;
        }

        public void StopExpectingResponse()
        {
            _waitingForResponse = false;
        }

        public bool NeedToSend
        {
            get
            {
                return DateTime.UtcNow > NextCommandSendAfterUtc;
            }
        }

        public bool ResponseTimedOut
        {
            get
            {
                return _waitingForResponse && DateTime.UtcNow > NextResponseReceiveDeadlineUtc;
            }
        }
    }
}
