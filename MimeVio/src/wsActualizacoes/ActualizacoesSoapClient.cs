namespace MimeVio.wsActualizacoes
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ActualizacoesSoapClient : System.ServiceModel.ClientBase<MimeVio.wsActualizacoes.ActualizacoesSoap>, MimeVio.wsActualizacoes.ActualizacoesSoap
    {
        
        private BeginOperationDelegate onBeginVerAplicDelegate;
        
        private EndOperationDelegate onEndVerAplicDelegate;
        
        private System.Threading.SendOrPostCallback onVerAplicCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaAplicacoesDelegate;
        
        private EndOperationDelegate onEndListaAplicacoesDelegate;
        
        private System.Threading.SendOrPostCallback onListaAplicacoesCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaAplicacoes2Delegate;
        
        private EndOperationDelegate onEndListaAplicacoes2Delegate;
        
        private System.Threading.SendOrPostCallback onListaAplicacoes2CompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDVersionsDelegate;
        
        private EndOperationDelegate onEndGetDVersionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetDVersionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetServiceVersionsDelegate;
        
        private EndOperationDelegate onEndGetServiceVersionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetServiceVersionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetFileDateTimeDelegate;
        
        private EndOperationDelegate onEndGetFileDateTimeDelegate;
        
        private System.Threading.SendOrPostCallback onGetFileDateTimeCompletedDelegate;
        
        public event System.EventHandler<VerAplicCompletedEventArgs> VerAplicCompleted;
        
        public event System.EventHandler<ListaAplicacoesCompletedEventArgs> ListaAplicacoesCompleted;
        
        public event System.EventHandler<ListaAplicacoes2CompletedEventArgs> ListaAplicacoes2Completed;
        
        public event System.EventHandler<GetDVersionsCompletedEventArgs> GetDVersionsCompleted;
        
        public event System.EventHandler<GetServiceVersionsCompletedEventArgs> GetServiceVersionsCompleted;
        
        public event System.EventHandler<GetFileDateTimeCompletedEventArgs> GetFileDateTimeCompleted;
        
        public ActualizacoesSoapClient()
        {
        }
        
        public ActualizacoesSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ActualizacoesSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ActualizacoesSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ActualizacoesSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public System.Data.DataSet VerAplic(System.Data.DataSet dsAplics)
        {
            return base.Channel.VerAplic(dsAplics);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginVerAplic(System.Data.DataSet dsAplics, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginVerAplic(dsAplics, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndVerAplic(System.IAsyncResult result)
        {
            return base.Channel.EndVerAplic(result);
        }
        
        private System.IAsyncResult OnBeginVerAplic(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            System.Data.DataSet dsAplics = ((System.Data.DataSet)(inValues[0]));
            return this.BeginVerAplic(dsAplics, callback, asyncState);
        }
        
        private object[] OnEndVerAplic(System.IAsyncResult result)
        {
            System.Data.DataSet retVal = this.EndVerAplic(result);
            return new object[] {
                    retVal};
        }
        
        private void OnVerAplicCompleted(object state)
        {
            if ((this.VerAplicCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.VerAplicCompleted(this, new VerAplicCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VerAplicAsync(System.Data.DataSet dsAplics)
        {
            this.VerAplicAsync(dsAplics, null);
        }
        
        public void VerAplicAsync(System.Data.DataSet dsAplics, object userState)
        {
            if ((this.onBeginVerAplicDelegate == null))
            {
                this.onBeginVerAplicDelegate = new BeginOperationDelegate(this.OnBeginVerAplic);
            }
            if ((this.onEndVerAplicDelegate == null))
            {
                this.onEndVerAplicDelegate = new EndOperationDelegate(this.OnEndVerAplic);
            }
            if ((this.onVerAplicCompletedDelegate == null))
            {
                this.onVerAplicCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerAplicCompleted);
            }
            base.InvokeAsync(this.onBeginVerAplicDelegate, new object[] {
                        dsAplics}, this.onEndVerAplicDelegate, this.onVerAplicCompletedDelegate, userState);
        }
        
        public System.Data.DataSet ListaAplicacoes(string i, int p)
        {
            return base.Channel.ListaAplicacoes(i, p);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListaAplicacoes(string i, int p, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListaAplicacoes(i, p, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndListaAplicacoes(System.IAsyncResult result)
        {
            return base.Channel.EndListaAplicacoes(result);
        }
        
        private System.IAsyncResult OnBeginListaAplicacoes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string i = ((string)(inValues[0]));
            int p = ((int)(inValues[1]));
            return this.BeginListaAplicacoes(i, p, callback, asyncState);
        }
        
        private object[] OnEndListaAplicacoes(System.IAsyncResult result)
        {
            System.Data.DataSet retVal = this.EndListaAplicacoes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListaAplicacoesCompleted(object state)
        {
            if ((this.ListaAplicacoesCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaAplicacoesCompleted(this, new ListaAplicacoesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListaAplicacoesAsync(string i, int p)
        {
            this.ListaAplicacoesAsync(i, p, null);
        }
        
        public void ListaAplicacoesAsync(string i, int p, object userState)
        {
            if ((this.onBeginListaAplicacoesDelegate == null))
            {
                this.onBeginListaAplicacoesDelegate = new BeginOperationDelegate(this.OnBeginListaAplicacoes);
            }
            if ((this.onEndListaAplicacoesDelegate == null))
            {
                this.onEndListaAplicacoesDelegate = new EndOperationDelegate(this.OnEndListaAplicacoes);
            }
            if ((this.onListaAplicacoesCompletedDelegate == null))
            {
                this.onListaAplicacoesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaAplicacoesCompleted);
            }
            base.InvokeAsync(this.onBeginListaAplicacoesDelegate, new object[] {
                        i,
                        p}, this.onEndListaAplicacoesDelegate, this.onListaAplicacoesCompletedDelegate, userState);
        }
        
        public System.Data.DataSet ListaAplicacoes2(string i, int p)
        {
            return base.Channel.ListaAplicacoes2(i, p);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginListaAplicacoes2(string i, int p, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginListaAplicacoes2(i, p, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataSet EndListaAplicacoes2(System.IAsyncResult result)
        {
            return base.Channel.EndListaAplicacoes2(result);
        }
        
        private System.IAsyncResult OnBeginListaAplicacoes2(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string i = ((string)(inValues[0]));
            int p = ((int)(inValues[1]));
            return this.BeginListaAplicacoes2(i, p, callback, asyncState);
        }
        
        private object[] OnEndListaAplicacoes2(System.IAsyncResult result)
        {
            System.Data.DataSet retVal = this.EndListaAplicacoes2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListaAplicacoes2Completed(object state)
        {
            if ((this.ListaAplicacoes2Completed != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaAplicacoes2Completed(this, new ListaAplicacoes2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListaAplicacoes2Async(string i, int p)
        {
            this.ListaAplicacoes2Async(i, p, null);
        }
        
        public void ListaAplicacoes2Async(string i, int p, object userState)
        {
            if ((this.onBeginListaAplicacoes2Delegate == null))
            {
                this.onBeginListaAplicacoes2Delegate = new BeginOperationDelegate(this.OnBeginListaAplicacoes2);
            }
            if ((this.onEndListaAplicacoes2Delegate == null))
            {
                this.onEndListaAplicacoes2Delegate = new EndOperationDelegate(this.OnEndListaAplicacoes2);
            }
            if ((this.onListaAplicacoes2CompletedDelegate == null))
            {
                this.onListaAplicacoes2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaAplicacoes2Completed);
            }
            base.InvokeAsync(this.onBeginListaAplicacoes2Delegate, new object[] {
                        i,
                        p}, this.onEndListaAplicacoes2Delegate, this.onListaAplicacoes2CompletedDelegate, userState);
        }
        
        public System.Data.DataTable GetDVersions(int pp, string adpackage)
        {
            return base.Channel.GetDVersions(pp, adpackage);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDVersions(int pp, string adpackage, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDVersions(pp, adpackage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndGetDVersions(System.IAsyncResult result)
        {
            return base.Channel.EndGetDVersions(result);
        }
        
        private System.IAsyncResult OnBeginGetDVersions(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int pp = ((int)(inValues[0]));
            string adpackage = ((string)(inValues[1]));
            return this.BeginGetDVersions(pp, adpackage, callback, asyncState);
        }
        
        private object[] OnEndGetDVersions(System.IAsyncResult result)
        {
            System.Data.DataTable retVal = this.EndGetDVersions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDVersionsCompleted(object state)
        {
            if ((this.GetDVersionsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDVersionsCompleted(this, new GetDVersionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDVersionsAsync(int pp, string adpackage)
        {
            this.GetDVersionsAsync(pp, adpackage, null);
        }
        
        public void GetDVersionsAsync(int pp, string adpackage, object userState)
        {
            if ((this.onBeginGetDVersionsDelegate == null))
            {
                this.onBeginGetDVersionsDelegate = new BeginOperationDelegate(this.OnBeginGetDVersions);
            }
            if ((this.onEndGetDVersionsDelegate == null))
            {
                this.onEndGetDVersionsDelegate = new EndOperationDelegate(this.OnEndGetDVersions);
            }
            if ((this.onGetDVersionsCompletedDelegate == null))
            {
                this.onGetDVersionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDVersionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetDVersionsDelegate, new object[] {
                        pp,
                        adpackage}, this.onEndGetDVersionsDelegate, this.onGetDVersionsCompletedDelegate, userState);
        }
        
        public System.Data.DataTable GetServiceVersions(int pp, string sname)
        {
            return base.Channel.GetServiceVersions(pp, sname);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetServiceVersions(int pp, string sname, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetServiceVersions(pp, sname, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Data.DataTable EndGetServiceVersions(System.IAsyncResult result)
        {
            return base.Channel.EndGetServiceVersions(result);
        }
        
        private System.IAsyncResult OnBeginGetServiceVersions(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int pp = ((int)(inValues[0]));
            string sname = ((string)(inValues[1]));
            return this.BeginGetServiceVersions(pp, sname, callback, asyncState);
        }
        
        private object[] OnEndGetServiceVersions(System.IAsyncResult result)
        {
            System.Data.DataTable retVal = this.EndGetServiceVersions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetServiceVersionsCompleted(object state)
        {
            if ((this.GetServiceVersionsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetServiceVersionsCompleted(this, new GetServiceVersionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetServiceVersionsAsync(int pp, string sname)
        {
            this.GetServiceVersionsAsync(pp, sname, null);
        }
        
        public void GetServiceVersionsAsync(int pp, string sname, object userState)
        {
            if ((this.onBeginGetServiceVersionsDelegate == null))
            {
                this.onBeginGetServiceVersionsDelegate = new BeginOperationDelegate(this.OnBeginGetServiceVersions);
            }
            if ((this.onEndGetServiceVersionsDelegate == null))
            {
                this.onEndGetServiceVersionsDelegate = new EndOperationDelegate(this.OnEndGetServiceVersions);
            }
            if ((this.onGetServiceVersionsCompletedDelegate == null))
            {
                this.onGetServiceVersionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetServiceVersionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetServiceVersionsDelegate, new object[] {
                        pp,
                        sname}, this.onEndGetServiceVersionsDelegate, this.onGetServiceVersionsCompletedDelegate, userState);
        }
        
        public string GetFileDateTime(int pp, string FileName)
        {
            return base.Channel.GetFileDateTime(pp, FileName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetFileDateTime(int pp, string FileName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFileDateTime(pp, FileName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndGetFileDateTime(System.IAsyncResult result)
        {
            return base.Channel.EndGetFileDateTime(result);
        }
        
        private System.IAsyncResult OnBeginGetFileDateTime(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int pp = ((int)(inValues[0]));
            string FileName = ((string)(inValues[1]));
            return this.BeginGetFileDateTime(pp, FileName, callback, asyncState);
        }
        
        private object[] OnEndGetFileDateTime(System.IAsyncResult result)
        {
            string retVal = this.EndGetFileDateTime(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetFileDateTimeCompleted(object state)
        {
            if ((this.GetFileDateTimeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFileDateTimeCompleted(this, new GetFileDateTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetFileDateTimeAsync(int pp, string FileName)
        {
            this.GetFileDateTimeAsync(pp, FileName, null);
        }
        
        public void GetFileDateTimeAsync(int pp, string FileName, object userState)
        {
            if ((this.onBeginGetFileDateTimeDelegate == null))
            {
                this.onBeginGetFileDateTimeDelegate = new BeginOperationDelegate(this.OnBeginGetFileDateTime);
            }
            if ((this.onEndGetFileDateTimeDelegate == null))
            {
                this.onEndGetFileDateTimeDelegate = new EndOperationDelegate(this.OnEndGetFileDateTime);
            }
            if ((this.onGetFileDateTimeCompletedDelegate == null))
            {
                this.onGetFileDateTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFileDateTimeCompleted);
            }
            base.InvokeAsync(this.onBeginGetFileDateTimeDelegate, new object[] {
                        pp,
                        FileName}, this.onEndGetFileDateTimeDelegate, this.onGetFileDateTimeCompletedDelegate, userState);
        }
    }
}
