using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Farm_Utilities.Tests
{
    /// <summary>
    /// Each test starts in an empty folder of its own, where XML keeps records.xml, with empty
    /// Records, and drives its screens in shown Forms through their own controls.
    /// </summary>
    public abstract class ScreenTest : IDisposable
    {
        private readonly List<Form> forms = new List<Form>();

        protected ScreenTest()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            EmptyRecords();
        }

        /// <summary>
        /// Records as a fresh start of the program holds them.
        /// </summary>
        protected static void EmptyRecords()
        {
            Records.calibrations.Clear();
            Records.plantings.Clear();
            Records.irrigations.Clear();
            Records.irrigations.AutoScroll = true;
            Records.irrigations.RowScrollIncrement = 1;
        }

        protected T Show<T>(T screen) where T : Control
        {
            Form form = new Form();
            form.Controls.Add(screen);
            form.Show();
            forms.Add(form);
            return screen;
        }

        protected static T Find<T>(Control screen, string name) where T : Control
        {
            return (T)screen.Controls.Find(name, true)[0];
        }

        protected static string Text(Control screen, string name)
        {
            return Find<Control>(screen, name).Text;
        }

        /// <summary>
        /// Puts text in a box and lets the key go, as the last key typed does.
        /// </summary>
        protected static void Type(Control screen, string name, string text)
        {
            Control box = Find<Control>(screen, name);
            box.Text = text;
            Raise(box, "OnKeyUp", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>
        /// Presses a key in a box and tells whether its key filter dropped it.
        /// </summary>
        protected static bool Dropped(Control screen, string name, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            Raise(Find<Control>(screen, name), "OnKeyPress", e);
            return e.Handled;
        }

        protected static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        protected static void Tab(Control screen, string text)
        {
            TabControl tc = Find<TabControl>(screen, "tc");
            foreach (TabPage page in tc.TabPages)
            {
                if (page.Text == text)
                    tc.SelectedTab = page;
            }
        }

        protected static void Click(Control screen, string name)
        {
            Find<Button>(screen, name).PerformClick();
        }

        /// <summary>
        /// Selects a line of the Manage tab's list and picks an item of its context menu.
        /// </summary>
        protected static void ListMenu(Control screen, int line, string item)
        {
            ListBox lb = Find<ListBox>(screen, "lb");
            lb.SelectedIndex = line;
            foreach (MenuItem mi in lb.ContextMenu.MenuItems)
            {
                if (mi.Text == item)
                    mi.PerformClick();
            }
        }

        /// <summary>
        /// Takes a step that may open a message box, closes the box as OK does, and returns its
        /// caption, or null when no box opened.
        /// </summary>
        protected static string MessageOf(Action step)
        {
            string caption = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms)
                    {
                        if (box.Modal)
                        {
                            caption = box.Text;
                            box.Close();
                            break;
                        }
                    }
                };
                timer.Start();
                step();
            }
            return caption;
        }

        protected static List<string> Listed(Control screen)
        {
            List<string> lines = new List<string>();
            foreach (object line in Find<ListBox>(screen, "lb").Items)
                lines.Add(line.ToString().TrimEnd());
            return lines;
        }

        public void Dispose()
        {
            foreach (Form form in forms)
                form.Dispose();
        }
    }
}
