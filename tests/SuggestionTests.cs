/*
 * Sends suggestions through frmEnterRequests and checks two things: the message boxes the form
 * shows and the lines written to the store file named by REQUEST_STORE. Suggest opens the form,
 * fills it and sends it. A timer on the UI thread answers each message box and closes the form
 * once its request thread has ended. Tests count the store's lines first, so only the lines they
 * added are compared. The failure cases point the default web proxy at a second server or at an
 * unused port, and restore it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MyVerticalColorPicker;
using Xunit;

namespace Tests
{
    /// <summary>
    /// frmEnterRequests posts through AppRequestsAsync to the request-server stand-in
    /// that tests/run.sh starts (http_proxy) and whose store is $REQUEST_STORE.
    /// </summary>
    public class SuggestionTests
    {
        /// <summary>
        /// Read once for the class; every test opens this file, so the variable must be set for the
        /// run.
        /// </summary>
        private static readonly string Store = Environment.GetEnvironmentVariable("REQUEST_STORE");

        /// <summary>
        /// Opens the form with btnSuggest, lets fill set its fields, presses Send, answers every
        /// message with OK and, once the request's thread has ended, closes the form with Escape.
        /// Returns the messages in the order shown.
        /// </summary>
        private static List<string> Suggest(frmMain main, Action<Form> fill)
        {
            List<string> shown = new List<string>();
            UI.OnDialog("frmEnterRequests", form =>
            {
                bool sent = false;
                // Ticks arrive every 100 ms on the UI thread while the form is shown, so they can
                // answer message boxes the test code itself is blocked behind.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    // Message boxes are found among the open forms by type name, taking the first
                    // visible one.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                    Thread request = UI.Get<Thread>(form, "myThread");
                    if (box != null)
                    {
                        shown.Add(UI.Get<string>(box, "msgbox_text"));
                        UI.Press(box, "OK");
                    }
                    else if (sent && (request == null || !request.IsAlive))
                    {
                        // Reached only after Send and once the request thread is missing or has
                        // ended, so the form is never closed before or during the post; the timer
                        // is disposed first so it stops ticking.
                        answer.Dispose();
                        UI.Raise(form, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                    }
                };
                // Started before Send, so a message box shown while Send is still running is
                // answered too.
                answer.Start();
                fill(form);
                UI.Click(form, "btnSendRequests");
                // Set only after the click returns, so ticks during the click cannot close the
                // form.
                sent = true;
            });
            UI.Click(main, "btnSuggest");
            // The list holds the message texts in the order the timer answered them.
            return shown;
        }

        private static void Fill(Form form, string request)
        {
            UI.Get<TextBox>(form, "txtYourName").Text = "Ann Lee";
            UI.Get<TextBox>(form, "txtYourEmail").Text = "ann@example.org";
            // Section index 2 is stored as "Support Request".
            UI.Get<ComboBox>(form, "cmbEnterSection").SelectedIndex = 2;
            UI.Get<TextBoxBase>(form, "txtRequests").Text = request;
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port, which is read and released again
            // before being returned.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void SuggestionsAreStoredWithTheirFieldsAndReceived()
        {
            // Lines already in the shared store are counted, so only this test's additions are
            // checked.
            int before = File.ReadAllLines(Store).Length;
            using (MainWindow w = new MainWindow())
            {
                string counter = null;
                Assert.Equal(new[] { "Request/Suggestion received and stored." }, Suggest(w.Form, form =>
                {
                    Fill(form, "More greens & blues = 100%");
                    // A key release refreshes the counter: 12000 minus the 26 characters typed
                    // gives 11974.
                    UI.Raise(UI.Get<TextBoxBase>(form, "txtRequests"), "OnKeyUp", new KeyEventArgs(Keys.D0));
                    counter = UI.Get<Label>(form, "lblCharsLeft").Text;
                }));
                Assert.Equal("Chars left: 11974", counter);
                // The third post of a session once waited for a connection the first two kept.
                for (int i = 0; i < 2; i++)
                    Assert.Equal(new[] { "Request/Suggestion received and stored." }, Suggest(w.Form, form => Fill(form, "More greens & blues = 100%")));
            }
            // Each post adds one JSON line holding the program id, name, email, section text and
            // the request, with & and % unchanged.
            string stored = "{\"sr_programid\": \"My Vertical Color Picker\", \"sr_name\": \"Ann Lee\", \"sr_email\": \"ann@example.org\", "
                + "\"sr_section\": \"Support Request\", \"sr_request\": \"More greens & blues = 100%\"}";
            Assert.Equal(new[] { stored, stored, stored }, File.ReadAllLines(Store).Skip(before));
        }

        [Fact]
        public void EmptyBlankUnstoredAndUnreachableRequestsGetTheirOwnMessages()
        {
            int before = File.ReadAllLines(Store).Length;
            // The default proxy is saved so finally can restore it for later tests.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            Process unwritable = null;
            using (MainWindow w = new MainWindow())
            {
                try
                {
                    // Clear Fields empties the form and its counter; the empty request is refused
                    // before posting.
                    string counter = null;
                    Assert.Equal(new[] { "Please enter something in the request field before sending the request!" },
                        Suggest(w.Form, form =>
                        {
                            Fill(form, "x");
                            UI.Raise(UI.Get<TextBoxBase>(form, "txtRequests"), "OnKeyUp", new KeyEventArgs(Keys.D0));
                            UI.Click(form, "btnResetRequests");
                            counter = UI.Get<Label>(form, "lblCharsLeft").Text;
                        }));
                    // After Clear Fields the counter shows the full 12000 again.
                    Assert.Equal("Chars left: 12000", counter);
                    // A request of only spaces gets a different message from the empty one.
                    Assert.Equal(new[] { "Could not store request/suggestion. Please try again!" },
                        Suggest(w.Form, form => Fill(form, "   ")));
                    // Neither refused request added a line to the store.
                    Assert.Equal(before, File.ReadAllLines(Store).Length);

                    // A stand-in whose store is a folder cannot store.
                    int port = FreePort();
                    // The server script is located four levels above the test assembly's folder.
                    string server = Path.Combine(Path.GetDirectoryName(typeof(SuggestionTests).Assembly.Location), "../../../../stubs/request-server/server.py");
                    unwritable = Process.Start(new ProcessStartInfo("python3", server + " " + port + " " + Path.GetTempPath()) { UseShellExecute = false, RedirectStandardError = true });
                    // Waits for at most 50 tries of 100 ms, about five seconds, until the server
                    // accepts connections.
                    for (int i = 0; i < 50 && !Listening(port); i++)
                        Thread.Sleep(100);
                    // Requests go through the default proxy, so pointing it at this port sends the
                    // post to the second server.
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                    Assert.Equal(new[] { "Request/Suggestion could not be stored. Please try again!" },
                        Suggest(w.Form, form => Fill(form, "keep it")));

                    // A freshly released port has nothing listening, so the post cannot connect at
                    // all.
                    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + FreePort());
                    Assert.Equal(new[] { "No valid servers found to receive the request!" }, Suggest(w.Form, form => Fill(form, "keep it")));
                }
                finally
                {
                    WebRequest.DefaultWebProxy = proxy;
                    if (unwritable != null)
                    {
                        // The server is killed only while still running, then waited for and
                        // disposed so no process outlives the test.
                        if (!unwritable.HasExited)
                            unwritable.Kill();
                        unwritable.WaitForExit();
                        unwritable.Dispose();
                    }
                }
            }
        }

        private static bool Listening(int port)
        {
            try
            {
                // A completed connection, closed at once, means the port is accepting; a refused
                // one throws SocketException.
                using (TcpClient client = new TcpClient("127.0.0.1", port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
