/*
 * WCF client contract for a SOAP web service whose operations return DataSet or DataTable values,
 * except one that returns a string. Each synchronous method uses XmlSerializerFormat with fault
 * support. Each also has a Begin/End pair with the same Action for asynchronous calls.
 */
using System;
using System.ServiceModel;
using System.Data;
namespace MimeVio.wsActualizacoes
{
    [ServiceContract(Namespace = "http://updates.example/", ConfigurationName = "wsActualizacoes.ActualizacoesSoap"),System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ActualizacoesSoap
    {
        /// <summary>
        /// ReplyAction "*" means the reply's action header is not matched against a fixed value.
        /// </summary>
        [OperationContract(Action = "http://updates.example/VerAplic", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet VerAplic(DataSet dsAplics);

        /// <summary>
        /// Shares VerAplic's Action, so both forms reach the same remote operation, and EndVerAplic
        /// yields the DataSet.
        /// </summary>
        [OperationContract(AsyncPattern = true, Action = "http://updates.example/VerAplic", ReplyAction = "*")]
        IAsyncResult BeginVerAplic(DataSet dsAplics, AsyncCallback callback, object asyncState);
        DataSet EndVerAplic(IAsyncResult result);

        [OperationContract(Action = "http://updates.example/ListaAplicacoes", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet ListaAplicacoes(string i, int p);

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/ListaAplicacoes", ReplyAction = "*")]
        IAsyncResult BeginListaAplicacoes(string i, int p, AsyncCallback callback, object asyncState);
        DataSet EndListaAplicacoes(IAsyncResult result);

        [OperationContract(Action = "http://updates.example/ListaAplicacoes2", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet ListaAplicacoes2(string i, int p);

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/ListaAplicacoes2", ReplyAction = "*")]
        IAsyncResult BeginListaAplicacoes2(string i, int p, AsyncCallback callback, object asyncState);
        DataSet EndListaAplicacoes2(IAsyncResult result);

        [OperationContract(Action = "http://updates.example/GetDVersions", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable GetDVersions(int pp, string adpackage);

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/GetDVersions", ReplyAction = "*")]
        IAsyncResult BeginGetDVersions(int pp, string adpackage, AsyncCallback callback, object asyncState);
        DataTable EndGetDVersions(IAsyncResult result);

        [OperationContract(Action = "http://updates.example/GetServiceVersions", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataTable GetServiceVersions(int pp, string sname);

        [OperationContract(AsyncPattern = true, Action = "http://updates.example/GetServiceVersions", ReplyAction = "*")]
        IAsyncResult BeginGetServiceVersions(int pp, string sname, AsyncCallback callback, object asyncState);
        DataTable EndGetServiceVersions(IAsyncResult result);

        [OperationContract(Action = "http://updates.example/GetFileDateTime", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        string GetFileDateTime(int pp, string FileName);

        [OperationContract(AsyncPattern = true,Action = "http://updates.example/GetFileDateTime", ReplyAction = "*")]
        IAsyncResult BeginGetFileDateTime(int pp, string FileName, AsyncCallback callback, object asyncState);
        string EndGetFileDateTime(IAsyncResult result);
    }
}
