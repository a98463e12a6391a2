/*
 * Accepts progress values, optionally with text, and raises events for progress updates and for
 * cancellation.
 */
using System;
using TALDAREN.Tools.General;
namespace TALDAREN.Model {    
    public interface IProgressProvider {
        event EventHandler<ProgressWithMessageEventArgs> ProgressEvent;
        event EventHandler CancelEvent;
        void SetProgress(double progress);
        void SetProgress(double progress, string text);
    }

}
