/*
 * Typed completion arguments for the asynchronous calls of the wsActualizacoes SOAP proxy. Each
 * class only fixes the type of Result in ProxyCompletedEventArgs<T>. That type is DataSet for the
 * application listings, DataTable for the version queries, and string for GetFileDateTime.
 */
namespace MimeVio.wsActualizacoes
{

    /// <summary>
    /// Result is the DataSet taken from the reply. Reading it after an error or a cancellation
    /// throws instead.
    /// </summary>
    public class VerAplicCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<System.Data.DataSet>
    {
        public VerAplicCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class ListaAplicacoesCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<System.Data.DataSet>
    {
        public ListaAplicacoesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class ListaAplicacoes2CompletedEventArgs : MimeVio.ProxyCompletedEventArgs<System.Data.DataSet>
    {
        public ListaAplicacoes2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// Unlike the listing calls, this class and GetServiceVersionsCompletedEventArgs yield a single
    /// DataTable.
    /// </summary>
    public class GetDVersionsCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<System.Data.DataTable>
    {
        public GetDVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    public class GetServiceVersionsCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<System.Data.DataTable>
    {
        public GetServiceVersionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }

    /// <summary>
    /// The date arrives as text rather than as a DateTime, so any parsing is left to the caller.
    /// </summary>
    public class GetFileDateTimeCompletedEventArgs : MimeVio.ProxyCompletedEventArgs<string>
    {
        public GetFileDateTimeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
                base(results, exception, cancelled, userState)
        {
        }
    }
}
