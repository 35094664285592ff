/*
 * WCF contract of a remote file service with synchronous operations only, unlike
 * IActualizacoesClientSRV. It covers a file's size, a version string, two DateTime values, its
 * icon and its content in byte chunks, plus one call that takes and returns a string.
 */
using System;
using System.ServiceModel;
namespace MimeVio.ActualizacoesServer
{
    /// <summary>
    /// ConfigurationName is the name WCF matches against the contract attribute of endpoint
    /// configuration, so it must agree with that configuration.
    /// </summary>
    [ServiceContract(Namespace = "http://updates.example/actualizacoesserver", ConfigurationName = "ActualizacoesServer.IActualizacoesServer"),System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IActualizacoesServer
    {
        [OperationContract(Action = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileSizeInBytes", ReplyAction = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileSizeInBytesResponse")]
        long getFileSizeInBytes(string fileName);

        [OperationContract(Action = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileVersion", ReplyAction = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileVersionResponse")]
        string getFileVersion(string fileName);

        /// <summary>
        /// pos and chunkSize are int while getFileSizeInBytes returns long, so any position passed
        /// here is limited to int.MaxValue.
        /// </summary>
        [OperationContract(Action = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileChunk", ReplyAction = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileChunkResponse")]
        byte[] getFileChunk(string fileName, int pos, int chunkSize);

        [OperationContract(Action = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileDateTime", ReplyAction = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileDateTimeResponse")]
        DateTime getFileDateTime(string fileName);

        [OperationContract(Action = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileCreatedTime", ReplyAction = "http://updates.example/actualizacoesserver/IActualizacoesServer/getFileCreatedTimeResponse")]
        DateTime getFileCreatedTime(string fileName);

        [OperationContract(Action = "http://updates.example/actualizacoesserver/IActualizacoesServer/getAppIcon", ReplyAction = "http://updates.example/actualizacoesserver/IActualizacoesServer/getAppIconResponse")]
        System.Drawing.Bitmap getAppIcon(string fileName);

        [OperationContract(Action = "http://updates.example/actualizacoesserver/IActualizacoesServer/isServerAlive", ReplyAction = "http://updates.example/actualizacoesserver/IActualizacoesServer/isServerAliveResponse")]
        string isServerAlive(string input);
    }
}
