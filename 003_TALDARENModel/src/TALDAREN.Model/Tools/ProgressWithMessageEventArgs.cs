using System;

namespace TALDAREN.Tools.General
{
    /// <summary>
    /// Progress (0..1) with an optional message, raised by an IProgressProvider.
    /// </summary>
    public class ProgressWithMessageEventArgs : EventArgs
    {
        public ProgressWithMessageEventArgs(double progress, string message)
        {
            Progress = progress;
            Message = message;
        }

        public double Progress { get; private set; }
        public string Message { get; private set; }
    }
}
