// Stand-in for the CAD host's UI API (RevitAPIUI). The host's own assembly is not served by any
// registry here and the host program is not rebuilt, so this holds only the types the library names.
namespace Autodesk.Revit.UI
{
    /// <summary>
    /// The host's running application, handed to add-ins while it runs.
    /// </summary>
    public class UIApplication { }

    /// <summary>
    /// The host's application as add-ins see it during startup and shutdown.
    /// </summary>
    public class UIControlledApplication { }

    /// <summary>
    /// The outcome of an add-in's command.
    /// </summary>
    public enum Result
    {
        Succeeded,
        Cancelled,
        Failed
    }
}
