/*
 * Windows service that opens a WCF host for ActualizacoesClientSRV on start and closes it on stop.
 * The host listens on localhost, using the port and timeout read from ClientConfig. A start error
 * is written to the event log and then rethrown.
 */
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceProcess;
using MimeVio;

namespace ActualizacoesClient
{
    /// <summary>
    /// The service SeltaVel: hosts ActualizacoesClientSRV for the library at
    /// net.tcp://localhost:LocalPort/ActualizacoesClientSRV while it runs.
    /// </summary>
    public class SeltaVel : ServiceBase
    {
        private ServiceHost mHost = null;

        public SeltaVel()
        {
            this.ServiceName = "SeltaVel";
        }

        protected override void OnStart(string[] args)
        {
            try
            {
                ClientConfig conf = new ClientConfig();
                mHost = new ServiceHost(typeof(ActualizacoesClientSRV));
                mHost.AddServiceEndpoint(typeof(IActualizacoesClientSRV), MainMod.BuildNetTcpBinding(conf.Timeout), string.Format("net.tcp://localhost:{0}/ActualizacoesClientSRV", conf.LocalPort));
                mHost.Open();
            }
            catch (Exception e)
            {
                MainMod.WriteEventLog(e, "SeltaVel", "OnStart", "", EventLogEntryType.Error);
                // Rethrowing makes the service control manager record a failed start instead of a
                // running service with no host.
                throw;
            }
        }

        protected override void OnStop()
        {
            if (mHost != null)
            {
                mHost.Close();
                // Clearing the field makes a second stop skip Close.
                mHost = null;
            }
        }
    }
}
