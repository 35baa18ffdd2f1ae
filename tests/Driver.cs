namespace OSTtoPSTConverter.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using RuntimeInitializer;

    /// <summary>Plays the person at the program's modal windows, and reaches the windows' parts by their fields.</summary>
    public static class Driver
    {
        /// <summary>The messages of the Run going on.</summary>
        public static List<string> Messages;

        /// <summary>Runs start; each modal window that opens meanwhile goes to the next step, each message box is closed. Returns the message texts.</summary>
        public static List<string> Run(Action start, params Action<Form>[] steps)
        {
            List<string> messages = Messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            int next = 0, ticks = 0;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (++ticks > 400 && form != null)
                {
                    messages.Add("timed out at " + form.Text);
                    form.Close();
                }

                if (form == null || !seen.Add(form))
                {
                    return;
                }

                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null || next == steps.Length)
                {
                    messages.Add(text == null ? "unexpected " + form.Text : (string)text.GetValue(form));
                    form.Close();
                    return;
                }

                Action<Form> step = steps[next++];
                form.BeginInvoke(new MethodInvoker(delegate
                {
                    try
                    {
                        step(form);
                    }
                    catch (Exception ex)
                    {
                        messages.Add("step failed: " + ex);
                        form.Close();
                    }
                }));
            };
            timer.Start();
            try
            {
                start();
            }
            finally
            {
                timer.Dispose();
            }

            return messages;
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>A dialog's control, by its field.</summary>
        public static T Find<T>(Form form, string field) where T : Control
        {
            return (T)Get(form, field);
        }

        public static Action<Form> Click(string button)
        {
            return form => Find<Button>(form, button).PerformClick();
        }

        /// <summary>A file dialog: types the file name(s) and presses Open or Save.</summary>
        public static Action<Form> Pick(string names)
        {
            return form =>
            {
                All(form).OfType<ComboBox>().ElementAt(1).Text = names;
                All(form).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        /// <summary>Fills the text boxes named by their fields, then presses the button.</summary>
        public static Action<Form> Fill(string button, params string[] namesAndTexts)
        {
            return form =>
            {
                for (int i = 0; i < namesAndTexts.Length; i += 2)
                {
                    Find<TextBox>(form, namesAndTexts[i]).Text = namesAndTexts[i + 1];
                }

                Find<Button>(form, button).PerformClick();
            };
        }

        public static object Get(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(target, value);
        }

        public static ToolStripItem Item(Form1 form, string name)
        {
            return (ToolStripItem)Get(form, name);
        }

        public static void Pump(Func<bool> done)
        {
            for (int i = 0; i < 500 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Starts the program's main window as Main does, past the evaluation dialog's Continue.</summary>
        public static Form1 Start()
        {
            AppInitializer.ibNi561zeMFBu();
            Form1 form = new Form1();
            Driver.Run(() => { form.Show(); Application.DoEvents(); }, Click("continueButton"));
            return form;
        }

        /// <summary>Opens a mailbox file with a toolbar button and its file dialog, and waits for the background load.</summary>
        public static List<string> Open(Form1 form, string path, string button = "OpenOSTStoolStripButton")
        {
            TreeView tree = (TreeView)Get(form, "FolderTreeView");
            return Run(() => { Item(form, button).PerformClick(); Pump(() => tree.Nodes.Count > 0 || Messages.Count > 0); }, Pick(path));
        }

        /// <summary>The subjects in a folder of a mailbox file ("Inbox/Sub"), as the stand-in reads them.</summary>
        public static string Subjects(string path, string folder)
        {
            using (var pst = Aspose.Email.Storage.Pst.PersonalStorage.FromFile(path))
            {
                var found = folder.Split('/').Aggregate(pst.RootFolder, (f, name) => f.GetSubFolder(name));
                return string.Join(" ", found.EnumerateMapiMessages().Select(m => m.Subject));
            }
        }

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>Points xdg-open, which Process.Start hands addresses and files to, at a script that writes them down; returns its file.</summary>
        public static string Opened()
        {
            string dir = NewFolder();
            File.WriteAllText(Path.Combine(dir, "open"), "#!/bin/sh\necho \"$1\" >> " + dir + "/opened\n");
            System.Diagnostics.Process.Start("chmod", "+x " + dir + "/open").WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", dir + "/open");
            return dir + "/opened";
        }

        /// <summary>
        /// Runs the click; returns what it handed to xdg-open, or the error where Mono can't hand it on
        /// (Debian's Mono 6.8 finds xdg-open but fails before starting it: Win32Exception).
        /// </summary>
        public static string Opens(Action click)
        {
            string file = Opened();
            try
            {
                click();
                return Read(file);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return "Win32Exception";
            }
        }

        public static string Read(string file)
        {
            Pump(() => File.Exists(file));
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        /// <summary>A mailbox file in the stand-in's format: Inbox (3 messages, one with an attachment), Inbox/Sub (1), Sent (count).</summary>
        public static string Mailbox(string name, int sent = 2)
        {
            string path = Path.Combine(NewFolder(), name);
            Func<string, string, string> message = (subject, inner) => "<message senderName='Ann' senderEmail='ann@example.com' to='Bob' cc='Cy' subject='" + subject + "' date='2026-01-02T10:00:00'><body>Hi</body>" + inner + "</message>";
            File.WriteAllText(path, "<store><folder name='Inbox' class='IPF.Note'>" + message("one", "") + message("two", "<attachment name='note.txt'>aGVsbG8=</attachment>") + message("three", "")
                + "<folder name='Sub' class='IPF.Note'>" + message("four", "") + "</folder></folder><folder name='Sent' class='IPF.Note'>"
                + string.Concat(Enumerable.Range(0, sent).Select(i => message("sent" + i, ""))) + "</folder></store>");
            return path;
        }
    }
}
