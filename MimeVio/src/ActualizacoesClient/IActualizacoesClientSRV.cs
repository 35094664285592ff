/*
 * WCF service contract for the service that ActualizacoesClientDLL reaches on localhost. It covers
 * file size, icon, temp path, the update check and three update operations. Each operation is
 * declared twice, as a synchronous method and as a Begin/End pair with the same Action and
 * ReplyAction. Both forms therefore map to one message exchange, and the proxy can call either.
 */
using System;
using System.ServiceModel;
namespace MimeVio.ActualizacoesClient
{
    //este service é instanciado pelo cliente actraves do endpoint definido em ActualizacoesClientSrv.soc tem um endpoint server
    //que aguarda que um cliente conecte
    [ServiceContract(Namespace = "http://updates.example/actualizacoesclient", ConfigurationName = "ActualizacoesClient.IActualizacoesClientSRV"),System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IActualizacoesClientSRV
    {
        /// <summary>
        /// startUpdate starts this operation through UpdateFileAsync with the full path of the
        /// target file. It then polls for that path with a "_temp" suffix.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateFile", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateFileResponse")]
        bool UpdateFile(string FilePath);

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateFile", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateFileResponse")]
        IAsyncResult BeginUpdateFile(string FilePath, AsyncCallback callback, object asyncState);
        /// <summary>
        /// End methods carry no OperationContract attribute, because WCF pairs EndX with BeginX by
        /// name. The IAsyncResult from BeginUpdateFile must be passed back here to get the bool
        /// reply.
        /// </summary>
        bool EndUpdateFile(IAsyncResult result);

        /// <summary>
        /// Returns a long, which startUpdate and startClientUpdate hand to MainMod.startMonitor as
        /// the size argument.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getFileSizeInBytes", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getFileSizeInBytesResponse")]
        long getFileSizeInBytes(string FilePath);

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getFileSizeInBytes", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getFileSizeInBytesResponse")]
        IAsyncResult BegingetFileSizeInBytes(string FilePath, AsyncCallback callback, object asyncState);
        long EndgetFileSizeInBytes(IAsyncResult result);

        /// <summary>
        /// Takes no parameters. startWSuporteUpdate starts it through UpdateSuporteAsync and does
        /// not read the int reply.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateSuporte", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateSuporteResponse")]
        int UpdateSuporte();

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateSuporte", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateSuporteResponse")]
        IAsyncResult BeginUpdateSuporte(AsyncCallback callback, object asyncState);
        int EndUpdateSuporte(IAsyncResult result);

        /// <summary>
        /// startClientUpdate starts this one only after the monitor is running, and it likewise
        /// does not read the int reply.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateClient", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateClientResponse")]
        int UpdateClient();

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateClient", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/UpdateClientResponse")]
        IAsyncResult BeginUpdateClient(AsyncCallback callback, object asyncState);
        int EndUpdateClient(IAsyncResult result);

        /// <summary>
        /// checkForUpdate uses the synchronous form. Any exception from this call makes that
        /// instance return false on every later check.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/CheckUpdate", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/CheckUpdateResponse")]
        bool CheckUpdate(string FilePath);

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/CheckUpdate", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/CheckUpdateResponse")]
        IAsyncResult BeginCheckUpdate(string FilePath, AsyncCallback callback, object asyncState);
        bool EndCheckUpdate(IAsyncResult result);

        /// <summary>
        /// startClientUpdate appends a backslash to the returned path when it lacks one, before
        /// joining a file name to it.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getTempPath", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getTempPathResponse")]
        string getTempPath();

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getTempPath", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getTempPathResponse")]
        IAsyncResult BegingetTempPath(AsyncCallback callback, object asyncState);
        string EndgetTempPath(IAsyncResult result);

        /// <summary>
        /// The reply is a System.Drawing.Bitmap carried in the message. The DLL asks for names such
        /// as "Foo.exe" and saves a non-null result as a .bmp file.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getAppIcon", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getAppIconResponse")]
        System.Drawing.Bitmap getAppIcon(string fileName);

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getAppIcon", ReplyAction = "http://updates.example/actualizacoesclient/IActualizacoesClientSRV/getAppIconResponse")]
        IAsyncResult BegingetAppIcon(string fileName, AsyncCallback callback, object asyncState);
        System.Drawing.Bitmap EndgetAppIcon(IAsyncResult result);
    }
}
