using System;
using System.Reflection;
using System.Web.UI;

namespace DetectSandbox.Example
{
    /// <summary>
    /// Stands in for the host that loads web parts: renders a DetectorPart in an AppDomain
    /// named by the first argument, or in its own domain without one.
    /// </summary>
    public static class Host
    {
        public static void Main(string[] args)
        {
            (args.Length > 0 ? AppDomain.CreateDomain(args[0]) : AppDomain.CurrentDomain).DoCallBack(Render);
        }

        /// <summary>
        /// Mono's WebPart throws in RenderControl (Direction is unimplemented), so call
        /// RenderContents directly, as WebControl.Render does between the part's tags.
        /// </summary>
        private static void Render()
        {
            HtmlTextWriter writer = new HtmlTextWriter(Console.Out);
            typeof(DetectorPart.DetectorPart)
                .GetMethod("RenderContents", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new DetectorPart.DetectorPart(), new object[] { writer });
            writer.Flush();
        }
    }
}
