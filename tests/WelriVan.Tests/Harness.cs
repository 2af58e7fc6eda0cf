/*
 * Builds a MainForm against the native welrivan library, giving each instance its own temp folder
 * with a copied camera description, a card folder and a save folder. The paths reach the library
 * through process-wide environment variables, so test parallelization is turned off for the whole
 * assembly. Reflection helpers read any field and invoke non-public methods by name, and Until and
 * Pump keep the message loop running while asynchronous work finishes. AnswerDialogs answers modal
 * dialogs from a timer, and Dispose closes the form and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WelriVan;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelriVan.Tests
{
    /// <summary>
    /// MainForm as Module1.Main builds it, against the stand-in with its own description, card and save folder.
    /// </summary>
    public sealed class Harness : IDisposable
    {
        public readonly string Dir, Card, Description, Save;
        public readonly MainForm Form;
        public readonly List<string> Messages = new List<string>();
        public int PasswordDialogs;

        [DllImport("welrivan")]
        public static extern int Stub_GetValue(string name);

        public Harness(Func<string, string> editDescription = null)
        {
            // A fresh GUID gives every Harness its own folder, so no card or save files carry over
            // between tests.
            Dir = Path.Combine(Path.GetTempPath(), "welrivan-test-" + Guid.NewGuid().ToString("N"));
            Card = Path.Combine(Dir, "card");
            // The trailing "/" is needed because save paths are joined by plain concatenation, as
            // in h.Save + "IMG_0001.JPG".
            Save = Path.Combine(Dir, "save") + "/";
            Description = Path.Combine(Dir, "camera.txt");
            Directory.CreateDirectory(Card);
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "camera.txt"));
            // An edit function rewrites the description before the form starts, for example
            // replacing "vendor=0" with "vendor=1".
            File.WriteAllText(Description, editDescription == null ? text : editDescription(text));
            Environment.SetEnvironmentVariable("WELRIVAN_CAMERA", Description);
            Environment.SetEnvironmentVariable("WELRIVAN_CARD", Card);

            Module1.InitializeRegistry();
            Form = new MainForm("Arial");
            Form.Dlg_Setting.imgSavePath = Save;
            Form.Show();
            // Startup is done once the label shows the described camera's name and the ISO button
            // is enabled.
            Until(() => Get<Label>("labelCameraName").Text == "Canon EOS 5D Mark III" && Get<Button>("buttonISO").Enabled);
        }

        public T Get<T>(string field)
        {
            // GetField returns null for a misspelled name, which surfaces as a
            // NullReferenceException here.
            return (T)typeof(MainForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public object Call(string method, params object[] args)
        {
            // Only non-public instance methods are searched; the static overload below also
            // searches public ones.
            return typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Form, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public void Until(Func<bool> condition, int seconds = 20)
        {
            // Fails the test through Assert.True after the deadline (20 s by default). DoEvents
            // lets timer ticks and invokes from other threads run between checks.
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // Waiting on a time condition keeps pumping messages, unlike Thread.Sleep, which would
            // block them.
            Until(() => DateTime.Now >= end);
        }

        /// <summary>
        /// Runs the action; each MyMessageBox it shows is answered with OK and its text kept in Messages, each
        /// ConnecttoNetwork with the password (Cancel for null) and counted in PasswordDialogs.
        /// </summary>
        public void AnswerDialogs(Action action, string password = null)
        {
            // A Windows Forms timer ticks on the UI thread, and it also ticks inside a modal
            // dialog's message loop, so it can answer dialogs the action opens.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The open forms are copied first because setting DialogResult closes a modal form
                // and would change the collection during enumeration.
                foreach (Form open in new List<Form>(Application.OpenForms.Cast()))
                {
                    if (open is MyMessageBox && open.Visible)
                    {
                        Messages.Add(Get<Label>(open, "label_message").Text);
                        open.DialogResult = DialogResult.OK;
                    }
                    else if (open is ConnecttoNetwork && open.Visible && open.DialogResult == DialogResult.None)
                    {
                        PasswordDialogs++;
                        Get<TextBox>(open, "textBox_PSW").Text = password ?? "";
                        open.DialogResult = password == null ? DialogResult.Cancel : DialogResult.OK;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
        }

        /// <summary>Changes a line of the description while the program runs (as from outside).</summary>
        public void EditDescription(string from, string to)
        {
            Thread.Sleep(20);
            File.WriteAllText(Description, File.ReadAllText(Description).Replace(from, to));
        }

        public string[] CardFiles()
        {
            // Ordinal sorting gives a fixed order, so tests can compare whole arrays.
            string[] files = Array.ConvertAll(Directory.GetFiles(Card), Path.GetFileName);
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        public string[] SavedFiles()
        {
            // The save folder only exists once a download has created it, so an empty array is
            // returned before then.
            string[] files = Directory.Exists(Save) ? Array.ConvertAll(Directory.GetFiles(Save), Path.GetFileName) : new string[0];
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        public unsafe string Current(int property)
        {
            _CameraConfig config;
            // A nonzero return fails the test; the current value is read as a NUL-terminated byte
            // string.
            Assert.Equal(0, Module1.Action_GetConfig((uint)property, &config));
            return new string((sbyte*)config.values.currentValue);
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            // Pending messages are processed after closing, before the folder tree is deleted
            // recursively.
            Application.DoEvents();
            Directory.Delete(Dir, true);
        }
    }

    internal static class FormCollectionExtensions
    {
        /// <summary>
        /// Enumerates the open forms as IEnumerable&lt;Form&gt; so they can be copied into a List.
        /// </summary>
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form form in forms)
            {
                yield return form;
            }
        }
    }
}
