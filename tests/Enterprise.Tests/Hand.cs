using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Enterprise.Tests
{
    /// <summary>The user's hand on a screen: it presses the controls the designer wires and types where a user types.</summary>
    public static class Hand
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        // Mono ends the application, disposing every window, on an exception in a window's message that no handler takes,
        // as it does with its own drop-down menu painted after its owner has gone (ToolStripDropDownMenu.CalculateConnectedArea):
        // that one is let pass, so that it closes no later test's windows; any other still ends the application.
        static Hand()
        {
            Application.ThreadException += (s, e) => { if (e.Exception.TargetSite?.Name != "CalculateConnectedArea") Application.Exit(); };
        }

        /// <summary>The screen's control (or tool strip or ribbon item) of that name.</summary>
        public static T Find<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Flags | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(form);
            }
            return (T)(object)((Control)form).Controls.Find(name, true).Single();
        }

        /// <summary>Presses the screen's button, tool strip button, menu item or ribbon item of that name.</summary>
        public static void Press(object form, string name)
        {
            object item = Find<object>(form, name);
            if (item is ToolStripSplitButton split)
                split.PerformButtonClick();
            else if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else if (item is DevComponents.DotNetBar.ButtonX)
                ((DevComponents.DotNetBar.ButtonX)item).PerformClick();
            else if (item is DevComponents.DotNetBar.BubbleButton)
                // The stand-in's bubble button is clicked through the view that its bar shows.
                typeof(DevComponents.DotNetBar.BubbleButton).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);
            else if (item is DevComponents.DotNetBar.BaseItem)
                ((DevComponents.DotNetBar.BaseItem)item).RaiseClick();
            else
                ((IButtonControl)item).PerformClick();
        }

        /// <summary>Presses the key on the control, as the message loop hands a key press on.</summary>
        public static void Key(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
                Send(control, 0x100, (IntPtr)key, IntPtr.Zero);
            Application.DoEvents();
        }

        /// <summary>Clicks the grid's cell (twice for a double click) with the left button, as the message loop hands the mouse on.</summary>
        public static void Click(DataGridView grid, int row, string column, int clicks = 1)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            var at = (IntPtr)((cell.Y + cell.Height / 2) << 16 | (cell.X + cell.Width / 2));
            // The pointer is over the cell too: Mono takes a double click's cell from where the pointer is.
            Cursor.Position = grid.PointToScreen(new System.Drawing.Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            for (int i = 0; i < clicks; i++)
            {
                Send(grid, i == 0 ? 0x201 : 0x203, (IntPtr)1, at);
                Send(grid, 0x202, IntPtr.Zero, at);
            }
            Application.DoEvents();
        }

        /// <summary>Clicks the list box's item with the left button, as the message loop hands the mouse on.</summary>
        public static void Click(ListBox list, string item)
        {
            list.TopIndex = list.Items.IndexOf(item);
            System.Drawing.Rectangle rectangle = list.GetItemRectangle(list.Items.IndexOf(item));
            var at = (IntPtr)((rectangle.Y + rectangle.Height / 2) << 16 | (rectangle.X + rectangle.Width / 2));
            Send(list, 0x201, (IntPtr)1, at);
            Send(list, 0x202, IntPtr.Zero, at);
            Application.DoEvents();
        }

        private static void Send(Control control, int message, IntPtr w, IntPtr l)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { Message.Create(control.Handle, message, w, l) });
        }

        /// <summary>Types the characters into the box key by key, as the message loop hands them on ("\r" for Enter).</summary>
        public static void Write(Control box, string text)
        {
            foreach (char c in text)
                Send(box, 0x102, (IntPtr)c, IntPtr.Zero);
        }

        /// <summary>Types the text into the cell's editing control and presses Enter.</summary>
        public static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Key(grid.EditingControl, Keys.Return);
        }

        /// <summary>Ticks the column's check box in the rows chosen and unticks it in the others, each with Space.</summary>
        public static void Tick(DataGridView grid, string column, Func<DataGridViewRow, bool> chosen)
        {
            foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => chosen(r) != Convert.ToBoolean(r.Cells[column].Value)).ToList())
            {
                grid.CurrentCell = row.Cells[column];
                Key(grid, Keys.Space);
                grid.EndEdit();
            }
        }

        // The types of window that a hand is driving: no other driver answers them.
        internal static readonly List<Type> driven = new List<Type>();
        private static readonly HashSet<Form> noted = new HashSet<Form>();

        /// <summary>The texts of the message boxes that Driving has answered, in turn (a test that reads them clears them first).</summary>
        public static readonly List<string> Shown = new List<string>();

        /// <summary>
        /// Runs the action; each window of type T that it opens is handed once to the hand, which works in it as a
        /// user does, and every other modal window (a message box, or a T the hand left open) is closed with the
        /// answer given.
        /// </summary>
        public static void Driving<T>(Action<T> hand, Action action, DialogResult answer = DialogResult.OK) where T : Form
        {
            var handed = new HashSet<Form>();
            var done = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form is T && form.Visible && handed.Add(form))
                        form.BeginInvoke(new Action(() => { try { hand((T)form); } finally { done.Add(form); } }));
                    else if (form.Modal && (done.Contains(form) || !driven.Any(t => t.IsInstanceOfType(form))))
                    {
                        if (noted.Add(form) && form.GetType().GetField("msgbox_text", Flags)?.GetValue(form) is string text)
                            Shown.Add(text);
                        form.DialogResult = answer;
                    }
            };
            driven.Add(typeof(T));
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); driven.Remove(typeof(T)); }
        }

        /// <summary>
        /// Runs the action, which opens a picker of type T: there the row of its list (grid1) whose column holds the
        /// value is chosen with Enter, and the screen that opened it is active again.
        /// </summary>
        public static void Pick<T>(Form screen, string column, string value, Action open) where T : Form
        {
            Driving<T>(picker =>
            {
                var list = Find<DataGridView>(picker, "grid1");
                DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[column].Value) == value);
                list.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Key(list, Keys.Return);
                Activate(screen);
            }, open);
        }

        /// <summary>The window is active again, as when a window it opened closes (Xvfb has no window manager to do it).</summary>
        public static void Activate(Form form)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
        }

        /// <summary>The file dialogs whose Open is pressed: false while the press is under way, true once it was refused.</summary>
        private static readonly Dictionary<Form, bool> pressedOpen = new Dictionary<Form, bool>();

        /// <summary>
        /// If the form is Mono's file dialog, types the file's path into its name box and presses Open, and
        /// tells so. Its file view hands each thumbnail of the folder's pictures to the screen from a thread
        /// that holds the view's lock meanwhile, and Open waits for that lock: so Open is pressed only once
        /// the view is filled and the lock is free, holding it, and the two never wait on each other (until
        /// then the dialog is left for a later call). Open is pressed from the form's queue, so that a message
        /// it shows is answered by the caller; a dialog still open after its Open is cancelled, not pressed again.
        /// </summary>
        public static bool ChooseFile(Form form, string file)
        {
            var picker = form.GetType().GetField("owner", Flags)?.GetValue(form) as FileDialog;
            if (picker == null)
                return false;
            if (pressedOpen.TryGetValue(form, out bool refused))
            {
                if (refused)
                {
                    pressedOpen.Remove(form);
                    form.DialogResult = DialogResult.Cancel;
                }
                return true;
            }
            object view = typeof(FileDialog).GetField("mwfFileView", Flags).GetValue(picker);
            object thumbnails = view.GetType().GetField("thumbCreator", Flags).GetValue(view);
            object busy = thumbnails?.GetType().GetField("lockobject", Flags).GetValue(thumbnails);
            if (busy == null)
                return true;
            pressedOpen[form] = false;
            form.BeginInvoke(new Action(() =>
            {
                if (!System.Threading.Monitor.TryEnter(busy))
                {
                    pressedOpen.Remove(form);
                    return;
                }
                try
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Flags).GetValue(picker)).Text = file;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Flags).GetValue(picker)).PerformClick();
                }
                finally
                {
                    System.Threading.Monitor.Exit(busy);
                    if (form.DialogResult == DialogResult.None)
                        pressedOpen[form] = true;
                    else
                        pressedOpen.Remove(form);
                }
            }));
            return true;
        }

        /// <summary>
        /// Enters the program as Program.Main does: the lock's settings read, then the login, typed and pressed (in the
        /// fiscal period of the name given, chosen in its list, or else the one it offers), each message box on the way
        /// answered OK. The main window that opens is returned.
        /// </summary>
        public static T LogIn<T>(string user = "admin", string password = "admin", string period = null) where T : Form
        {
            Public.PublicVars.multiUserOrSingleUser = "singleuser";
            Public.PublicVars.GetSoftLock();
            Public.PublicVars.GetLockServer();
            var login = new Public.LogInSystem();
            login.Show();
            Application.DoEvents();
            if (period != null)
            {
                var periods = Find<ComboBox>(login, "comboBox1");
                periods.SelectedIndex = periods.Items.Cast<string>().ToList().FindIndex(p => p.EndsWith(" - " + period));
            }
            login.Controls.Find("textBox1", true)[0].Text = user;
            login.Controls.Find("textBox2", true)[0].Text = password;
            Answering(() => Press(login, "button1"));
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        public static MainForm.MainForm LogIn(string user = "admin", string password = "admin", string period = null) => LogIn<MainForm.MainForm>(user, password, period);

        /// <summary>Presses the item of the window, which opens a screen of type T without waiting on it; the screen is returned.</summary>
        public static T Open<T>(Form window, string item) where T : Form
        {
            Answering(() => Press(window, item));
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Types the date (yyyy/MM/dd) into the calendar's year, month and day boxes, over what each held.</summary>
        public static void Date(Control calendar, string date)
        {
            string[] parts = date.Split('/');
            foreach (var box in new[] { "textBoxYear", "textBoxMonth", "textBoxDay" }.Zip(parts, (name, part) => new { text = Find<TextBox>(calendar, name), part }))
            {
                box.text.SelectAll();
                Write(box.text, box.part);
            }
        }

        /// <summary>Chooses the item of the list box with the arrow keys, as a user does.</summary>
        public static void Choose(ComboBox box, string item)
        {
            int target = box.Items.Cast<object>().Select(box.GetItemText).ToList().IndexOf(item);
            if (target < 0)
                throw new ArgumentException("«" + item + "» is not in the list");
            box.Focus();
            while (box.SelectedIndex != target)
                Key(box, box.SelectedIndex < target ? Keys.Down : Keys.Up);
        }

        /// <summary>
        /// Presses the main window's item: the screen of type T that it opens is handed to the hand, then closed (a
        /// message box meanwhile is answered); a screen that the item shows without waiting is handed once it is there.
        /// </summary>
        public static void FromMenu<T>(Form main, string item, Action<T> hand) where T : Form
        {
            bool handed = false;
            Driving<T>(form => { handed = true; hand(form); form.Close(); }, () => Press(main, item));
            if (handed)
                return;
            T shown = Application.OpenForms.OfType<T>().Last();
            hand(shown);
            shown.Dispose();
        }

        /// <summary>The file where the printer's stand-in (stubs/Printer, the machine's default printer) puts each job.</summary>
        private static readonly string Printer = Path.Combine(Environment.GetEnvironmentVariable("ENTERPRISE_PRINTER_DATA") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../.data/printer"), "Enterprise.prn");

        /// <summary>When the printer last put a job in its file.</summary>
        public static DateTime LastPrinted() => File.Exists(Printer) ? File.GetLastWriteTimeUtc(Printer) : DateTime.MinValue;

        /// <summary>
        /// The text drawn on the pages of the job, as PostScript, that lands in the printer's file after the time given
        /// (CUPS writes it within moments), a line a string shown; its Latin letters and digits are read, the glyphs of other
        /// scripts left out. Null where no job lands.
        /// </summary>
        public static string PrintedSince(DateTime time)
        {
            for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end; System.Threading.Thread.Sleep(100))
                if (LastPrinted() > time)
                {
                    // CUPS stamps the file as it starts writing it: the job is read once its end is there.
                    string job = File.ReadAllText(Printer, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    if (!job.Contains("%%EOF") && DateTime.Now < end.AddSeconds(-1)) continue;
                    Xunit.Assert.StartsWith("%!PS", job);
                    return string.Join("\n", Regex.Matches(job, @"\[((?:[^\]\\]|\\.)*)\]\s*TJ").Cast<Match>()
                        .Select(shown => string.Concat(Regex.Matches(shown.Groups[1].Value, @"\(((?:\\.|[^\\)])*)\)").Cast<Match>()
                            .Select(part => Regex.Replace(part.Groups[1].Value, @"\\(.)", "$1")))));
                }
            return null;
        }

        /// <summary>
        /// Runs the action, answering each window that it opens and that waits on the user (but a window a hand is
        /// driving) with the answer given; the texts of the message boxes among them are returned.
        /// </summary>
        public static List<string> Answering(Action action, DialogResult answer = DialogResult.OK)
        {
            var shown = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var answered = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    if (form.Modal && !before.Contains(form) && !driven.Any(t => t.IsInstanceOfType(form)))
                    {
                        // Mono's message box draws its text: it is read from the box's own field.
                        if (answered.Add(form) && form.GetType().GetField("msgbox_text", Flags)?.GetValue(form) is string text)
                            shown.Add(text);
                        form.DialogResult = answer;
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return shown;
        }
    }
}
