/*
 * Builds a menu of groups and items from command-line arguments of the form
 * Group:Item:AssemblyPath:ClassName and hands it out through the add-in interfaces. Main then
 * stands in for the host. It asks for the toolbar names, calls Start, copies the menu through a
 * binary serialize and deserialize round trip, prints that copy, and finally hides the toolbar.
 * The menu is filled once in the constructor and read by every later call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Autodesk.Revit.UI;
using Tallenex.AppApi.v3_0_0.Controllers.Interfaces;
using Tallenex.AppApi.v3_0_0.Models.Menu;
using Tallenex.AppApi.v3_0_0.Models.RevitRibon;

namespace Tallenex.AppApi.Example
{
    /// <summary>
    /// An add-in whose menu is made from Group:Item:AssemblyPath:ClassName arguments.
    /// </summary>
    public class ExampleAddIn : IDocableMenuCreator, ISmartRevitAppWithResult, IRevitToolbar
    {
        private readonly DocableMenu _Menu = new DocableMenu();

        public ExampleAddIn(string[] commands)
        {
            foreach (var command in commands)
            {
                var parts = command.Split(':');
                // Splitting on every colon means an argument whose path holds a drive letter, such
                // as "Tools:Measure:C:\a.dll:M.Cmd", yields five parts and is skipped.
                if (parts.Length != 4)
                {
                    Console.Error.WriteLine($"Skipped '{command}': expected Group:Item:AssemblyPath:ClassName");
                    continue;
                }
                // Groups are matched by exact Name, so repeated group arguments collect their
                // items into one group, kept in order of first appearance.
                var group = _Menu.MenuGroups.Find(g => g.Definition.Name == parts[0]);
                if (group == null)
                {
                    group = new DocableMenuGroup();
                    group.Definition.Name = group.Definition.Text = parts[0];
                    _Menu.MenuGroups.Add(group);
                }
                // The item argument serves as both name and text, and each item gets a blank 32x32
                // large image.
                group.MenuItems.Add(new DockableMenuItem(parts[1], parts[1], parts[2], parts[3], new Bitmap(32, 32)));
            }
        }

        public DocableMenu CreateDocableAplicationMenus(UIApplication uiApp)
        {
            // Returns the field itself, so changes made through the result also change the
            // add-in's menu.
            return _Menu;
        }

        public Result Start(UIApplication UiApp)
        {
            // Fails when no argument was valid, since then no group holds an item.
            return _Menu.MenuGroups.Exists(g => g.MenuItems.Count > 0) ? Result.Succeeded : Result.Failed;
        }

        public List<string> CreateToolbar(UIControlledApplication application)
        {
            return _Menu.MenuGroups.ConvertAll(g => g.Definition.Name);
        }

        public void HideToolbar(UIControlledApplication application)
        {
            Console.WriteLine("Toolbar hidden");
        }
    }

    /// <summary>
    /// Plays the host's part: starts the add-in and receives its menu as a DTO.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var controlledApp = new UIControlledApplication();
            var uiApp = new UIApplication();
            var addIn = new ExampleAddIn(args);

            Console.WriteLine("Toolbar: " + string.Join(", ", addIn.CreateToolbar(controlledApp)));
            Console.WriteLine("Start: " + addIn.Start(uiApp));

            // The round trip gives the printing loop a separate copy of the menu, built only from
            // what survived serialization.
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, addIn.CreateDocableAplicationMenus(uiApp));
            // Rewinds the stream; otherwise Deserialize would start reading at the end of the data
            // just written.
            stream.Position = 0;
            var menu = (DocableMenu)formatter.Deserialize(stream);
            foreach (var group in menu.MenuGroups)
            {
                Console.WriteLine(group.Definition.Text);
                foreach (var item in group.MenuItems)
                {
                    // LargeImage is never null here, because the constructor gives every item a
                    // bitmap.
                    Console.WriteLine($"  {item.Text} {item.ClassName} {item.AssemblyPath} enabled={item.Enabled} image={item.LargeImage.Width}x{item.LargeImage.Height}");
                }
            }

            addIn.HideToolbar(controlledApp);
        }
    }
}
