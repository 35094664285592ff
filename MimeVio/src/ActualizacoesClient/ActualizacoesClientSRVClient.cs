namespace MimeVio.ActualizacoesClient {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ActualizacoesClientSRVClient : System.ServiceModel.ClientBase<IActualizacoesClientSRV>, IActualizacoesClientSRV {

        private BeginOperationDelegate onBeginUpdateFileDelegate;

        private EndOperationDelegate onEndUpdateFileDelegate;

        private System.Threading.SendOrPostCallback onUpdateFileCompletedDelegate;

        private BeginOperationDelegate onBegingetFileSizeInBytesDelegate;

        private EndOperationDelegate onEndgetFileSizeInBytesDelegate;

        private System.Threading.SendOrPostCallback ongetFileSizeInBytesCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateSuporteDelegate;

        private EndOperationDelegate onEndUpdateSuporteDelegate;

        private System.Threading.SendOrPostCallback onUpdateSuporteCompletedDelegate;

        private BeginOperationDelegate onBeginUpdateClientDelegate;

        private EndOperationDelegate onEndUpdateClientDelegate;

        private System.Threading.SendOrPostCallback onUpdateClientCompletedDelegate;

        private BeginOperationDelegate onBeginCheckUpdateDelegate;

        private EndOperationDelegate onEndCheckUpdateDelegate;

        private System.Threading.SendOrPostCallback onCheckUpdateCompletedDelegate;

        private BeginOperationDelegate onBegingetTempPathDelegate;

        private EndOperationDelegate onEndgetTempPathDelegate;

        private System.Threading.SendOrPostCallback ongetTempPathCompletedDelegate;

        private BeginOperationDelegate onBegingetAppIconDelegate;

        private EndOperationDelegate onEndgetAppIconDelegate;

        private System.Threading.SendOrPostCallback ongetAppIconCompletedDelegate;

        public ActualizacoesClientSRVClient() {
        }

        public ActualizacoesClientSRVClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public ActualizacoesClientSRVClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ActualizacoesClientSRVClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public ActualizacoesClientSRVClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public event System.EventHandler<UpdateFileCompletedEventArgs> UpdateFileCompleted;

        public event System.EventHandler<getFileSizeInBytesCompletedEventArgs> getFileSizeInBytesCompleted;

        public event System.EventHandler<UpdateSuporteCompletedEventArgs> UpdateSuporteCompleted;

        public event System.EventHandler<UpdateClientCompletedEventArgs> UpdateClientCompleted;

        public event System.EventHandler<CheckUpdateCompletedEventArgs> CheckUpdateCompleted;

        public event System.EventHandler<getTempPathCompletedEventArgs> getTempPathCompleted;

        public event System.EventHandler<getAppIconCompletedEventArgs> getAppIconCompleted;

        public bool UpdateFile(string FilePath) {
            return base.Channel.UpdateFile(FilePath);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateFile(string FilePath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateFile(FilePath, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndUpdateFile(System.IAsyncResult result) {
            return base.Channel.EndUpdateFile(result);
        }

        private System.IAsyncResult OnBeginUpdateFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string FilePath = ((string)(inValues[0]));
            return ((IActualizacoesClientSRV)(this)).BeginUpdateFile(FilePath, callback, asyncState);
        }

        private object[] OnEndUpdateFile(System.IAsyncResult result) {
            bool retVal = ((IActualizacoesClientSRV)(this)).EndUpdateFile(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateFileCompleted(object state) {
            if ((this.UpdateFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateFileCompleted(this, new UpdateFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateFileAsync(string FilePath) {
            this.UpdateFileAsync(FilePath, null);
        }
        
        public void UpdateFileAsync(string FilePath, object userState) {
            if ((this.onBeginUpdateFileDelegate == null)) {
                this.onBeginUpdateFileDelegate = new BeginOperationDelegate(this.OnBeginUpdateFile);
            }
            if ((this.onEndUpdateFileDelegate == null)) {
                this.onEndUpdateFileDelegate = new EndOperationDelegate(this.OnEndUpdateFile);
            }
            if ((this.onUpdateFileCompletedDelegate == null)) {
                this.onUpdateFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateFileCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateFileDelegate, new object[] {
                        FilePath}, this.onEndUpdateFileDelegate, this.onUpdateFileCompletedDelegate, userState);
        }

        public long getFileSizeInBytes(string FilePath) {
            return base.Channel.getFileSizeInBytes(FilePath);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFileSizeInBytes(string FilePath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFileSizeInBytes(FilePath, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndgetFileSizeInBytes(System.IAsyncResult result) {
            return base.Channel.EndgetFileSizeInBytes(result);
        }

        private System.IAsyncResult OnBegingetFileSizeInBytes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string FilePath = ((string)(inValues[0]));
            return ((IActualizacoesClientSRV)(this)).BegingetFileSizeInBytes(FilePath, callback, asyncState);
        }

        private object[] OnEndgetFileSizeInBytes(System.IAsyncResult result) {
            long retVal = ((IActualizacoesClientSRV)(this)).EndgetFileSizeInBytes(result);
            return new object[] {
                    retVal};
        }

        private void OngetFileSizeInBytesCompleted(object state) {
            if ((this.getFileSizeInBytesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFileSizeInBytesCompleted(this, new getFileSizeInBytesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFileSizeInBytesAsync(string FilePath) {
            this.getFileSizeInBytesAsync(FilePath, null);
        }
        
        public void getFileSizeInBytesAsync(string FilePath, object userState) {
            if ((this.onBegingetFileSizeInBytesDelegate == null)) {
                this.onBegingetFileSizeInBytesDelegate = new BeginOperationDelegate(this.OnBegingetFileSizeInBytes);
            }
            if ((this.onEndgetFileSizeInBytesDelegate == null)) {
                this.onEndgetFileSizeInBytesDelegate = new EndOperationDelegate(this.OnEndgetFileSizeInBytes);
            }
            if ((this.ongetFileSizeInBytesCompletedDelegate == null)) {
                this.ongetFileSizeInBytesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFileSizeInBytesCompleted);
            }
            base.InvokeAsync(this.onBegingetFileSizeInBytesDelegate, new object[] {
                        FilePath}, this.onEndgetFileSizeInBytesDelegate, this.ongetFileSizeInBytesCompletedDelegate, userState);
        }

        public int UpdateSuporte() {
            return base.Channel.UpdateSuporte();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateSuporte(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateSuporte(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndUpdateSuporte(System.IAsyncResult result) {
            return base.Channel.EndUpdateSuporte(result);
        }

        private System.IAsyncResult OnBeginUpdateSuporte(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IActualizacoesClientSRV)(this)).BeginUpdateSuporte(callback, asyncState);
        }

        private object[] OnEndUpdateSuporte(System.IAsyncResult result) {
            int retVal = ((IActualizacoesClientSRV)(this)).EndUpdateSuporte(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateSuporteCompleted(object state) {
            if ((this.UpdateSuporteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateSuporteCompleted(this, new UpdateSuporteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateSuporteAsync() {
            this.UpdateSuporteAsync(null);
        }
        
        public void UpdateSuporteAsync(object userState) {
            if ((this.onBeginUpdateSuporteDelegate == null)) {
                this.onBeginUpdateSuporteDelegate = new BeginOperationDelegate(this.OnBeginUpdateSuporte);
            }
            if ((this.onEndUpdateSuporteDelegate == null)) {
                this.onEndUpdateSuporteDelegate = new EndOperationDelegate(this.OnEndUpdateSuporte);
            }
            if ((this.onUpdateSuporteCompletedDelegate == null)) {
                this.onUpdateSuporteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSuporteCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateSuporteDelegate, null, this.onEndUpdateSuporteDelegate, this.onUpdateSuporteCompletedDelegate, userState);
        }

        public int UpdateClient() {
            return base.Channel.UpdateClient();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdateClient(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateClient(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndUpdateClient(System.IAsyncResult result) {
            return base.Channel.EndUpdateClient(result);
        }

        private System.IAsyncResult OnBeginUpdateClient(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IActualizacoesClientSRV)(this)).BeginUpdateClient(callback, asyncState);
        }

        private object[] OnEndUpdateClient(System.IAsyncResult result) {
            int retVal = ((IActualizacoesClientSRV)(this)).EndUpdateClient(result);
            return new object[] {
                    retVal};
        }

        private void OnUpdateClientCompleted(object state) {
            if ((this.UpdateClientCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateClientCompleted(this, new UpdateClientCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateClientAsync() {
            this.UpdateClientAsync(null);
        }
        
        public void UpdateClientAsync(object userState) {
            if ((this.onBeginUpdateClientDelegate == null)) {
                this.onBeginUpdateClientDelegate = new BeginOperationDelegate(this.OnBeginUpdateClient);
            }
            if ((this.onEndUpdateClientDelegate == null)) {
                this.onEndUpdateClientDelegate = new EndOperationDelegate(this.OnEndUpdateClient);
            }
            if ((this.onUpdateClientCompletedDelegate == null)) {
                this.onUpdateClientCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateClientCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateClientDelegate, null, this.onEndUpdateClientDelegate, this.onUpdateClientCompletedDelegate, userState);
        }

        public bool CheckUpdate(string FilePath) {
            return base.Channel.CheckUpdate(FilePath);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckUpdate(string FilePath, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckUpdate(FilePath, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndCheckUpdate(System.IAsyncResult result) {
            return base.Channel.EndCheckUpdate(result);
        }

        private System.IAsyncResult OnBeginCheckUpdate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string FilePath = ((string)(inValues[0]));
            return ((IActualizacoesClientSRV)(this)).BeginCheckUpdate(FilePath, callback, asyncState);
        }

        private object[] OnEndCheckUpdate(System.IAsyncResult result) {
            bool retVal = ((IActualizacoesClientSRV)(this)).EndCheckUpdate(result);
            return new object[] {
                    retVal};
        }

        private void OnCheckUpdateCompleted(object state) {
            if ((this.CheckUpdateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckUpdateCompleted(this, new CheckUpdateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckUpdateAsync(string FilePath) {
            this.CheckUpdateAsync(FilePath, null);
        }
        
        public void CheckUpdateAsync(string FilePath, object userState) {
            if ((this.onBeginCheckUpdateDelegate == null)) {
                this.onBeginCheckUpdateDelegate = new BeginOperationDelegate(this.OnBeginCheckUpdate);
            }
            if ((this.onEndCheckUpdateDelegate == null)) {
                this.onEndCheckUpdateDelegate = new EndOperationDelegate(this.OnEndCheckUpdate);
            }
            if ((this.onCheckUpdateCompletedDelegate == null)) {
                this.onCheckUpdateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckUpdateCompleted);
            }
            base.InvokeAsync(this.onBeginCheckUpdateDelegate, new object[] {
                        FilePath}, this.onEndCheckUpdateDelegate, this.onCheckUpdateCompletedDelegate, userState);
        }

        public string getTempPath() {
            return base.Channel.getTempPath();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTempPath(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTempPath(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string EndgetTempPath(System.IAsyncResult result) {
            return base.Channel.EndgetTempPath(result);
        }

        private System.IAsyncResult OnBegingetTempPath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IActualizacoesClientSRV)(this)).BegingetTempPath(callback, asyncState);
        }

        private object[] OnEndgetTempPath(System.IAsyncResult result) {
            string retVal = ((IActualizacoesClientSRV)(this)).EndgetTempPath(result);
            return new object[] {
                    retVal};
        }

        private void OngetTempPathCompleted(object state) {
            if ((this.getTempPathCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getTempPathCompleted(this, new getTempPathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTempPathAsync() {
            this.getTempPathAsync(null);
        }
        
        public void getTempPathAsync(object userState) {
            if ((this.onBegingetTempPathDelegate == null)) {
                this.onBegingetTempPathDelegate = new BeginOperationDelegate(this.OnBegingetTempPath);
            }
            if ((this.onEndgetTempPathDelegate == null)) {
                this.onEndgetTempPathDelegate = new EndOperationDelegate(this.OnEndgetTempPath);
            }
            if ((this.ongetTempPathCompletedDelegate == null)) {
                this.ongetTempPathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTempPathCompleted);
            }
            base.InvokeAsync(this.onBegingetTempPathDelegate, null, this.onEndgetTempPathDelegate, this.ongetTempPathCompletedDelegate, userState);
        }

        public System.Drawing.Bitmap getAppIcon(string fileName) {
            return base.Channel.getAppIcon(fileName);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAppIcon(string fileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAppIcon(fileName, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Drawing.Bitmap EndgetAppIcon(System.IAsyncResult result) {
            return base.Channel.EndgetAppIcon(result);
        }

        private System.IAsyncResult OnBegingetAppIcon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string fileName = ((string)(inValues[0]));
            return ((IActualizacoesClientSRV)(this)).BegingetAppIcon(fileName, callback, asyncState);
        }

        private object[] OnEndgetAppIcon(System.IAsyncResult result) {
            System.Drawing.Bitmap retVal = ((IActualizacoesClientSRV)(this)).EndgetAppIcon(result);
            return new object[] {
                    retVal};
        }

        private void OngetAppIconCompleted(object state) {
            if ((this.getAppIconCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getAppIconCompleted(this, new getAppIconCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAppIconAsync(string fileName) {
            this.getAppIconAsync(fileName, null);
        }
        
        public void getAppIconAsync(string fileName, object userState) {
            if ((this.onBegingetAppIconDelegate == null)) {
                this.onBegingetAppIconDelegate = new BeginOperationDelegate(this.OnBegingetAppIcon);
            }
            if ((this.onEndgetAppIconDelegate == null)) {
                this.onEndgetAppIconDelegate = new EndOperationDelegate(this.OnEndgetAppIcon);
            }
            if ((this.ongetAppIconCompletedDelegate == null)) {
                this.ongetAppIconCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAppIconCompleted);
            }
            base.InvokeAsync(this.onBegingetAppIconDelegate, new object[] {
                        fileName}, this.onEndgetAppIconDelegate, this.ongetAppIconCompletedDelegate, userState);
        }
    }
}
