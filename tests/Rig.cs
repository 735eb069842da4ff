using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace UartRc522.Tests
{
    /// <summary>
    /// The main window as Program creates it, shown, with the module stand-in from stubs/ on its
    /// own pseudo-terminal. Message boxes that a step opens are closed and their texts kept.
    /// </summary>
    sealed class Rig : IDisposable
    {
        const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly Process module;
        public readonly string Port;
        public readonly MainForm Form = new MainForm();
        public readonly List<string> Messages = new List<string>();

        public Rig()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            module = Process.Start(new ProcessStartInfo("python3", Path.Combine(root, "stubs", "rc522.py"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Port = module.StandardOutput.ReadLine();
            Form.Show();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Log
        {
            get { return Get<RichTextBox>("richTextBoxDataReceived").Text; }
        }

        public bool Enabled(string group)
        {
            return Get<Control>(group).Enabled;
        }

        public string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        /// <summary>Runs a step as the user's action, closing any message box it opens.</summary>
        public void Act(Action step)
        {
            var closer = new Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form).ToArray())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
            // Mono's SerialPort.Read waits for a byte even when none is asked for: should a step
            // wait so on a silent module, the module is ended after a while, which ends that wait
            // with an error instead of a hang.
            var watchdog = new System.Threading.Timer(state => { if (!module.HasExited) module.Kill(); }, null, 5000, Timeout.Infinite);
            try { step(); }
            finally
            {
                closer.Dispose();
                watchdog.Dispose();
            }
        }

        public void Click(params string[] buttons)
        {
            foreach (string button in buttons) Act(() => Get<Button>(button).PerformClick());
        }

        public void Type(string box, string text)
        {
            Get<Control>(box).Text = text;
        }

        /// <summary>A key pressed in a box; true when the box refuses it.</summary>
        public bool Key(string box, char key)
        {
            var press = new KeyPressEventArgs(key);
            Act(() => typeof(Control).GetMethod("OnKeyPress", Hidden).Invoke(Get<TextBox>(box), new object[] { press }));
            return press.Handled;
        }

        public void Leave(string box)
        {
            Act(() => typeof(Control).GetMethod("OnLeave", Hidden).Invoke(Get<TextBox>(box), new object[] { EventArgs.Empty }));
        }

        /// <summary>
        /// The host's part, which Mono never plays: while the step runs, DataReceived is raised on
        /// a thread of its own whenever bytes wait at the port. What the form hands to its window
        /// is shown after the step.
        /// </summary>
        public void WhileDataReceived(Action step)
        {
            var port = (SerialPort)typeof(MainForm).GetField("serialPort1", Hidden).GetValue(Form);
            var handler = typeof(MainForm).GetMethod("serialPort1_DataReceived", Hidden);
            bool done = false;
            var host = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    if (port.BytesToRead > 0) handler.Invoke(Form, new object[] { port, null });
                    Thread.Sleep(5);
                }
            });
            host.Start();
            try { step(); }
            finally
            {
                Volatile.Write(ref done, true);
                host.Join();
            }
            Application.DoEvents();
        }

        /// <summary>The module stops answering, as one that is switched off.</summary>
        public void Mute()
        {
            Process.Start("kill", "-STOP " + module.Id).WaitForExit();
        }

        /// <summary>The module answers again, first what was sent to it meanwhile.</summary>
        public void Resume()
        {
            Process.Start("kill", "-CONT " + module.Id).WaitForExit();
        }

        public void Open()
        {
            Type("comboBoxSerialPort", Port);
            Click("buttonOpenClose");
        }

        /// <summary>
        /// Normal, clicked again as a user would when the module's reply missed the form's 5 ms
        /// wait, which happens here when the machine stalls; the late reply is read then.
        /// </summary>
        public void Normal()
        {
            for (int tries = 0; tries < 3 && Text("buttonPCState") == "&Normal"; tries++) Click("buttonPCState");
            Messages.RemoveAll(message => message == "Cannot start!");
        }

        /// <summary>Open, Normal, then Request, Anti Coll and Select of the card.</summary>
        public void SelectCard()
        {
            Open();
            Normal();
            Click("buttonRequest", "buttonAntiCol", "buttonSele");
        }

        public void Dispose()
        {
            Form.Dispose();
            if (!module.HasExited) module.Kill();
            module.WaitForExit();
            module.Dispose();
        }
    }
}
