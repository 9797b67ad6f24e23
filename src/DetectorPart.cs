/*
 * Renders a web part that writes the current AppDomain's friendly name, then a paragraph saying
 * whether that name exactly matches the sandbox AppDomain name.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;

namespace DetectSandbox.DetectorPart
{
    [ToolboxItem(false)]
    public class DetectorPart : WebPart
    {
        protected override void RenderContents(HtmlTextWriter writer)
        {
            try
            {
                string friendlyName = System.AppDomain.CurrentDomain.FriendlyName;
                writer.Write("<p>" + friendlyName + "</p>");

                // string.Equals here is ordinal and case-sensitive, so a name differing only in
                // case reports outside the sandbox.
                if (friendlyName.Equals("Sandboxed Code Execution Partially Trusted Asp.net AppDomain"))
                    writer.Write("<p>Operating in the Sandbox</p>");
                else
                    writer.Write("<p>Operating outside the Sandbox</p>");
            }
            catch (System.Exception e)
            {
                // Any exception is written out as its message rather than escaping RenderContents.
                writer.Write("<p>" + e.Message + "</p>");  
            }
        }
    }
}
