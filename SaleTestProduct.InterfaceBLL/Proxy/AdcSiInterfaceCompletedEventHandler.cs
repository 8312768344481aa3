using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace SaleTestProduct.InterfaceBLL.Proxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AdcSiInterfaceCompletedEventHandler(object sender, AdcSiInterfaceCompletedEventArgs e);
}
