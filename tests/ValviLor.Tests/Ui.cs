using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace ValviLor.Tests
{
    /// <summary>
    /// Drives the program's forms as the program joins them: private handlers by name, modal
    /// windows closed as they open, and the licence stand-in on the port of the tests' settings.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        private static HttpListener server;

        public static void StartServer()
        {
            if (server == null)
            {
                server = LicenceServer.Program.Start(18087);
                LicenceServer.Program.Serve(server);
            }
        }

        /// <summary>
        /// The main window as the program starts it: shown, so Form1_Load has run against the
        /// stand-in, with the activation dialog it opens closed again.
        /// </summary>
        public static MainForm StartMain()
        {
            StartServer();
            MainForm main = new MainForm();
            main.Show();
            Application.OpenForms.OfType<FrmLoding>().ToList().ForEach(f => f.Close());
            return main;
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        /// <summary>
        /// Runs the action; every modal window that opens meanwhile is recorded (a message box by
        /// its text, a form by its type name) and closed.
        /// </summary>
        public static List<string> CloseModals(Action action)
        {
            List<string> opened = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", All);
                    opened.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return opened;
        }
    }
}
