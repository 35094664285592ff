namespace MimeVio
{
    /// <summary>
    /// Common base of the proxies' *CompletedEventArgs: Result is the first value returned by the
    /// operation, and reading it rethrows the call's error or cancellation.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProxyCompletedEventArgs<T> : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        public ProxyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public T Result
        {
            get
            {
                base.RaiseExceptionIfNecessary();
                return ((T)(this.results[0]));
            }
        }
    }
}
