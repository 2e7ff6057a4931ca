/*
 * Contract for building a serializable DocableMenu from a running UIApplication.
 */
using Tallenex.AppApi.v3_0_0.Models.Menu;
using Autodesk.Revit.UI;

namespace Tallenex.AppApi.v3_0_0.Controllers.Interfaces
{
    public interface IDocableMenuCreator
    {
        DocableMenu CreateDocableAplicationMenus(UIApplication uiApp);
    }
}
