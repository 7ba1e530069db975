using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TimeIsMoney.Tests
{
    public class BackupTests
    {
        private static void BackUpNow(frmBackUp form)
        {
            Control button = Ui.Get<Control>(form, "kryptonDropButton2");
            Ui.Call(button, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        [Fact]
        public void BackUpNow_CopiesTheDatabaseToTheChosenFile()
        {
            Global.DatabasePath = Path.GetTempFileName();
            File.WriteAllText(Global.DatabasePath, "data");
            string backup = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".tim");
            var form = new frmBackUp();

            using (var dialogs = new Dialogs(Dialogs.SaveAs(backup), Dialogs.Press("OK")))
            {
                BackUpNow(form);
                Assert.Contains("(" + backup + ")", dialogs.Messages.Last());
            }

            Assert.Equal("data", File.ReadAllText(backup));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void BackUpNow_OntoAnExistingFile_LeavesItAndShowsTheError()
        {
            Global.DatabasePath = Path.GetTempFileName();
            File.WriteAllText(Global.DatabasePath, "data");
            string existing = Path.GetTempFileName();
            File.WriteAllText(existing, "old");
            var form = new frmBackUp();

            using (var dialogs = new Dialogs(Dialogs.SaveAs(existing), Dialogs.Press("OK"), Dialogs.Press("OK")))
            {
                BackUpNow(form);
                Assert.StartsWith("An error has occured processing your backup", dialogs.Messages.Last());
            }

            Assert.Equal("old", File.ReadAllText(existing));
            Assert.False(form.IsDisposed);
            form.Dispose();
        }
    }
}
