/*
 * Contract for creating and hiding a Revit toolbar through UIControlledApplication.
 */
using System.Collections.Generic;
using Autodesk.Revit.UI;

namespace Tallenex.AppApi.v3_0_0.Models.RevitRibon
{
    public interface IRevitToolbar
    {
        /// <summary>
        /// Returns a list of strings to its caller.
        /// </summary>
        List<string> CreateToolbar(UIControlledApplication application);
        void HideToolbar(UIControlledApplication application);
    }
}
