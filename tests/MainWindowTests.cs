/*
 * These tests cover the main window's unread-message list and the message manager behind it. LogIn
 * queues a driver that confirms the default department, then shows FrmMain for the given user.
 * Listed reads the Xh0000 numbers of the items in LstMessage. The tests check that each doctor
 * sees only their own messages, and that a double click removes a message and logs it in
 * Xt_yhxxrz. They also check the rejections made by InsertMessage and the number filter of
 * GetMessage.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.OutpatientEMR.Main;
using Com.Obvivio.OutpatientEMR.Main.manager;
using Xunit;
using static Com.Obvivio.OutpatientEMR.Tests.Helpers;

namespace Com.Obvivio.OutpatientEMR.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// The driver clicks OK in the first department dialog it sees and then stops, so each call
        /// handles one login.
        /// </summary>
        static FrmMain LogIn(string user, string password)
        {
            Drive(form =>
            {
                if (form is FrmDeptSelect)
                {
                    Click(form, "BtnOk");
                    return true;
                }
                return false;
            });
            FrmMain main = new FrmMain(user, password, null);
            main.Show();
            return main;
        }

        static string[] Listed(FrmMain main)
        {
            // Every list item is cast to Vw_ht_xttsxx_dzblExtDTO; an item of another type makes
            // the cast throw.
            return ((ListBox)main.Controls.Find("LstMessage", true)[0]).Items.Cast<Vw_ht_xttsxx_dzblExtDTO>().Select(m => m.Xh0000).ToArray();
        }

        [Fact]
        public void TheMainWindowListsEachDoctorsUnreadMessagesAndADoubleClickMarksOneRead()
        {
            string dir = StartOnCopy();
            FrmMain main = LogIn("1001", "123");
            Assert.Equal(new[] { "1", "2" }, Listed(main));
            Assert.Equal("未读消息：2 条", main.Controls.Find("LblCount", true)[0].Text);

            ((ListBox)main.Controls.Find("LstMessage", true)[0]).SelectedIndex = 0;
            // The private handler acts on the selected item, index 0, which is message "1".
            typeof(FrmMain).GetMethod("LstMessage_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, null });
            Assert.Equal(new[] { "2" }, Listed(main));
            Assert.Equal("未读消息：1 条", main.Controls.Find("LblCount", true)[0].Text);
            // Marking a message read writes exactly one Xt_yhxxrz row, carrying that message's
            // Xh0000.
            Assert.Equal("1", (string)Rows(dir, "Xt_yhxxrz").Single().Attribute("Xh0000"));
            main.Close();

            // Same data copy: the second doctor sees "3" and "4", and not the first doctor's
            // remaining message.
            main = LogIn("1002", "456");
            Assert.Equal(new[] { "3", "4" }, Listed(main));
            main.Close();
        }

        [Fact]
        public void TheNativeDialogsAreFoundAndCalled()
        {
            // Runs without StartOnCopy; it passes when both calls return without throwing.
            JcbbHandler handler = new JcbbHandler();
            handler.ShowMyJCBB("1001");
            handler.ShowMyXTXX("1001");
        }

        [Fact]
        public void InsertMessageRefusesAMissingMsgAndANonNumericDepartment()
        {
            string dir = StartOnCopy();
            // With an empty third argument GetMessage returns at least one message here, and the
            // first is reused.
            object message = SystemMessageManager.getInstance().GetMessage("101", 1001, "")[0];
            string msg = null;
            // A null msg is refused by returning false rather than by throwing.
            Assert.False(SystemMessageManager.getInstance().InsertMessage(message, "101", "1001", ref msg));
            msg = "";
            Assert.Throws<FormatException>(() => SystemMessageManager.getInstance().InsertMessage(message, "内科", "1001", ref msg));
            // Neither refused call may write a row.
            Assert.Empty(Rows(dir, "Xt_yhxxrz"));
        }

        [Fact]
        public void OnlyTheGivenMessageNumbersAreFound()
        {
            StartOnCopy();
            // The third argument is a comma list; with "12,13" exactly one message must come back.
            ArrayList messages = SystemMessageManager.getInstance().GetMessage("101", 1001, "12,13");
            Assert.Equal("2", ((Vw_ht_xttsxx_dzblExtDTO)messages.Cast<object>().Single()).Xh0000);
        }
    }
}
