using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Xunit;

namespace System_Info_Viewer.Tests
{
    public class GetNetAppsInfoTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        /// <summary>
        /// The stub file is read from the test output directory.
        /// </summary>
        private readonly string stubXml = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "software.xml"));
        /// <summary>What the server answers for the XML's path; null answers 404.</summary>
        private volatile string body;

        public GetNetAppsInfoTests()
        {
            body = stubXml;
            listener.Prefixes.Add("http://127.0.0.1:18231/");
            listener.Start();
            // A background thread does not keep the test process alive after the tests finish.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            // Closing the listener makes the blocked `GetContext` throw, and the catch in `Serve`
            // then ends the loop.
            listener.Close();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    // Only the XML's path is answered with the body; any other path, or a null
                    // body, gets 404.
                    string text = context.Request.Url.AbsolutePath == "/software/data/software.xml" ? body : null;
                    context.Response.StatusCode = text == null ? 404 : 200;
                    // A 404 is sent with an empty body.
                    byte[] bytes = Encoding.UTF8.GetBytes(text ?? "");
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }
            catch (Exception) { }
        }

        [Fact]
        public void ReadsEntryAndStatusFromServer()
        {
            var info = new GetNetAppsInfo("System Info Viewer");
            // Spaces in the given name become underscores in `SoftwareName`.
            Assert.Equal("System_Info_Viewer", info.SoftwareName);
            Assert.Equal(200, info.GetStatusCode());
            info.GetSoftwareInfo();
            Assert.Equal("System Info Viewer", info.Name);
            Assert.Equal("1.1.0", info.Version);
            Assert.Equal(new DateTime(2026, 8, 1), info.ReleaseDate);
            Assert.Equal(new DateTime(2026, 12, 1), info.UpdateDate);
            Assert.StartsWith("https://", info.OfficialURL);
            Assert.StartsWith("https://", info.VectorURL);
        }

        [Fact]
        public void BadDateFallsBackAndMissingFileGives404()
        {
            // "2026131" is not a valid date, so only the release date is expected to fall back to
            // 1 January 1900.
            body = stubXml.Replace("<release_date>20260801", "<release_date>2026131");
            var info = new GetNetAppsInfo(Global.AppName);
            info.GetSoftwareInfo();
            Assert.Equal(new DateTime(1900, 1, 1), info.ReleaseDate);
            Assert.Equal(new DateTime(2026, 12, 1), info.UpdateDate);

            // With the body removed, the same object now gets a 404 from the status check.
            body = null;
            Assert.Equal(404, info.GetStatusCode());
        }
    }
}
