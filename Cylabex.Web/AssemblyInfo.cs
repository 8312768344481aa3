using System.Web.UI;

// ScriptManager serves an assembly's script only when the assembly declares it as a Web resource.
[assembly: WebResource("Cylabex.Web.ModalUpdateProgress.js", "text/javascript")]
