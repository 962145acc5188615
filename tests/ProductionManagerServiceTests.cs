/*
 * Tests that installing a ProductionManagerService with two task links yields one menu per link,
 * each listing both names, and that disposing it twice disposes the menus but raises Disposed only
 * once.
 */
using System.Linq;
using DRAVEVIO.Robotics.Processes.Gap;
using DRAVEVIO.Robotics.Processes.Gap.Settings;
using Xunit;

namespace Tests
{
    public class ProductionManagerServiceTests
    {
        [Fact]
        public void InstallAndDispose()
        {
            ProductionManagerService application = new ProductionManagerService();
            string[] names = { "Weld", "Paint" };
            application.TaskLinks.AddRange(names.Select(n => new TaskLink { TaskName = n }));
            int released = 0;
            application.Disposed += (sender, e) => released++;

            Assert.True(application.Install(null, null));
            MenuControl[] menus = application.Controls.Cast<MenuControl>().ToArray();
            Assert.Equal(names, menus.Select(m => m.Name));
            Assert.All(menus, m => Assert.Equal(names, m.Items.Cast<string>()));

            application.Dispose();
            // The second call checks that repeat disposal neither throws nor raises Disposed
            // again, which the counter checked below would show.
            application.Dispose();
            Assert.All(menus, m => Assert.True(m.IsDisposed));
            Assert.Equal(1, released);
        }
    }
}
