/*
 * Sends a user's request or suggestion to a list of servers as an HTTP form POST. It tries each
 * server in turn until one replies that it stored the request, the list runs out, or SetStop is
 * called. Every outcome goes back to the owning form, which must be a frmEnterRequests, by
 * invoking its _dlgDelegateResponse with a command and a text: "SHOW MESSAGE" for texts to show,
 * and "STOPPED" once Run ends. SetStop is only checked between servers, so a POST already under
 * way runs to its end.
 */
namespace MyVerticalColorPicker
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Text;
    using System.Web;
    using System.Windows.Forms;       

    internal class AppRequestsAsync
    {
        /// <summary>
        /// Every report is sent through this form; the cast to frmEnterRequests in Run throws if it
        /// holds any other form.
        /// </summary>
        private Form _frmForm;
        private string Error;
        /// <summary>
        /// Set only by SetStop, and read only after the finally block to hold back the backup "no
        /// valid servers" message once the user has stopped the run.
        /// </summary>
        private bool _bStopThread;
        /// <summary>
        /// Checked at the top of each server pass, so clearing it ends the loop before the next
        /// server is tried.
        /// </summary>
        private bool _bIsRunning;
        private string nameStr;
        private string emailStr;
        private string requestStr;
        private string sectionStr;
        /// <summary>
        /// Tried in list order, and each entry is joined directly to AppDefs.domain_Request_file to
        /// form the address.
        /// </summary>
        private List<string> servers;       

        /// <summary>
        /// Only stores the inputs; nothing is sent until Run is called.
        /// </summary>
        public AppRequestsAsync(Form paramForm, string paramNameStr, string paramEmailStr, string paramRequestsStr, string paramSectionStr, List<string> paramServers)
        {
            _frmForm = paramForm;
            _bStopThread = false;

            nameStr = paramNameStr;
            emailStr = paramEmailStr;
            requestStr = paramRequestsStr;
            sectionStr = paramSectionStr;
            servers = paramServers;
        }

        public void SetStop()
        {
            // Clearing _bIsRunning stops the server loop, and setting _bStopThread suppresses the
            // backup message that would otherwise follow.
            _bIsRunning = false;
            _bStopThread = true;
        } // end public void SetStop()

        /// <summary>
        /// bOkay ends up true only when a server's reply starts with "Request received and stored".
        /// bReported marks that a message has already told the user why the request failed, so the
        /// backup message is not added on top.
        /// </summary>
        public void Run()
        {
            _bIsRunning = true;
            bool bOkay = false;
            bool bReported = false;
            StringBuilder sb = new StringBuilder();
            // One 8192-byte buffer is reused for every read from every server.
            byte[] byteData = new byte[8192];
            try
            {
                // The index is raised before use: with servers ["a", "b"], the first pass sets it
                // to 1 and posts to servers[0], and the loop ends once it reaches 2.
                int iServerIndex = 0;
                while (!bOkay && iServerIndex < servers.Count && _bIsRunning)
                {
                    // Starting a fresh builder per server keeps a failed server's partial reply
                    // out of the next server's text.
                    sb = new StringBuilder();
                    iServerIndex = iServerIndex + 1;
                    string address = servers[iServerIndex - 1] + AppDefs.domain_Request_file;

                    try
                    {
                        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(address);
                        req.Credentials = CredentialCache.DefaultCredentials;

                        ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                        // Each value is URL-encoded, which turns non-ASCII characters into percent
                        // escapes, so the ASCII encoding below loses nothing.
                        string strPostData = "sr_programid=" + HttpUtility.UrlEncode(AppCurrentContext.GetInstance().ProgramName) +
                                             "&sr_name=" + HttpUtility.UrlEncode(nameStr) +
                                             "&sr_email=" + HttpUtility.UrlEncode(emailStr) +
                                             "&sr_section=" + HttpUtility.UrlEncode(sectionStr) +
                                             "&sr_request=" + HttpUtility.UrlEncode(requestStr);
                        byte[] writeData = asciiEncoding.GetBytes(strPostData);
                        req.Method = "POST";
                        req.ContentType = "application/x-www-form-urlencoded";
                        // Set to the byte count of the body written just below, so the server
                        // reads exactly the encoded form data.
                        req.ContentLength = writeData.Length;
                        System.IO.Stream newStream = req.GetRequestStream();
                        newStream.Write(writeData, 0, writeData.Length);
                        newStream.Close();

                        HttpWebResponse httpResponse = (HttpWebResponse)req.GetResponse();
                        if (httpResponse.StatusCode == HttpStatusCode.OK)
                        {
                            System.IO.Stream resStream = httpResponse.GetResponseStream();
                            string tempString = null;
                            int count = 0;

                            do
                            {
                                // Read returns 0 at the end of the reply, which ends the loop;
                                // each chunk may be shorter than the buffer.
                                count = resStream.Read(byteData, 0, byteData.Length);

                                if (count != 0)
                                {
                                    // Bytes outside ASCII decode to '?', which does not affect the
                                    // prefix checks below, since they only compare ASCII text.
                                    tempString = System.Text.Encoding.ASCII.GetString(byteData, 0, count);
                                    sb.Append(tempString);
                                }
                            }
                            while (count > 0);
                            // Closing hands the connection back; Mono keeps two per server, so
                            // without it the third request of a session waited out its timeout.
                            httpResponse.Close();
                            bOkay = true;

                            if (bOkay)
                            {
                                string strRequestResult = sb.ToString();
                                // Each recognised reply prefix maps to one user message. Any other
                                // reply counts as a server that did not answer correctly, and the
                                // next server is tried.
                                if (strRequestResult.StartsWith("Request received and stored"))
                                {
                                    _frmForm.Invoke(((frmEnterRequests)_frmForm)._dlgDelegateResponse, new object[] { "SHOW MESSAGE", "Request/Suggestion received and stored." });
                                }
                                else if (strRequestResult.StartsWith("Request received but not stored because of error"))
                                {
                                    // bOkay stays false here, so the loop still goes on to the
                                    // next server; a later server can store the request after this
                                    // message has been shown.
                                    bOkay = false;
                                    bReported = true;
                                    _frmForm.Invoke(((frmEnterRequests)_frmForm)._dlgDelegateResponse, new object[] { "SHOW MESSAGE", "Request/Suggestion could not be stored. Please try again!" });
                                }
                                else if (strRequestResult.StartsWith("Request cannot be empty"))
                                {
                                    bOkay = false;
                                    bReported = true;
                                    _frmForm.Invoke(((frmEnterRequests)_frmForm)._dlgDelegateResponse, new object[] { "SHOW MESSAGE", "Could not store request/suggestion. Please try again!" });
                                }
                                else
                                {
                                    // possibly not responding correctly - try another one     
                                    bOkay = false;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // possibly not responding correctly - try another one 
                    }
                } // end while (!bOkay && iServerIndex < servers.Count)

                // With an empty list the loop never runs, and this message replaces the backup one
                // because bReported is set.
                if (servers.Count == 0)
                {
                    bReported = true;
                    _frmForm.Invoke(((frmEnterRequests)_frmForm)._dlgDelegateResponse, new object[] { "SHOW MESSAGE", "No valid servers found to receive the request!" });
                }
            }
            catch (Exception exc)
            {
              // Reached for failures outside the per-server try, such as a null server list or a
              // failing Invoke.
              _frmForm.Invoke(((frmEnterRequests)_frmForm)._dlgDelegateResponse, new object[] { "SHOW MESSAGE", "Request operation encountered a problem! The problem is that: " + exc.Message });
            }
            finally
            {
                _bIsRunning = false;
                try
                {
                    // Sent on every exit path so the form learns the run has finished.
                    _frmForm.Invoke(((frmEnterRequests)_frmForm)._dlgDelegateResponse, new object[] 
                        { "STOPPED", string.Empty });
                }
                catch (Exception exc)
                {
                    // A form that is closed or disposed has no handle, so it cannot be told.
                    if (_frmForm.IsHandleCreated)
                        _frmForm.Invoke(((frmEnterRequests)_frmForm)._dlgDelegateResponse, new object[] { "SHOW MESSAGE", "Request operation encountered a problem! The problem is that: " + exc.Message });
                }
            }

            // as a backup, 
            if (!bOkay && !bReported && !_bStopThread && _frmForm.IsHandleCreated)
            {
                // Runs only when no server stored the request, none of the messages above was
                // shown and the user did not stop the run.
                _frmForm.Invoke(((frmEnterRequests)_frmForm)._dlgDelegateResponse, new object[] 
                    { "SHOW MESSAGE", "No valid servers found to receive the request!" });
            }
        }

        /// <summary>
        /// Reports go to whatever form this holds when Run reaches them, and it must be a
        /// frmEnterRequests.
        /// </summary>
        public Form FrmForm
        {
            set
            {
                _frmForm = value;
            }
            get
            {
                return _frmForm;
            }
        }
    }
}
