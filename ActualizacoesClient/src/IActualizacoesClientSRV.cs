/*
 * Declares the WCF contract that SeltaVel hosts over net.tcp. The contract name, namespace and
 * action URIs must match the library's ActualizacoesClientSRVClient proxy, because WCF dispatches
 * each incoming message by its Action header. Only synchronous operations are declared here. The
 * proxy's asynchronous calls still reach these methods, since the action strings on the wire are
 * the same.
 */
using System;
using System.ServiceModel;
namespace ActualizacoesClient
{
    /// <summary>
    /// Server side of MimeVio.ActualizacoesClient.IActualizacoesClientSRV: the same contract name,
    /// namespace and actions, synchronous operations only.
    /// </summary>
    [ServiceContract(Name = "IActualizacoesClientSRV", Namespace = "http://updates.example/actualizacoesclient")]
    public interface IActualizacoesClientSRV
    {
        /// <summary>
        /// Action and ReplyAction must stay identical to the proxy's strings. If they differ, the
        /// host finds no matching operation and rejects the message.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateFile", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateFileResponse")]
        bool UpdateFile(string FilePath);

        /// <summary>
        /// The return type is long, matching getFileSizeInBytesCompletedEventArgs on the client, so
        /// sizes above int.MaxValue fit.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getFileSizeInBytes", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getFileSizeInBytesResponse")]
        long getFileSizeInBytes(string FilePath);

        /// <summary>
        /// Returns an int, not a bool. The proxy reads it through
        /// ProxyCompletedEventArgs&lt;int&gt;.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateSuporte", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateSuporteResponse")]
        int UpdateSuporte();

        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateClient", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateClientResponse")]
        int UpdateClient();

        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/CheckUpdate", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/CheckUpdateResponse")]
        bool CheckUpdate(string FilePath);

        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getTempPath", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getTempPathResponse")]
        string getTempPath();

        /// <summary>
        /// The Bitmap travels serialized inside the reply. That is why BuildNetTcpBinding raises
        /// the message size and reader quotas to their maximum.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getAppIcon", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getAppIconResponse")]
        System.Drawing.Bitmap getAppIcon(string fileName);
    }
}
