[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="PingSoap", Namespace="http://services.vendor.example")]
public class Ping : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback StatusV1OperationCompleted;
    
    /// <remarks/>
    public Ping() {
        this.Url = "http://services.vendor.example/Users/Ping.asmx";
    }
    
    /// <remarks/>
    public event StatusV1CompletedEventHandler StatusV1Completed;
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.vendor.example/StatusV1", RequestNamespace="http://services.vendor.example", ResponseNamespace="http://services.vendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void StatusV1(string app, string version, string cid, string status) {
        this.Invoke("StatusV1", new object[] {
                    app,
                    version,
                    cid,
                    status});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginStatusV1(string app, string version, string cid, string status, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("StatusV1", new object[] {
                    app,
                    version,
                    cid,
                    status}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndStatusV1(System.IAsyncResult asyncResult) {
        this.EndInvoke(asyncResult);
    }
    
    /// <remarks/>
    public void StatusV1Async(string app, string version, string cid, string status) {
        this.StatusV1Async(app, version, cid, status, null);
    }
    
    /// <remarks/>
    public void StatusV1Async(string app, string version, string cid, string status, object userState) {
        if ((this.StatusV1OperationCompleted == null)) {
            this.StatusV1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnStatusV1OperationCompleted);
        }
        this.InvokeAsync("StatusV1", new object[] {
                    app,
                    version,
                    cid,
                    status}, this.StatusV1OperationCompleted, userState);
    }
    
    private void OnStatusV1OperationCompleted(object arg) {
        if ((this.StatusV1Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.StatusV1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
public delegate void StatusV1CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
