/*
 * Tests HttpRemoteServer, which serves a page built from group boxes of remote items and acts on
 * posted item, action and value form fields. xUnit creates a new instance of the class for each
 * test, so each test gets its own server and client, and Dispose stops the server. The tests cover
 * Basic authentication, fixed and automatic ports, page rendering with token substitution, the
 * effects of posted actions, and actions running through the SynchronizationContext that was
 * current when Start ran.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using GALRARIX.Handlers;
using GALRARIX.HttpRemote;
using Xunit;

namespace Tests.HttpRemote
{
    public class HttpRemoteServerTests : IDisposable
    {
        private HttpRemoteServer m_oServer = new HttpRemoteServer();
        private HttpClient m_oClient = new HttpClient();

        public void Dispose()
        {
            m_oServer.Stop();
            m_oClient.Dispose();
        }

        // Starts with a known context: none runs the actions on the listening thread.
        private void Start(SynchronizationContext Context = null)
        {
            // Saves and restores the caller's context, so only Start runs under Context and the
            // test thread is left unchanged.
            SynchronizationContext oOld = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(Context);
            try
            {
                m_oServer.Start();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(oOld);
            }
        }

        private Task<HttpResponseMessage> Send(HttpMethod Method, string User = null, string Password = null,
            Dictionary<string, string> Form = null)
        {
            // Reads the port after Start, so the server must be running and LocalEndPoint set.
            HttpRequestMessage oRequest = new HttpRequestMessage(Method, "http://127.0.0.1:" + m_oServer.LocalEndPoint.Port + "/");
            if (User != null)
            {
                // Basic credentials are the base64 of the UTF-8 text "user:password".
                oRequest.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                    Convert.ToBase64String(Encoding.UTF8.GetBytes(User + ":" + Password)));
            }
            if (Form != null)
            {
                oRequest.Content = new FormUrlEncodedContent(Form);
            }
            return m_oClient.SendAsync(oRequest);
        }

        /// <summary>
        /// In the page test, the score (added to two boxes) is item 0, the period time is item 1
        /// and the button is item 2. The value field is sent only when given.
        /// </summary>
        private async Task<string> Post(string Item, string Action, string Value = null)
        {
            Dictionary<string, string> oForm = new Dictionary<string, string> { { "item", Item }, { "action", Action } };
            if (Value != null)
            {
                oForm["value"] = Value;
            }
            HttpResponseMessage oResponse = await Send(HttpMethod.Post, Form: oForm);
            // Each post must succeed, and the returned page already reflects the action.
            Assert.Equal(HttpStatusCode.OK, oResponse.StatusCode);
            return await oResponse.Content.ReadAsStringAsync();
        }

        [Fact]
        public async Task BasicAuthentication_RefusesMissingAndWrongCredentials()
        {
            // A realm with no username or password set still lets a plain GET through.
            m_oServer.BasicAuthRealm = "Scoreboard";
            Start();
            Assert.True(m_oServer.Running);
            Assert.Equal(HttpStatusCode.OK, (await Send(HttpMethod.Get)).StatusCode);

            // Credentials set while the server is running apply to the next request.
            m_oServer.BasicAuthUsername = "remote";
            m_oServer.BasicAuthPassword = "secret";
            HttpResponseMessage oNone = await Send(HttpMethod.Get);
            Assert.Equal(HttpStatusCode.Unauthorized, oNone.StatusCode);
            // The 401 response carries a challenge naming the realm.
            Assert.Contains("Basic realm=\"Scoreboard\"", oNone.Headers.WwwAuthenticate.ToString());
            Assert.Equal(HttpStatusCode.Unauthorized, (await Send(HttpMethod.Get, "remote", "wrong")).StatusCode);
            Assert.Equal(HttpStatusCode.Unauthorized, (await Send(HttpMethod.Get, "other", "secret")).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await Send(HttpMethod.Get, "remote", "secret")).StatusCode);
        }

        [Fact]
        public async Task Ports_AutoPicksAFreePort_PortInUseLeavesItStopped()
        {
            // With PortAuto set, the server picks a free port itself and binds to loopback.
            m_oServer.PortAuto = true;
            Start();
            Assert.True(m_oServer.Running);
            Assert.Equal(IPAddress.Loopback, m_oServer.LocalEndPoint.Address);
            Assert.Equal(HttpStatusCode.OK, (await Send(HttpMethod.Get)).StatusCode);
            m_oServer.Stop();
            Assert.False(m_oServer.Running);
            // After Stop, LocalEndPoint is cleared.
            Assert.Null(m_oServer.LocalEndPoint);

            // Port 0 lets the OS choose a free port. The server is then pointed at that same, now
            // occupied, port.
            TcpListener oBusy = new TcpListener(IPAddress.Loopback, 0);
            oBusy.Start();
            try
            {
                m_oServer.PortAuto = false;
                m_oServer.Port = ((IPEndPoint)oBusy.LocalEndpoint).Port;
                Start();
                // Starting on an occupied port throws nothing out of Start. The server simply
                // stays stopped.
                Assert.False(m_oServer.Running);
                Assert.Null(m_oServer.LocalEndPoint);
            }
            finally
            {
                oBusy.Stop();
            }
        }

        [Fact]
        public async Task Page_ActsOnPostedItemsAndShowsCurrentValues()
        {
            NumberHandler hScore = new NumberHandler();
            hScore.Value = "5";
            TimeHandler hTime = new TimeHandler();
            hTime.Time = TimeSpan.FromMinutes(10);
            // "{TeamNameHome}" in a caption is replaced through TokenHandler when the page is
            // rendered, even though the tokens are set after the boxes are added.
            RemoteNumber oScore = new RemoteNumber("{TeamNameHome} Score", hScore);
            RemoteButton oButton = new RemoteButton("New Game");
            int iClicks = 0;
            oButton.Click += () => iClicks++;

            RemoteGroupBox oChange = new RemoteGroupBox("Change", RemoteGroupBox.GroupTypeEnum.Change);
            oChange.Add(oScore);
            oChange.Add(new RemoteTime("Period", hTime));
            RemoteGroupBox oSet = new RemoteGroupBox("Set", RemoteGroupBox.GroupTypeEnum.Set);
            oSet.Add(oScore);
            RemoteGroupBox oButtons = new RemoteGroupBox("{TeamNameHome} Actions", RemoteGroupBox.GroupTypeEnum.Buttons);
            oButtons.Add(oButton);
            m_oServer.AddGroupBox(oChange);
            m_oServer.AddGroupBox(oSet);
            m_oServer.AddGroupBox(oButtons);
            m_oServer.PageTitle = "{Title}";
            m_oServer.TokenHandler.SetToken("Title", "Final");
            m_oServer.TokenHandler.SetToken("TeamNameHome", "Eagles");
            Start();

            string strPage = await (await Send(HttpMethod.Get)).Content.ReadAsStringAsync();
            Assert.Contains("<title>Final</title>", strPage);
            Assert.Contains("Eagles Score", strPage);
            Assert.Contains("Eagles Actions", strPage);
            Assert.Contains("<span class=\"value\">5</span>", strPage);
            // Ten minutes is shown as 10:00.
            Assert.Contains("<span class=\"value\">10:00</span>", strPage);

            // "+1" on item 0 takes 5 to 6. The new value appears both in the value span and in the
            // Set box's input field.
            strPage = await Post("0", "+1");
            Assert.Equal("6", hScore.Value);
            Assert.Contains("<span class=\"value\">6</span>", strPage);
            Assert.Contains("name=\"value\" size=\"6\" value=\"6\"", strPage);

            await Post("0", "set", "12");
            Assert.Equal("12", hScore.Value);
            // A value that is not a number is ignored, and the score stays at 12.
            await Post("0", "set", "abc");
            Assert.Equal("12", hScore.Value);

            // "-60" on the time item subtracts 60 seconds: 10:00 becomes 9:00.
            strPage = await Post("1", "-60");
            Assert.Equal(TimeSpan.FromMinutes(9), hTime.Time);
            Assert.Contains("<span class=\"value\">9:00</span>", strPage);

            await Post("2", "click");
            Assert.Equal(1, iClicks);
        }
    
        [Fact]
        public async Task Actions_RunThroughTheContextThatStartedTheServer()
        {
            RecordingContext oContext = new RecordingContext();
            RemoteButton oButton = new RemoteButton("Go");
            bool bClickInSend = false;
            oButton.Click += () => bClickInSend = oContext.InSend;
            RemoteGroupBox oBox = new RemoteGroupBox("Actions", RemoteGroupBox.GroupTypeEnum.Buttons);
            oBox.Add(oButton);
            m_oServer.AddGroupBox(oBox);
            Start(oContext);

            await Post("0", "click");
            // InSend is true only inside RecordingContext.Send, so this shows the click ran
            // synchronously through that context.
            Assert.True(bClickInSend);
        }

        // Stands in for the UI thread's context: runs the callback inline and records that it did.
        private class RecordingContext : SynchronizationContext
        {
            /// <summary>
            /// Set only while Send runs the callback. Post is not overridden, so a callback posted
            /// through the base class would see false.
            /// </summary>
            public bool InSend;

            public override void Send(SendOrPostCallback d, object state)
            {
                InSend = true;
                try
                {
                    d(state);
                }
                finally
                {
                    InSend = false;
                }
            }
        }
}
}
