/*
 * Unit tests for Common, run against a local HTTP listener and temporary XML. The status test
 * points Const.PRINT_ID at a fixed id and checks the JSON that start and then close post. The
 * other tests check version lookup from a file or a stream, and the administrator check.
 */
using auto_out_print.common;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace auto_out_print.tests
{
    public class CommonTests
    {
        [Fact]
        public void startAndCloseReportStatus()
        {
            Const.PRINT_ID = "1001";
            using (HttpListener listener = new HttpListener())
            {
                // The test expects Common to post to this host and port.
                listener.Prefixes.Add("http://127.0.0.1:18090/");
                listener.Start();
                // Status 0 is expected from start and status 1 from close, each answered in turn
                // by serve.
                Assert.Equal("{\"printId\":\"1001\",\"status\":0}", serve(listener, Common.start));
                Assert.Equal("{\"printId\":\"1001\",\"status\":1}", serve(listener, Common.close));
            }
        }

        /// <summary>
        /// Runs call while answering its one request; returns the posted JSON, compacted.
        /// </summary>
        private static string serve(HttpListener listener, Action call)
        {
            // The call runs on a worker thread because GetContext blocks until its request
            // arrives; the response is closed before Wait so the call can finish.
            Task task = Task.Run(call);
            HttpListenerContext context = listener.GetContext();
            Assert.Equal("POST", context.Request.HttpMethod);
            Assert.Equal("/auto_out_print/api/updatePrinterStatus", context.Request.Url.AbsolutePath);
            Assert.StartsWith("application/json", context.Request.ContentType);
            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            byte[] answer = Encoding.UTF8.GetBytes("{}");
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
            task.Wait();
            // Compacting removes whitespace differences, but key order still matters to the
            // comparison.
            return JObject.Parse(body).ToString(Newtonsoft.Json.Formatting.None);
        }

        [Fact]
        public void getVersonReadsTheAutoPrinterEntry()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<Update><Soft Name=\"other\"><Verson>9.9</Verson></Soft>"
                + "<Soft Name=\"AUTO_Printer\"><Verson>1.2.3</Verson><Verson>4.5.6</Verson></Soft></Update>");
            Assert.Equal("1.2.3", Common.getVerson(null, path));
            File.Delete(path);

            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(
                "<Update><Soft Name=\"auto_printer\"><Name>x</Name></Soft><Soft Name=\"other\"><Verson>2</Verson></Soft></Update>"));
            // Null is expected even though another entry has a Verson.
            Assert.Null(Common.getVerson(stream, ""));
        }

        [Fact]
        public void isAdministratorOnlyForRoot()
        {
            // True is expected exactly when the user name is root.
            Assert.Equal(Environment.UserName == "root", Common.IsAdministrator());
        }
    }
}
