/*
 * These tests cover login and the department choice. Each test starts the program either on a
 * fresh copy of the settings and server data (StartOnCopy) or, for the standalone start, on the
 * data beside the program. Before showing a form, a test queues a Drive timer, because the login
 * and department dialogs run modal loops. The timer handles those dialogs by clicking or closing
 * them. The tests then check the main window's title and disposal, SystemUtil.userId, the selected
 * department, and the Xt_xtrz00 rows written to his-server.xml.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Com.Obvivio.OutpatientEMR.Main;
using Com.Obvivio.PubSystem.Common.Util;
using Xunit;
using static Com.Obvivio.OutpatientEMR.Tests.Helpers;

namespace Com.Obvivio.OutpatientEMR.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Folder that holds the program's own his-server.xml and config; only the standalone test
        /// reads and writes the data here.
        /// </summary>
        static readonly string BaseDirectory = System.AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Two department entries keyed by name, each holding a five-string array; the VIP test
        /// expects the first to be chosen by default and the second when the parameter names this
        /// machine.
        /// </summary>
        static ArrayList Depts()
        {
            return new ArrayList
            {
                new DictionaryEntry("内科门诊", new[] { "内科门诊", "101", "301", "0", "1" }),
                new DictionaryEntry("高级专家门诊部", new[] { "高级专家门诊部", "201", "301", "1", "2" })
            };
        }

        [Fact]
        public void StandaloneStartLogsInWithArgsAndOpensTheMainWindowForTheChosenDepartment()
        {
            // The standalone start works on the data beside the program: put it back afterwards.
            string data = File.ReadAllText(Path.Combine(BaseDirectory, "his-server.xml"));
            // The driver must be queued before startLogin, whose dialogs block until the timer
            // confirms the department and closes the titled main window.
            Seen seen = ChooseDepartmentThenClose();
            try
            {
                Program.startLogin(new[] { "1001", "123" });
                Assert.Equal("门诊电子病历 - 内科门诊 - 张伟", seen.Title);
                // Exactly one Xt_xtrz00 row must exist after the login, written for user 1001;
                // Single fails on zero or several.
                Assert.Equal(1001, SystemUtil.userId);
                Assert.Equal("1001", (string)Rows(BaseDirectory, "Xt_xtrz00").Single().Attribute("Ygbh00"));
            }
            finally
            {
                // Runs even when an assertion fails, so later runs start from the unchanged data.
                File.WriteAllText(Path.Combine(BaseDirectory, "his-server.xml"), data);
            }
        }

        [Fact]
        public void WrongPasswordIsSaidAndTheLoginDialogAsks()
        {
            StartOnCopy();
            bool said = false, asked = false;
            // Any visible form other than FrmMain or FrmLogin is taken as the wrong-password
            // notice and closed; cancelling the login dialog returns true, which stops the timer.
            Drive(form =>
            {
                if (form is FrmLogin)
                {
                    asked = true;
                    Click(form, "BtnCancel");
                    return true;
                }
                if (!(form is FrmMain))
                {
                    said = true;
                    form.Close();
                }
                return false;
            });
            // The args field is set directly instead of through the constructor, with a password
            // that does not match.
            FrmMain main = new FrmMain { args = new[] { "1001", "bad" } };
            main.Show();
            Assert.True(said);
            Assert.True(asked);
            // Cancelling the login dialog leaves the main window disposed.
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void CancelInTheDepartmentChoiceClosesTheProgramWithoutLog()
        {
            string dir = StartOnCopy();
            Drive(form =>
            {
                if (form is FrmDeptSelect)
                {
                    Click(form, "BtnCancel");
                    return true;
                }
                return false;
            });
            FrmMain main = new FrmMain("1002", "456", null);
            main.Show();
            Assert.True(main.IsDisposed);
            // Cancelling the department choice writes no Xt_xtrz00 row, unlike confirming it.
            Assert.Empty(Rows(dir, "Xt_xtrz00"));
        }

        [Fact]
        public void VipDepartmentIsPreselectedOnlyWhenTheParameterHoldsThisMachinesAddress()
        {
            string dir = StartOnCopy();
            ComboBox cmb = (ComboBox)new FrmDeptSelect(1001, Depts()).Controls.Find("CmbDept", true)[0];
            Assert.Equal("内科门诊", ((DictionaryEntry)cmb.SelectedItem).Key);

            XDocument data = XDocument.Load(dir + "/his-server.xml");
            // Stores a comma list that contains this machine's SystemUtil.IPAddress in the single
            // Xt_xtcs00 row; only a form built after the save is checked.
            data.Root.Elements("Xt_xtcs00").Single().SetAttributeValue("Csz000", "10.10.8.21," + SystemUtil.IPAddress);
            data.Save(dir + "/his-server.xml");
            cmb = (ComboBox)new FrmDeptSelect(1001, Depts()).Controls.Find("CmbDept", true)[0];
            Assert.Equal("高级专家门诊部", ((DictionaryEntry)cmb.SelectedItem).Key);
        }

        [Fact]
        public void OnlyEnterConfirmsTheDepartment()
        {
            string dir = StartOnCopy();
            FrmDeptSelect frm = new FrmDeptSelect(1001, Depts());
            // The handler is private, so it is called through reflection with a null sender.
            MethodInfo keyDown = typeof(FrmDeptSelect).GetMethod("CmbDept_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            keyDown.Invoke(frm, new object[] { null, new KeyEventArgs(Keys.Down) });
            // Down neither closes the dialog nor writes a row.
            Assert.Equal(DialogResult.None, frm.DialogResult);
            Assert.Empty(Rows(dir, "Xt_xtrz00"));
            keyDown.Invoke(frm, new object[] { null, new KeyEventArgs(Keys.Enter) });
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.Equal("101", frm.selectedDept.Bmbh00);
            // Enter sets OK, keeps the first department "101", and logs exactly one row with that
            // Bmbh00.
            Assert.Equal("101", (string)Rows(dir, "Xt_xtrz00").Single().Attribute("Bmbh00"));
        }
    }
}
