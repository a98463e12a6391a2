using System;

namespace TALDAREN.Log.Providers
{
    /// <summary>
    /// A log book entry for an exception.
    /// </summary>
    public class ExceptionLogProvider
    {
        public ExceptionLogProvider(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }

        public string Message
        {
            get { return Exception.ToString(); }
        }
    }
}
