/*
 * Typed completion arguments for the asynchronous calls of the ActualizacoesClientSRV proxy, one
 * class per operation. Each class adds nothing to ProxyCompletedEventArgs<T> except fixing T to
 * the operation's return type. Result then casts results[0] to that type, after rethrowing any
 * error or cancellation.
 */
namespace MimeVio.ActualizacoesClient {

    /// <summary>
    /// T is bool to match UpdateFile's reply. Reading Result after a failed call throws instead of
    /// returning false.
    /// </summary>
    public class UpdateFileCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<bool> {
        /// <summary>
        /// Passes the results array through unchanged; the base class keeps it and reads only index
        /// 0.
        /// </summary>
        public UpdateFileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    public class getFileSizeInBytesCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<long> {
        public getFileSizeInBytesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    public class UpdateSuporteCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<int> {
        public UpdateSuporteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    /// <summary>
    /// UpdateSuporte and UpdateClient both return int, so this class and
    /// UpdateSuporteCompletedEventArgs differ only in name.
    /// </summary>
    public class UpdateClientCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<int> {
        public UpdateClientCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    public class CheckUpdateCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<bool> {
        public CheckUpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    public class getTempPathCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<string> {
        public getTempPathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }

    public class getAppIconCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<System.Drawing.Bitmap> {
        public getAppIconCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState) {
        }
    }
}
