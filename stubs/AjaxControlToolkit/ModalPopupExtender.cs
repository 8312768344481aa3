// Stand-in for AjaxControlToolkit's ModalPopupExtender (no version of AjaxControlToolkit is served
// here): only what Cylabex.Web.ModalUpdateProgess calls, the list of the popup's client scripts.
using System;
using System.Collections.Generic;
using System.Web.UI;

[assembly: WebResource("AjaxControlToolkit.ModalPopupBehavior.js", "text/javascript")]

namespace AjaxControlToolkit
{
    /// <summary>
    /// Modal popup extender; its script defines AjaxControlToolkit.ModalPopupBehavior.
    /// </summary>
    public class ModalPopupExtender : IExtenderControl
    {
        IEnumerable<ScriptReference> IExtenderControl.GetScriptReferences()
        {
            yield return new ScriptReference { Assembly = typeof(ModalPopupExtender).Assembly.FullName, Name = "AjaxControlToolkit.ModalPopupBehavior.js" };
        }

        IEnumerable<ScriptDescriptor> IExtenderControl.GetScriptDescriptors(Control targetControl)
        {
            // Not placed on a page here: the popup is created by the caller's client script.
            throw new NotSupportedException();
        }
    }
}
