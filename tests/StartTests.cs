/*
 * These tests cover two start paths on a copied setup. Program.startMain is given a user,
 * password, department and folder, and must open the main window for that department and log it.
 * The update check runs with UpdatePath pointing at a temporary folder, and must show the notice
 * window only when that folder holds an OutpatientEMR.exe with a higher assembly version.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Common.Util;
using Com.Obvivio.OutpatientEMR.Main;
using Xunit;
using static Com.Obvivio.OutpatientEMR.Tests.Helpers;

namespace Com.Obvivio.OutpatientEMR.Tests
{
    public class StartTests
    {
        [Fact]
        public void EmbeddedStartUsesTheProgramFolderAndTheGivenDepartment()
        {
            string dir = StartOnCopy();
            // Queued before startMain because its dialogs block until the timer confirms and
            // closes them.
            Seen seen = ChooseDepartmentThenClose();
            Program.startMain("1001", "123", "201", dir);
            // Given department "201", the choice dialog lists only that one department.
            Assert.Equal(1, seen.Listed);
            Assert.Equal("门诊电子病历 - 高级专家门诊部 - 张伟", seen.Title);
            Assert.Equal("201", (string)Rows(dir, "Xt_xtrz00").Single().Attribute("Bmbh00"));
        }

        [Fact]
        public void OnlyAHigherVersionInTheUpdateFolderIsAnnounced()
        {
            // The folder must exist; StartOnCopy writes it into the copied config as UpdatePath.
            string update = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(update);
            StartOnCopy(update);
            bool announced = false;
            // The action closes the window with the bare program title and returns true from then
            // on, which stops the timer.
            Timer timer = Drive(form =>
            {
                if (form.Text == "门诊电子病历")
                {
                    announced = true;
                    form.Close();
                }
                return announced;
            });
            Form login = new Form();
            login.Show();

            // A copy of the program itself carries the same version, so no notice may appear.
            File.Copy(typeof(Program).Assembly.Location, Path.Combine(update, "OutpatientEMR.exe"));
            OutpatientEMRUtil.StartUpdate();
            Application.DoEvents();
            Assert.False(announced);

            File.Delete(Path.Combine(update, "OutpatientEMR.exe"));
            // Version 99.0 is above the program's, and the saved file has only a manifest module.
            AssemblyName newer = new AssemblyName("OutpatientEMR") { Version = new System.Version(99, 0) };
            AssemblyBuilder builder = System.AppDomain.CurrentDomain.DefineDynamicAssembly(newer, AssemblyBuilderAccess.Save, update);
            builder.DefineDynamicModule("OutpatientEMR", "OutpatientEMR.exe");
            builder.Save("OutpatientEMR.exe");
            OutpatientEMRUtil.StartUpdate();
            Application.DoEvents();
            // Stopped explicitly because the timer keeps running if the notice never appeared.
            timer.Stop();
            Assert.True(announced);
        }
    }
}
