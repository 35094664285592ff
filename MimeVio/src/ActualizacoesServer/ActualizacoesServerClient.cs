using System;
using System.ServiceModel;
using System.Drawing;

namespace MimeVio.ActualizacoesServer
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ActualizacoesServerClient : System.ServiceModel.ClientBase<ActualizacoesServer.IActualizacoesServer>, ActualizacoesServer.IActualizacoesServer
    {
        public ActualizacoesServerClient()
        {
        }

        public ActualizacoesServerClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        public ActualizacoesServerClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public ActualizacoesServerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        public ActualizacoesServerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        public long getFileSizeInBytes(string fileName)
        {
            return base.Channel.getFileSizeInBytes(fileName);
        }

        public string getFileVersion(string fileName)
        {
            return base.Channel.getFileVersion(fileName);
        }

        public byte[] getFileChunk(string fileName, int pos, int chunkSize)
        {
            return base.Channel.getFileChunk(fileName, pos, chunkSize);
        }

        public DateTime getFileDateTime(string fileName)
        {
            return base.Channel.getFileDateTime(fileName);
        }

        public DateTime getFileCreatedTime(string fileName)
        {
            return base.Channel.getFileCreatedTime(fileName);
        }

        public System.Drawing.Bitmap getAppIcon(string fileName)
        {
            return base.Channel.getAppIcon(fileName);
        }

        public string isServerAlive(string input)
        {
            return base.Channel.isServerAlive(input);
        }
    }
}
