/*
 * WCF client contract for a second SOAP service in the same namespace as ActualizacoesSoap. It
 * declares synchronous operations only, each with XmlSerializerFormat, fault support and a "*"
 * reply action, returning ints, strings, bools or DataSets.
 */
using System;
using System.ServiceModel;
using System.Data;
namespace MimeVio.wsLicencas
{
    [ServiceContract(Namespace = "http://updates.example/", ConfigurationName = "wsLicencas.wsLicencasSoap"),System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface wsLicencasSoap
    {
        [OperationContract(Action = "http://updates.example/update_lic_refresh", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        int update_lic_refresh();

        /// <summary>
        /// All five parameters are strings. Under XmlSerializerFormat their names become element
        /// names, so they must match what the service expects.
        /// </summary>
        [OperationContract(Action = "http://updates.example/pode_update_lic", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        string pode_update_lic(string hid, string resp, string appid, string versao, string dataexe);

        [OperationContract(Action = "http://updates.example/update_lic_done", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        bool update_lic_done(string hid, string pid, string resp);

        [OperationContract(Action = "http://updates.example/Licencas", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet Licencas(string i, int p);

        [OperationContract(Action = "http://updates.example/Licenca", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet Licenca(string i, int p);

        [OperationContract(Action = "http://updates.example/Licenca_dis", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet Licenca_dis(string i, int p);

        /// <summary>
        /// Takes c where the neighbouring operations take i. Because parameter names are serialized
        /// as elements, the two are not interchangeable.
        /// </summary>
        [OperationContract(Action = "http://updates.example/Licencas_c", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet Licencas_c(string c, int p);

        [OperationContract(Action = "http://updates.example/AplicacoesImagens", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet AplicacoesImagens(int p);

        [OperationContract(Action = "http://updates.example/AplicacoesLicenca", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet AplicacoesLicenca(string i, int p);

        [OperationContract(Action = "http://updates.example/AplicacoesLicenca2", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        DataSet AplicacoesLicenca2(string i, int p);

        [OperationContract(Action = "http://updates.example/Licenca_ck", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        bool Licenca_ck(string i, string ap_i, int p);
    }
}
