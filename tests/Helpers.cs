using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Com.Obvivio.OutpatientEMR.Common.Util;
using Com.Obvivio.OutpatientEMR.Main;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using Com.Obvivio.PubSystem.Common.Util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Com.Obvivio.OutpatientEMR.Tests
{
    static class Helpers
    {
        /// <summary>
        /// A copy of the program's settings and server data in a folder of its own, started as the
        /// embedded start does, through secondPath.
        /// </summary>
        public static string StartOnCopy(string updatePath = "")
        {
            string dir = Path.Combine(Path.GetTempPath(), "emr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "his-server.xml"), Path.Combine(dir, "his-server.xml"));
            XDocument config = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OutpatientEMR.exe.config"));
            config.Descendants("add").Single(a => (string)a.Attribute("key") == "UpdatePath").SetAttributeValue("value", updatePath);
            config.Save(Path.Combine(dir, "OutpatientEMR.exe.config"));
            SystemUtil.secondPath = dir;
            OutpatientEMRUtil.SetSystemCodeOutpatientEMR();
            OutpatientEMRUtil.StartSystemOutpatientEMR(AllSystemCode.SYS_Code);
            return dir;
        }

        public static XElement[] Rows(string dir, string table)
        {
            return XDocument.Load(Path.Combine(dir, "his-server.xml")).Root.Elements(table).ToArray();
        }

        /// <summary>
        /// While the modal loops of this thread run, hands each open form to the action, which
        /// returns true when it is done.
        /// </summary>
        public static Timer Drive(Func<Form, bool> action)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.Visible && action(form))
                    {
                        timer.Stop();
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        public class Seen
        {
            public int Listed;
            public string Title;
        }

        /// <summary>
        /// Confirms the department choice, then closes the main window once it has its title;
        /// returns how many departments were listed and that title.
        /// </summary>
        public static Seen ChooseDepartmentThenClose()
        {
            Seen seen = new Seen();
            Drive(form =>
            {
                if (form is FrmDeptSelect)
                {
                    seen.Listed = ((ComboBox)form.Controls.Find("CmbDept", true)[0]).Items.Count;
                    Click(form, "BtnOk");
                }
                else if (form is FrmMain && form.Text != "门诊电子病历")
                {
                    seen.Title = form.Text;
                    form.Close();
                    return true;
                }
                return false;
            });
            return seen;
        }

        public static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }
    }
}
