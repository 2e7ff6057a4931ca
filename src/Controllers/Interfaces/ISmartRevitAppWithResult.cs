/*
 * Entry-point contract where Start receives the UIApplication and returns a Revit Result.
 */
using Autodesk.Revit.UI;

namespace Tallenex.AppApi.v3_0_0.Controllers.Interfaces
{
    public interface ISmartRevitAppWithResult
    {
        Result Start(UIApplication UiApp);
    }
}
