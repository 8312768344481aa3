using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SaleTestProduct.InterfaceBLL.Proxy
{
    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ADCInterfaceForSISoap", Namespace = "http://adc.siinterface/")]
    public class ADCInterfaceForSI : SoapHttpClientProtocol
    {
        private SendOrPostCallback AdcSiInterfaceOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public ADCInterfaceForSI()
        {
            try
            {
                string url = ConfigurationManager.AppSettings["ADCInterfaceForSI"];
                if (url == null || url.Trim() == "")
                {
                    throw new Exception("配置文件配置节[ADCInterfaceForSI]配置不正确,请检查!");
                }
                this.Url = url;
            }
            catch
            {
                throw new Exception("配置文件配置节[ADCInterfaceForSI]配置不正确,请检查!");
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if (this.IsLocalFileSystemWebService(base.Url)
                    && !this.useDefaultCredentialsSetExplicitly
                    && !this.IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event AdcSiInterfaceCompletedEventHandler AdcSiInterfaceCompleted;

        [SoapDocumentMethod("http://adc.siinterface/AdcSiInterface", RequestNamespace = "http://adc.siinterface/", ResponseNamespace = "http://adc.siinterface/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public AdcSiResponse AdcSiInterface(AdcSiRequest request)
        {
            object[] results = this.Invoke("AdcSiInterface", new object[] { request });
            return (AdcSiResponse)results[0];
        }

        public void AdcSiInterfaceAsync(AdcSiRequest request)
        {
            this.AdcSiInterfaceAsync(request, null);
        }

        public void AdcSiInterfaceAsync(AdcSiRequest request, object userState)
        {
            if (this.AdcSiInterfaceOperationCompleted == null)
            {
                this.AdcSiInterfaceOperationCompleted = new SendOrPostCallback(this.OnAdcSiInterfaceOperationCompleted);
            }
            this.InvokeAsync("AdcSiInterface", new object[] { request }, this.AdcSiInterfaceOperationCompleted, userState);
        }

        private void OnAdcSiInterfaceOperationCompleted(object arg)
        {
            if (this.AdcSiInterfaceCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.AdcSiInterfaceCompleted(this, new AdcSiInterfaceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }
            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }
    }

    [GeneratedCode("System.Xml", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://adc.siinterface.com/")]
    public class AdcSiRequest
    {
        private string bizCodeField;

        private string transIDField;

        private string timeStampField;

        private int actionCodeField;

        private string sIAppIDField;

        private int testFlagField;

        private int dealkindField;

        private int priorityField;

        private string versionField;

        private string svcContField;

        public string BizCode
        {
            get { return this.bizCodeField; }
            set { this.bizCodeField = value; }
        }

        public string TransID
        {
            get { return this.transIDField; }
            set { this.transIDField = value; }
        }

        public string TimeStamp
        {
            get { return this.timeStampField; }
            set { this.timeStampField = value; }
        }

        public int ActionCode
        {
            get { return this.actionCodeField; }
            set { this.actionCodeField = value; }
        }

        public string SIAppID
        {
            get { return this.sIAppIDField; }
            set { this.sIAppIDField = value; }
        }

        public int TestFlag
        {
            get { return this.testFlagField; }
            set { this.testFlagField = value; }
        }

        public int Dealkind
        {
            get { return this.dealkindField; }
            set { this.dealkindField = value; }
        }

        public int Priority
        {
            get { return this.priorityField; }
            set { this.priorityField = value; }
        }

        public string Version
        {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        public string SvcCont
        {
            get { return this.svcContField; }
            set { this.svcContField = value; }
        }
    }

    [GeneratedCode("System.Xml", "2.0.50727.42")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://adc.siinterface.com/")]
    public class AdcSiResponse
    {
        private string bizCodeField;

        private string transIDField;

        private int actionCodeField;

        private string timeStampField;

        private string sIAppIDField;

        private int testFlagField;

        private int dealkindField;

        private int priorityField;

        private string versionField;

        private string resultCodeField;

        private string resultMsgField;

        private string svcContField;

        public string BizCode
        {
            get { return this.bizCodeField; }
            set { this.bizCodeField = value; }
        }

        public string TransID
        {
            get { return this.transIDField; }
            set { this.transIDField = value; }
        }

        public int ActionCode
        {
            get { return this.actionCodeField; }
            set { this.actionCodeField = value; }
        }

        public string TimeStamp
        {
            get { return this.timeStampField; }
            set { this.timeStampField = value; }
        }

        public string SIAppID
        {
            get { return this.sIAppIDField; }
            set { this.sIAppIDField = value; }
        }

        public int TestFlag
        {
            get { return this.testFlagField; }
            set { this.testFlagField = value; }
        }

        public int Dealkind
        {
            get { return this.dealkindField; }
            set { this.dealkindField = value; }
        }

        public int Priority
        {
            get { return this.priorityField; }
            set { this.priorityField = value; }
        }

        public string Version
        {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        public string ResultCode
        {
            get { return this.resultCodeField; }
            set { this.resultCodeField = value; }
        }

        public string ResultMsg
        {
            get { return this.resultMsgField; }
            set { this.resultMsgField = value; }
        }

        public string SvcCont
        {
            get { return this.svcContField; }
            set { this.svcContField = value; }
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.42")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AdcSiInterfaceCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal AdcSiInterfaceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AdcSiResponse Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return (AdcSiResponse)this.results[0];
            }
        }
    }
}
