using System;
using System.Drawing;

namespace Tallenex.AppApi.v3_0_0.Models.Menu;

/// <summary>
/// Represents a simple dockable menu item.
/// </summary>
[Serializable()]
public class DockableMenuItem
{
    /// <summary>
    /// The name of the item.
    /// </summary>
    public string? Name;

    /// <summary>
    /// The text of the item.
    /// </summary>
    public string? Text;

    /// <summary>
    /// The assembly path of the item.
    /// </summary>
    public string? AssemblyPath;

    /// <summary>
    /// The class name of the item.
    /// </summary>
    public string? ClassName;

    /// <summary>
    /// The small image of the item.
    /// </summary>
    public Bitmap? SmallImage;

    /// <summary>
    /// The large image of the item.
    /// </summary>
    public Bitmap? LargeImage;

    /// <summary>
    /// The tool tip of the item.
    /// </summary>
    public string? ToolTip;

    /// <summary>
    /// The long description of the item.
    /// </summary>
    public string? LongDescription;

    /// <summary>
    /// The tool tip image of the item.
    /// </summary>
    public Bitmap? ToolTipImage;

    /// <summary>
    /// Is the item enabled?
    /// </summary>
    public bool Enabled = true;

    /// <summary>
    /// The default constructor.
    /// </summary>
    public DockableMenuItem() { }

    /// <summary>
    /// The constructor to create a new menu item.
    /// </summary>
    /// <param name="name">The name of the item.</param>
    /// <param name="text">The text of the item.</param>
    /// <param name="assemblyPath">The path of the item.</param>
    /// <param name="className">The class name of the item.</param>
    public DockableMenuItem(string name, string text, string assemblyPath, string className)
    {
        // Arguments are stored without checks, so a null passes straight through. Every field not
        // set here keeps its default: null for the texts and images, true for Enabled.
        Name = name;

        Text = text;

        // AssemblyPath and ClassName together name the library and class that carry out the
        // command.
        AssemblyPath = assemblyPath;

        ClassName = className;
    }

    /// <summary>
    /// The constructor to create a new menu item.
    /// </summary>
    /// <param name="name">The name of the item.</param>
    /// <param name="text">The text of the item.</param>
    /// <param name="assemblyPath">The path of the item.</param>
    /// <param name="className">The class name of the item.</param>
    /// <param name="largeImage">The large image of the item.</param>
    public DockableMenuItem(string name, string text, string assemblyPath, string className, Bitmap largeImage)
    {
        // These match the four-argument constructor; keep the two in step when a field is added.
        Name = name;

        Text = text;

        AssemblyPath = assemblyPath;

        ClassName = className;

        // Only the large image is set here; SmallImage and ToolTipImage stay null, so code that
        // draws them must cope with a missing image.
        LargeImage = largeImage;
    }
}
