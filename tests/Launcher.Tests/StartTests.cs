/*
 * Checks the window that Program.Main opened, reached through Ui.FirstWindow. It must be visible
 * and show three text buttons, the image buttons tagged by ini section, the two option check boxes
 * and a four-part version label.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Launcher.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramMainOpensTheMainWindowWithItsButtonsAndVersion()
        {
            MainMenu menu = Ui.FirstWindow;
            // Gives the window a second before its controls are read.
            Thread.Sleep(1000);

            Ui.Run(() =>
            {
                // Controls are gathered one level down, from the children of each top-level
                // control of the window.
                Control[] controls = menu.Controls.Cast<Control>().SelectMany(panel => panel.Controls.Cast<Control>()).ToArray();
                Assert.True(menu.Visible);
                Assert.Equal(new[] { "Check for Updates", "Launch\r\nWarcraft", "Launch\r\nWorld Editor" },
                    controls.OfType<Button>().Select(b => b.Text).Where(t => t.Length > 0).OrderBy(t => t));
                Assert.All(controls.OfType<Button>().Where(b => b.Text.Length == 0), b => Assert.NotNull(b.Image));
                // Each image button is tagged with the ini section it belongs to.
                Assert.Equal(new[] { "WARCRAFT", "WORLD_EDITOR" }, controls.OfType<Button>().Where(b => b.Image != null).Select(b => b.Tag).OrderBy(t => t));
                Assert.Equal(new[] { "Auto Updater", "Hide to Tray" }, controls.OfType<CheckBox>().Select(c => c.Text).OrderBy(t => t));
                Assert.Matches(@"^Version: \d+\.\d+\.\d+\.\d+$", controls.OfType<Label>().Single().Text);
            });
        }
    }
}
