using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HoverCraft.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheMainWindowLoadsOnAnEmptyDatabase()
        {
            using (TestApp app = TestApp.Start())
            {
                Assert.Empty(app.StartMessages);
                Assert.True(app.Form.Visible);
                // The installed database was copied into the application data folder and read.
                Assert.True(File.Exists(TestApp.DbPath));
                Assert.Empty(app.Get<ToolStripMenuItem>("EditMenu").DropDownItems);
                Assert.False(app.Get<bool>("IsLoading"));
            }
        }
    }
}
