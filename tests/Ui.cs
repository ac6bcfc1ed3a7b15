using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LCTServerProvider.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: the config file, the forms' own controls and handlers.
    /// </summary>
    internal static class Ui
    {
        public static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysConfig.xml");

        /// <summary>
        /// Writes the config file (none when config is null), then starts FrmMain as Program.Main does.
        /// </summary>
        public static FrmMain StartMain(SysConfig config)
        {
            File.Delete(ConfigFile);
            if (config != null)
            {
                using (StreamWriter writer = new StreamWriter(ConfigFile))
                {
                    new XmlSerializer(typeof(SysConfig)).Serialize(writer, config);
                }
            }
            FrmMain frmMain = new FrmMain();
            frmMain.Show();
            return frmMain;
        }

        public static SysConfig ReadConfig()
        {
            using (StreamReader reader = new StreamReader(ConfigFile))
            {
                return (SysConfig)new XmlSerializer(typeof(SysConfig)).Deserialize(reader);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static DataGridView Grid(FrmMain frmMain)
        {
            return Field<DataGridView>(Field<FrmConnectInfo>(frmMain, "_frmConnectInfo"), "dataGridView_ConnectInfo");
        }

        public static DataGridViewRow Row(DataGridView grid, string port)
        {
            return grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => (string)r.Cells[1].Value == port);
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        /// <summary>
        /// Pumps messages until the condition holds, for 10 seconds at most.
        /// </summary>
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Runs handle on the next dialog of type T once it shows, from inside its modal loop.
        /// </summary>
        public static void OnDialog<T>(Action<T> handle, Func<T, bool> match = null) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (dialog != null)
                {
                    timer.Dispose();
                    handle(dialog);
                }
            };
            timer.Start();
        }
    }
}
