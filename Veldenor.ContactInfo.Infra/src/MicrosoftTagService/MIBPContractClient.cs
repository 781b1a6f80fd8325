namespace Veldenor.ContactInfo.Infra.MicrosoftTagService {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class MIBPContractClient : System.ServiceModel.ClientBase<IMIBPContract>, IMIBPContract {
        
        private BeginOperationDelegate onBeginCreateCategoryDelegate;
        
        private EndOperationDelegate onEndCreateCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onCreateCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateCategoryDelegate;
        
        private EndOperationDelegate onEndUpdateCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginActivateCategoryDelegate;
        
        private EndOperationDelegate onEndActivateCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onActivateCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginPauseCategoryDelegate;
        
        private EndOperationDelegate onEndPauseCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onPauseCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateTagDelegate;
        
        private EndOperationDelegate onEndCreateTagDelegate;
        
        private System.Threading.SendOrPostCallback onCreateTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginActivateTagDelegate;
        
        private EndOperationDelegate onEndActivateTagDelegate;
        
        private System.Threading.SendOrPostCallback onActivateTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginPauseTagDelegate;
        
        private EndOperationDelegate onEndPauseTagDelegate;
        
        private System.Threading.SendOrPostCallback onPauseTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteTagDelegate;
        
        private EndOperationDelegate onEndDeleteTagDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateTagDelegate;
        
        private EndOperationDelegate onEndUpdateTagDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetBarcodeDelegate;
        
        private EndOperationDelegate onEndGetBarcodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetBarcodeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTagIdDelegate;
        
        private EndOperationDelegate onEndGetTagIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetTagIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MIBPContractClient() : 
                base(new BasicHttpBinding(), new EndpointAddress(System.Environment.GetEnvironmentVariable("TAG_SERVICE_URL") ?? "http://ws.tag.microsoft.com/MIBPService.svc")) {
        }
        
        public MIBPContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Http" +
                            "CookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<CreateCategoryCompletedEventArgs> CreateCategoryCompleted;
        
        public event System.EventHandler<UpdateCategoryCompletedEventArgs> UpdateCategoryCompleted;
        
        public event System.EventHandler<ActivateCategoryCompletedEventArgs> ActivateCategoryCompleted;
        
        public event System.EventHandler<PauseCategoryCompletedEventArgs> PauseCategoryCompleted;
        
        public event System.EventHandler<CreateTagCompletedEventArgs> CreateTagCompleted;
        
        public event System.EventHandler<ActivateTagCompletedEventArgs> ActivateTagCompleted;
        
        public event System.EventHandler<PauseTagCompletedEventArgs> PauseTagCompleted;
        
        public event System.EventHandler<DeleteTagCompletedEventArgs> DeleteTagCompleted;
        
        public event System.EventHandler<UpdateTagCompletedEventArgs> UpdateTagCompleted;
        
        public event System.EventHandler<GetBarcodeCompletedEventArgs> GetBarcodeCompleted;
        
        public event System.EventHandler<GetTagIdCompletedEventArgs> GetTagIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginCreateCategory(UserCredential userCredential, Category category, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateCategory(userCredential, category, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMIBPContract.EndCreateCategory(System.IAsyncResult result) {
            return base.Channel.EndCreateCategory(result);
        }
        
        private System.IAsyncResult OnBeginCreateCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            Category category = ((Category)(inValues[1]));
            return ((IMIBPContract)(this)).BeginCreateCategory(userCredential, category, callback, asyncState);
        }
        
        private object[] OnEndCreateCategory(System.IAsyncResult result) {
            bool retVal = ((IMIBPContract)(this)).EndCreateCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateCategoryCompleted(object state) {
            if ((this.CreateCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateCategoryCompleted(this, new CreateCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateCategoryAsync(UserCredential userCredential, Category category) {
            this.CreateCategoryAsync(userCredential, category, null);
        }
        
        public void CreateCategoryAsync(UserCredential userCredential, Category category, object userState) {
            if ((this.onBeginCreateCategoryDelegate == null)) {
                this.onBeginCreateCategoryDelegate = new BeginOperationDelegate(this.OnBeginCreateCategory);
            }
            if ((this.onEndCreateCategoryDelegate == null)) {
                this.onEndCreateCategoryDelegate = new EndOperationDelegate(this.OnEndCreateCategory);
            }
            if ((this.onCreateCategoryCompletedDelegate == null)) {
                this.onCreateCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginCreateCategoryDelegate, new object[] {
                        userCredential,
                        category}, this.onEndCreateCategoryDelegate, this.onCreateCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginUpdateCategory(UserCredential userCredential, string existingCategoryName, Category category, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateCategory(userCredential, existingCategoryName, category, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMIBPContract.EndUpdateCategory(System.IAsyncResult result) {
            return base.Channel.EndUpdateCategory(result);
        }
        
        private System.IAsyncResult OnBeginUpdateCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string existingCategoryName = ((string)(inValues[1]));
            Category category = ((Category)(inValues[2]));
            return ((IMIBPContract)(this)).BeginUpdateCategory(userCredential, existingCategoryName, category, callback, asyncState);
        }
        
        private object[] OnEndUpdateCategory(System.IAsyncResult result) {
            bool retVal = ((IMIBPContract)(this)).EndUpdateCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateCategoryCompleted(object state) {
            if ((this.UpdateCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCategoryCompleted(this, new UpdateCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateCategoryAsync(UserCredential userCredential, string existingCategoryName, Category category) {
            this.UpdateCategoryAsync(userCredential, existingCategoryName, category, null);
        }
        
        public void UpdateCategoryAsync(UserCredential userCredential, string existingCategoryName, Category category, object userState) {
            if ((this.onBeginUpdateCategoryDelegate == null)) {
                this.onBeginUpdateCategoryDelegate = new BeginOperationDelegate(this.OnBeginUpdateCategory);
            }
            if ((this.onEndUpdateCategoryDelegate == null)) {
                this.onEndUpdateCategoryDelegate = new EndOperationDelegate(this.OnEndUpdateCategory);
            }
            if ((this.onUpdateCategoryCompletedDelegate == null)) {
                this.onUpdateCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCategoryDelegate, new object[] {
                        userCredential,
                        existingCategoryName,
                        category}, this.onEndUpdateCategoryDelegate, this.onUpdateCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginActivateCategory(UserCredential userCredential, string categoryName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActivateCategory(userCredential, categoryName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMIBPContract.EndActivateCategory(System.IAsyncResult result) {
            return base.Channel.EndActivateCategory(result);
        }
        
        private System.IAsyncResult OnBeginActivateCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string categoryName = ((string)(inValues[1]));
            return ((IMIBPContract)(this)).BeginActivateCategory(userCredential, categoryName, callback, asyncState);
        }
        
        private object[] OnEndActivateCategory(System.IAsyncResult result) {
            bool retVal = ((IMIBPContract)(this)).EndActivateCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActivateCategoryCompleted(object state) {
            if ((this.ActivateCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ActivateCategoryCompleted(this, new ActivateCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ActivateCategoryAsync(UserCredential userCredential, string categoryName) {
            this.ActivateCategoryAsync(userCredential, categoryName, null);
        }
        
        public void ActivateCategoryAsync(UserCredential userCredential, string categoryName, object userState) {
            if ((this.onBeginActivateCategoryDelegate == null)) {
                this.onBeginActivateCategoryDelegate = new BeginOperationDelegate(this.OnBeginActivateCategory);
            }
            if ((this.onEndActivateCategoryDelegate == null)) {
                this.onEndActivateCategoryDelegate = new EndOperationDelegate(this.OnEndActivateCategory);
            }
            if ((this.onActivateCategoryCompletedDelegate == null)) {
                this.onActivateCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginActivateCategoryDelegate, new object[] {
                        userCredential,
                        categoryName}, this.onEndActivateCategoryDelegate, this.onActivateCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginPauseCategory(UserCredential userCredential, string categoryName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPauseCategory(userCredential, categoryName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMIBPContract.EndPauseCategory(System.IAsyncResult result) {
            return base.Channel.EndPauseCategory(result);
        }
        
        private System.IAsyncResult OnBeginPauseCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string categoryName = ((string)(inValues[1]));
            return ((IMIBPContract)(this)).BeginPauseCategory(userCredential, categoryName, callback, asyncState);
        }
        
        private object[] OnEndPauseCategory(System.IAsyncResult result) {
            bool retVal = ((IMIBPContract)(this)).EndPauseCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPauseCategoryCompleted(object state) {
            if ((this.PauseCategoryCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PauseCategoryCompleted(this, new PauseCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PauseCategoryAsync(UserCredential userCredential, string categoryName) {
            this.PauseCategoryAsync(userCredential, categoryName, null);
        }
        
        public void PauseCategoryAsync(UserCredential userCredential, string categoryName, object userState) {
            if ((this.onBeginPauseCategoryDelegate == null)) {
                this.onBeginPauseCategoryDelegate = new BeginOperationDelegate(this.OnBeginPauseCategory);
            }
            if ((this.onEndPauseCategoryDelegate == null)) {
                this.onEndPauseCategoryDelegate = new EndOperationDelegate(this.OnEndPauseCategory);
            }
            if ((this.onPauseCategoryCompletedDelegate == null)) {
                this.onPauseCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPauseCategoryCompleted);
            }
            base.InvokeAsync(this.onBeginPauseCategoryDelegate, new object[] {
                        userCredential,
                        categoryName}, this.onEndPauseCategoryDelegate, this.onPauseCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginCreateTag(UserCredential userCredential, string categoryName, Tag tag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTag(userCredential, categoryName, tag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMIBPContract.EndCreateTag(System.IAsyncResult result) {
            return base.Channel.EndCreateTag(result);
        }
        
        private System.IAsyncResult OnBeginCreateTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string categoryName = ((string)(inValues[1]));
            Tag tag = ((Tag)(inValues[2]));
            return ((IMIBPContract)(this)).BeginCreateTag(userCredential, categoryName, tag, callback, asyncState);
        }
        
        private object[] OnEndCreateTag(System.IAsyncResult result) {
            bool retVal = ((IMIBPContract)(this)).EndCreateTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateTagCompleted(object state) {
            if ((this.CreateTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateTagCompleted(this, new CreateTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateTagAsync(UserCredential userCredential, string categoryName, Tag tag) {
            this.CreateTagAsync(userCredential, categoryName, tag, null);
        }
        
        public void CreateTagAsync(UserCredential userCredential, string categoryName, Tag tag, object userState) {
            if ((this.onBeginCreateTagDelegate == null)) {
                this.onBeginCreateTagDelegate = new BeginOperationDelegate(this.OnBeginCreateTag);
            }
            if ((this.onEndCreateTagDelegate == null)) {
                this.onEndCreateTagDelegate = new EndOperationDelegate(this.OnEndCreateTag);
            }
            if ((this.onCreateTagCompletedDelegate == null)) {
                this.onCreateTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateTagCompleted);
            }
            base.InvokeAsync(this.onBeginCreateTagDelegate, new object[] {
                        userCredential,
                        categoryName,
                        tag}, this.onEndCreateTagDelegate, this.onCreateTagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginActivateTag(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginActivateTag(userCredential, categoryName, tagName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMIBPContract.EndActivateTag(System.IAsyncResult result) {
            return base.Channel.EndActivateTag(result);
        }
        
        private System.IAsyncResult OnBeginActivateTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string categoryName = ((string)(inValues[1]));
            string tagName = ((string)(inValues[2]));
            return ((IMIBPContract)(this)).BeginActivateTag(userCredential, categoryName, tagName, callback, asyncState);
        }
        
        private object[] OnEndActivateTag(System.IAsyncResult result) {
            bool retVal = ((IMIBPContract)(this)).EndActivateTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnActivateTagCompleted(object state) {
            if ((this.ActivateTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ActivateTagCompleted(this, new ActivateTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ActivateTagAsync(UserCredential userCredential, string categoryName, string tagName) {
            this.ActivateTagAsync(userCredential, categoryName, tagName, null);
        }
        
        public void ActivateTagAsync(UserCredential userCredential, string categoryName, string tagName, object userState) {
            if ((this.onBeginActivateTagDelegate == null)) {
                this.onBeginActivateTagDelegate = new BeginOperationDelegate(this.OnBeginActivateTag);
            }
            if ((this.onEndActivateTagDelegate == null)) {
                this.onEndActivateTagDelegate = new EndOperationDelegate(this.OnEndActivateTag);
            }
            if ((this.onActivateTagCompletedDelegate == null)) {
                this.onActivateTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnActivateTagCompleted);
            }
            base.InvokeAsync(this.onBeginActivateTagDelegate, new object[] {
                        userCredential,
                        categoryName,
                        tagName}, this.onEndActivateTagDelegate, this.onActivateTagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginPauseTag(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPauseTag(userCredential, categoryName, tagName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMIBPContract.EndPauseTag(System.IAsyncResult result) {
            return base.Channel.EndPauseTag(result);
        }
        
        private System.IAsyncResult OnBeginPauseTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string categoryName = ((string)(inValues[1]));
            string tagName = ((string)(inValues[2]));
            return ((IMIBPContract)(this)).BeginPauseTag(userCredential, categoryName, tagName, callback, asyncState);
        }
        
        private object[] OnEndPauseTag(System.IAsyncResult result) {
            bool retVal = ((IMIBPContract)(this)).EndPauseTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPauseTagCompleted(object state) {
            if ((this.PauseTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PauseTagCompleted(this, new PauseTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PauseTagAsync(UserCredential userCredential, string categoryName, string tagName) {
            this.PauseTagAsync(userCredential, categoryName, tagName, null);
        }
        
        public void PauseTagAsync(UserCredential userCredential, string categoryName, string tagName, object userState) {
            if ((this.onBeginPauseTagDelegate == null)) {
                this.onBeginPauseTagDelegate = new BeginOperationDelegate(this.OnBeginPauseTag);
            }
            if ((this.onEndPauseTagDelegate == null)) {
                this.onEndPauseTagDelegate = new EndOperationDelegate(this.OnEndPauseTag);
            }
            if ((this.onPauseTagCompletedDelegate == null)) {
                this.onPauseTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPauseTagCompleted);
            }
            base.InvokeAsync(this.onBeginPauseTagDelegate, new object[] {
                        userCredential,
                        categoryName,
                        tagName}, this.onEndPauseTagDelegate, this.onPauseTagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginDeleteTag(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTag(userCredential, categoryName, tagName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMIBPContract.EndDeleteTag(System.IAsyncResult result) {
            return base.Channel.EndDeleteTag(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string categoryName = ((string)(inValues[1]));
            string tagName = ((string)(inValues[2]));
            return ((IMIBPContract)(this)).BeginDeleteTag(userCredential, categoryName, tagName, callback, asyncState);
        }
        
        private object[] OnEndDeleteTag(System.IAsyncResult result) {
            bool retVal = ((IMIBPContract)(this)).EndDeleteTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteTagCompleted(object state) {
            if ((this.DeleteTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTagCompleted(this, new DeleteTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteTagAsync(UserCredential userCredential, string categoryName, string tagName) {
            this.DeleteTagAsync(userCredential, categoryName, tagName, null);
        }
        
        public void DeleteTagAsync(UserCredential userCredential, string categoryName, string tagName, object userState) {
            if ((this.onBeginDeleteTagDelegate == null)) {
                this.onBeginDeleteTagDelegate = new BeginOperationDelegate(this.OnBeginDeleteTag);
            }
            if ((this.onEndDeleteTagDelegate == null)) {
                this.onEndDeleteTagDelegate = new EndOperationDelegate(this.OnEndDeleteTag);
            }
            if ((this.onDeleteTagCompletedDelegate == null)) {
                this.onDeleteTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTagCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTagDelegate, new object[] {
                        userCredential,
                        categoryName,
                        tagName}, this.onEndDeleteTagDelegate, this.onDeleteTagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginUpdateTag(UserCredential userCredential, string categoryName, string existingTagName, Tag tag, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateTag(userCredential, categoryName, existingTagName, tag, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMIBPContract.EndUpdateTag(System.IAsyncResult result) {
            return base.Channel.EndUpdateTag(result);
        }
        
        private System.IAsyncResult OnBeginUpdateTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string categoryName = ((string)(inValues[1]));
            string existingTagName = ((string)(inValues[2]));
            Tag tag = ((Tag)(inValues[3]));
            return ((IMIBPContract)(this)).BeginUpdateTag(userCredential, categoryName, existingTagName, tag, callback, asyncState);
        }
        
        private object[] OnEndUpdateTag(System.IAsyncResult result) {
            bool retVal = ((IMIBPContract)(this)).EndUpdateTag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateTagCompleted(object state) {
            if ((this.UpdateTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateTagCompleted(this, new UpdateTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateTagAsync(UserCredential userCredential, string categoryName, string existingTagName, Tag tag) {
            this.UpdateTagAsync(userCredential, categoryName, existingTagName, tag, null);
        }
        
        public void UpdateTagAsync(UserCredential userCredential, string categoryName, string existingTagName, Tag tag, object userState) {
            if ((this.onBeginUpdateTagDelegate == null)) {
                this.onBeginUpdateTagDelegate = new BeginOperationDelegate(this.OnBeginUpdateTag);
            }
            if ((this.onEndUpdateTagDelegate == null)) {
                this.onEndUpdateTagDelegate = new EndOperationDelegate(this.OnEndUpdateTag);
            }
            if ((this.onUpdateTagCompletedDelegate == null)) {
                this.onUpdateTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateTagCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateTagDelegate, new object[] {
                        userCredential,
                        categoryName,
                        existingTagName,
                        tag}, this.onEndUpdateTagDelegate, this.onUpdateTagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginGetBarcode(UserCredential userCredential, string categoryName, string tagName, ImageTypes imageType, float sizeInInches, DecorationType decorationsType, bool isBlackWhite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBarcode(userCredential, categoryName, tagName, imageType, sizeInInches, decorationsType, isBlackWhite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        byte[] IMIBPContract.EndGetBarcode(System.IAsyncResult result) {
            return base.Channel.EndGetBarcode(result);
        }
        
        private System.IAsyncResult OnBeginGetBarcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string categoryName = ((string)(inValues[1]));
            string tagName = ((string)(inValues[2]));
            ImageTypes imageType = ((ImageTypes)(inValues[3]));
            float sizeInInches = ((float)(inValues[4]));
            DecorationType decorationsType = ((DecorationType)(inValues[5]));
            bool isBlackWhite = ((bool)(inValues[6]));
            return ((IMIBPContract)(this)).BeginGetBarcode(userCredential, categoryName, tagName, imageType, sizeInInches, decorationsType, isBlackWhite, callback, asyncState);
        }
        
        private object[] OnEndGetBarcode(System.IAsyncResult result) {
            byte[] retVal = ((IMIBPContract)(this)).EndGetBarcode(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBarcodeCompleted(object state) {
            if ((this.GetBarcodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBarcodeCompleted(this, new GetBarcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBarcodeAsync(UserCredential userCredential, string categoryName, string tagName, ImageTypes imageType, float sizeInInches, DecorationType decorationsType, bool isBlackWhite) {
            this.GetBarcodeAsync(userCredential, categoryName, tagName, imageType, sizeInInches, decorationsType, isBlackWhite, null);
        }
        
        public void GetBarcodeAsync(UserCredential userCredential, string categoryName, string tagName, ImageTypes imageType, float sizeInInches, DecorationType decorationsType, bool isBlackWhite, object userState) {
            if ((this.onBeginGetBarcodeDelegate == null)) {
                this.onBeginGetBarcodeDelegate = new BeginOperationDelegate(this.OnBeginGetBarcode);
            }
            if ((this.onEndGetBarcodeDelegate == null)) {
                this.onEndGetBarcodeDelegate = new EndOperationDelegate(this.OnEndGetBarcode);
            }
            if ((this.onGetBarcodeCompletedDelegate == null)) {
                this.onGetBarcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBarcodeCompleted);
            }
            base.InvokeAsync(this.onBeginGetBarcodeDelegate, new object[] {
                        userCredential,
                        categoryName,
                        tagName,
                        imageType,
                        sizeInInches,
                        decorationsType,
                        isBlackWhite}, this.onEndGetBarcodeDelegate, this.onGetBarcodeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMIBPContract.BeginGetTagId(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTagId(userCredential, categoryName, tagName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMIBPContract.EndGetTagId(System.IAsyncResult result) {
            return base.Channel.EndGetTagId(result);
        }
        
        private System.IAsyncResult OnBeginGetTagId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UserCredential userCredential = ((UserCredential)(inValues[0]));
            string categoryName = ((string)(inValues[1]));
            string tagName = ((string)(inValues[2]));
            return ((IMIBPContract)(this)).BeginGetTagId(userCredential, categoryName, tagName, callback, asyncState);
        }
        
        private object[] OnEndGetTagId(System.IAsyncResult result) {
            string retVal = ((IMIBPContract)(this)).EndGetTagId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTagIdCompleted(object state) {
            if ((this.GetTagIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTagIdCompleted(this, new GetTagIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTagIdAsync(UserCredential userCredential, string categoryName, string tagName) {
            this.GetTagIdAsync(userCredential, categoryName, tagName, null);
        }
        
        public void GetTagIdAsync(UserCredential userCredential, string categoryName, string tagName, object userState) {
            if ((this.onBeginGetTagIdDelegate == null)) {
                this.onBeginGetTagIdDelegate = new BeginOperationDelegate(this.OnBeginGetTagId);
            }
            if ((this.onEndGetTagIdDelegate == null)) {
                this.onEndGetTagIdDelegate = new EndOperationDelegate(this.OnEndGetTagId);
            }
            if ((this.onGetTagIdCompletedDelegate == null)) {
                this.onGetTagIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTagIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetTagIdDelegate, new object[] {
                        userCredential,
                        categoryName,
                        tagName}, this.onEndGetTagIdDelegate, this.onGetTagIdCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IMIBPContract CreateChannel() {
            return new MIBPContractClientChannel(this);
        }
        
        private class MIBPContractClientChannel : ChannelBase<IMIBPContract>, IMIBPContract {
            
            public MIBPContractClientChannel(System.ServiceModel.ClientBase<IMIBPContract> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginCreateCategory(UserCredential userCredential, Category category, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userCredential;
                _args[1] = category;
                System.IAsyncResult _result = base.BeginInvoke("CreateCategory", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCreateCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CreateCategory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateCategory(UserCredential userCredential, string existingCategoryName, Category category, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userCredential;
                _args[1] = existingCategoryName;
                _args[2] = category;
                System.IAsyncResult _result = base.BeginInvoke("UpdateCategory", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateCategory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginActivateCategory(UserCredential userCredential, string categoryName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userCredential;
                _args[1] = categoryName;
                System.IAsyncResult _result = base.BeginInvoke("ActivateCategory", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndActivateCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ActivateCategory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginPauseCategory(UserCredential userCredential, string categoryName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = userCredential;
                _args[1] = categoryName;
                System.IAsyncResult _result = base.BeginInvoke("PauseCategory", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndPauseCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("PauseCategory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateTag(UserCredential userCredential, string categoryName, Tag tag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userCredential;
                _args[1] = categoryName;
                _args[2] = tag;
                System.IAsyncResult _result = base.BeginInvoke("CreateTag", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCreateTag(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CreateTag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginActivateTag(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userCredential;
                _args[1] = categoryName;
                _args[2] = tagName;
                System.IAsyncResult _result = base.BeginInvoke("ActivateTag", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndActivateTag(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ActivateTag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginPauseTag(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userCredential;
                _args[1] = categoryName;
                _args[2] = tagName;
                System.IAsyncResult _result = base.BeginInvoke("PauseTag", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndPauseTag(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("PauseTag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteTag(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userCredential;
                _args[1] = categoryName;
                _args[2] = tagName;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTag", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteTag(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteTag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateTag(UserCredential userCredential, string categoryName, string existingTagName, Tag tag, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userCredential;
                _args[1] = categoryName;
                _args[2] = existingTagName;
                _args[3] = tag;
                System.IAsyncResult _result = base.BeginInvoke("UpdateTag", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateTag(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateTag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBarcode(UserCredential userCredential, string categoryName, string tagName, ImageTypes imageType, float sizeInInches, DecorationType decorationsType, bool isBlackWhite, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = userCredential;
                _args[1] = categoryName;
                _args[2] = tagName;
                _args[3] = imageType;
                _args[4] = sizeInInches;
                _args[5] = decorationsType;
                _args[6] = isBlackWhite;
                System.IAsyncResult _result = base.BeginInvoke("GetBarcode", _args, callback, asyncState);
                return _result;
            }
            
            public byte[] EndGetBarcode(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("GetBarcode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTagId(UserCredential userCredential, string categoryName, string tagName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userCredential;
                _args[1] = categoryName;
                _args[2] = tagName;
                System.IAsyncResult _result = base.BeginInvoke("GetTagId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetTagId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetTagId", _args, result)));
                return _result;
            }
        }
    }
}
