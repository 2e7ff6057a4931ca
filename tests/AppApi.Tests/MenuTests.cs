/*
 * Checks the menu model classes. New menus and groups start empty, and the item constructors store
 * their arguments and default the rest. A menu with groups, items and an image comes back intact
 * after a BinaryFormatter round trip.
 */
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Tallenex.AppApi.v3_0_0.Models.Menu;
using Xunit;

namespace Tallenex.AppApi.Tests
{
    public class MenuTests
    {
        [Fact]
        public void NewMenuAndGroupStartEmptyAndKeepWhatIsAdded()
        {
            var menu = new DocableMenu();
            var group = new DocableMenuGroup();
            Assert.Empty(menu.MenuGroups);
            Assert.NotNull(group.Definition);
            Assert.Null(group.Definition.Name);
            Assert.Null(group.Definition.Text);
            Assert.Empty(group.MenuItems);

            var item = new DockableMenuItem();
            group.MenuItems.Add(item);
            menu.MenuGroups.Add(group);
            // The nested Single calls prove there is exactly one group holding exactly one item.
            // Same proves the lists keep the added instance rather than a copy.
            Assert.Same(item, Assert.Single(Assert.Single(menu.MenuGroups).MenuItems));
        }

        [Fact]
        public void ItemConstructorsStoreTheirArgumentsAndLeaveTheRest()
        {
            // A null text is passed through as it is, and the four-argument form sets no image
            // while leaving Enabled true.
            var item = new DockableMenuItem("name", null, "a.dll", "A.Command");
            Assert.Equal(("name", (string)null, "a.dll", "A.Command"), (item.Name, item.Text, item.AssemblyPath, item.ClassName));
            Assert.True(item.Enabled);
            Assert.Null(item.LargeImage);

            var image = new Bitmap(32, 32);
            // The five-argument form sets only the large image; the small and tooltip images stay
            // null.
            item = new DockableMenuItem("n", "t", "b.dll", "B.Command", image);
            Assert.Equal(("n", "t", "b.dll", "B.Command"), (item.Name, item.Text, item.AssemblyPath, item.ClassName));
            Assert.Same(image, item.LargeImage);
            Assert.Null(item.SmallImage);
            Assert.Null(item.ToolTipImage);
            Assert.True(item.Enabled);
        }

        [Fact]
        public void MenuWithImagesSurvivesBinaryFormatter()
        {
            var menu = new DocableMenu();
            foreach (var name in new[] { "Tools", "View" })
            {
                var group = new DocableMenuGroup();
                group.Definition.Name = group.Definition.Text = name;
                menu.MenuGroups.Add(group);
            }
            // A non-square 32x16 bitmap lets the size check catch swapped width and height.
            menu.MenuGroups[0].MenuItems.Add(new DockableMenuItem("m", "Measure", "m.dll", "M.Command", new Bitmap(32, 16)));
            // This item has no image, so the round trip must also cope with null image fields.
            menu.MenuGroups[1].MenuItems.Add(new DockableMenuItem("z", "Zoom", "z.dll", "Z.Command"));

            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, menu);
            // The stream must be rewound before reading back what was just written.
            stream.Position = 0;
            var copy = (DocableMenu)formatter.Deserialize(stream);

            // Checks that group order and text survive serialization.
            Assert.Equal(new[] { "Tools", "View" }, copy.MenuGroups.ConvertAll(g => g.Definition.Text));
            var measure = Assert.Single(copy.MenuGroups[0].MenuItems);
            Assert.Equal(("Measure", "M.Command"), (measure.Text, measure.ClassName));
            Assert.Equal(new Size(32, 16), measure.LargeImage.Size);
            Assert.Equal("Z.Command", Assert.Single(copy.MenuGroups[1].MenuItems).ClassName);
        }
    }
}
