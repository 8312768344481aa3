/*
 * Checks that the example page emits the client-side creation call for the progress control with
 * the page's property values, and that the page serves the scripts that register the client type.
 * The test builds a throwaway ASP.NET application folder next to the test binaries. It starts the
 * ASP.NET runtime in its own application domain and drives it through a remotable host object. It
 * then fetches each script resource the page references and searches their combined text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.Script.Serialization;
using Xunit;

namespace Cylabex.Web.Tests
{
    public class ModalUpdateProgessTests
    {
        /// <summary>
        /// Serves requests inside the ASP.NET application domain.
        /// </summary>
        public class PageHost : MarshalByRefObject
        {
            public string Get(string page, string query)
            {
                StringWriter output = new StringWriter();
                // The page's whole response body is written into the StringWriter, which is read
                // back as a string.
                HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, query, output));
                return output.ToString();
            }
        }

        [Fact]
        public void ExamplePage_CreatesClientTypeWithPagePropertiesAndServesItsScript()
        {
            // The example page as an application: Default.aspx with the built assemblies in bin.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string app = Path.Combine(dir, "example");
            // CreateApplicationHost loads PageHost inside the new domain, so this test assembly
            // must sit in the application's bin folder along with the control libraries.
            Directory.CreateDirectory(Path.Combine(app, "bin"));
            File.Copy(Path.Combine(dir, "Default.aspx"), Path.Combine(app, "Default.aspx"), true);
            foreach (string dll in new[] { "Cylabex.Web.dll", "AjaxControlToolkit.dll", "Cylabex.Web.Tests.dll" })
            {
                File.Copy(Path.Combine(dir, dll), Path.Combine(app, "bin", dll), true);
            }
            PageHost host = (PageHost)ApplicationHost.CreateApplicationHost(typeof(PageHost), "/", app);

            string html = host.Get("Default.aspx", null);

            // The lazy group ends at the first closing brace, so the properties object must have
            // no nested objects. The call must also target the element with ID "Progress".
            Match create = Regex.Match(html, @"\$create\(Cylabex\.Web\.ModalUpdateProgress, (\{.*?\}), null, null, \$get\(""Progress""\)\)");
            Assert.True(create.Success, html);
            // JavaScriptSerializer turns JSON numbers into int and true into bool, which is why
            // the expected values use those types.
            Assert.Equal(new Dictionary<string, object>
            {
                { "associatedUpdatePanelId", "UpdatePanel1" }, { "displayAfter", 300 },
                { "backgroundCssClass", "modalBackground" }, { "dropShadow", true }, { "drag", true },
                { "x", -1 }, { "y", 120 }, { "popupDragHandleControlID", "Handle" }
            }, new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(create.Groups[1].Value));

            // Script URLs are HTML-encoded in the markup, for example an ampersand appears as
            // &amp;, so they are decoded before being used as the query string.
            string scripts = string.Concat(Regex.Matches(html, @"src=""/ScriptResource\.axd\?([^""]+)""").Cast<Match>()
                .Select(m => host.Get("ScriptResource.axd", HttpUtility.HtmlDecode(m.Groups[1].Value))));
            Assert.Contains("Cylabex.Web.ModalUpdateProgress.registerClass('Cylabex.Web.ModalUpdateProgress', Sys.UI._UpdateProgress)", scripts);
            Assert.Contains("AjaxControlToolkit.ModalPopupBehavior.registerClass(", scripts);
        }
    }
}
