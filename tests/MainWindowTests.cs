/*
 * Checks the main window and two plain screens. Records saved beforehand load when the window
 * opens, About is shown first, and each menu item puts its screen in the window. It also checks
 * that About shows the program name and that the cylinder volume comes out in litres.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Farm_Utilities.Tests
{
    public class MainWindowTests : ScreenTest
    {
        [Fact]
        public void StartsWithAboutLoadsRecordsAndOpensEachScreenFromItsMenu()
        {
            Records.plantings.Add(new Planting { Grower = "Jones" });
            // Saved and then emptied, so Jones can come back only through the window's own load.
            XML.Save(null);
            EmptyRecords();
            using (frmMain main = new frmMain())
            {
                main.Show();
                Assert.IsType<ucAbout>(main.Controls[0]);
                Assert.Equal("Jones", Records.plantings[0].Grower);

                Menu.MenuItemCollection menus = main.Menu.MenuItems;
                Type[] screens = { typeof(ucCalibrateCanopy), typeof(ucCalibrateCDA), typeof(ucCalibrateArea), typeof(ucIrriWatch), typeof(ucCylinderVolume), typeof(ucPlanting), typeof(ucAbout) };
                MenuItem[] items = { menus[0].MenuItems[0], menus[0].MenuItems[1], menus[0].MenuItems[2], menus[0].MenuItems[3], menus[1].MenuItems[0], menus[1].MenuItems[1], menus[2] };
                for (int i = 0; i < items.Length; i++)
                {
                    items[i].PerformClick();
                    // Each click swaps the window's first control for the screen listed at the
                    // same position.
                    Assert.IsType(screens[i], main.Controls[0]);
                }
            }
        }

        [Fact]
        public void AboutShowsTheProgramsName()
        {
            ucAbout about = Show(new ucAbout());
            Assert.Equal("Farm Utilities", Text(about, "lblName"));
        }

        [Fact]
        public void CylinderVolumeIsInLitres()
        {
            ucCylinderVolume cylinder = Show(new ucCylinderVolume());
            Find<TextBox>(cylinder, "txtDiameter").Text = "1.2";
            Type(cylinder, "txtLength", "3");
            // π × 0.6² × 3 × 1000 = 3392.92 litres; a blank length gives "0".
            Assert.Equal("3392.92", Text(cylinder, "lblVolume"));
            Type(cylinder, "txtLength", "");
            Assert.Equal("0", Text(cylinder, "lblVolume"));
        }
    }
}
