// Stand-in for the licence and activation server, on 127.0.0.1 only. It always refuses:
// every device is unactivated and an activation check never succeeds. Each answer is computed
// from the request, and each request is logged on the console.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace LicenceServer
{
    public static class Program
    {
        private static readonly List<NameValueCollection> lostPoints = new List<NameValueCollection>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8087;
            HttpListener listener = Start(port);
            Console.WriteLine("licence stand-in listening on http://127.0.0.1:" + port + "/");
            Serve(listener);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public static HttpListener Start(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            return listener;
        }

        /// <summary>Answers each request as it comes, until the listener stops.</summary>
        public static void Serve(HttpListener listener)
        {
            listener.BeginGetContext(delegate (IAsyncResult result)
            {
                HttpListenerContext context;
                try { context = listener.EndGetContext(result); }
                catch (Exception) { return; }
                Serve(listener);
                Handle(context);
            }, null);
        }

        private static void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath.TrimStart('/');
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + request.HttpMethod + " " + request.Url.PathAndQuery + (body == "" ? "" : " " + body));
            string answer;
            int status = 200;
            if (request.HttpMethod == "GET" && path == "user/check_user_by_deviceId")
            {
                answer = "本机可授权1份,使用时长0小时,系统有效期至设备" + request.QueryString["deviceId"];
            }
            else if (request.HttpMethod == "GET" && path == "sh/TJBActivateCodeQR.aspx" && request.QueryString["action"] == "chk_code")
            {
                answer = "0,0," + request.QueryString["code"];
            }
            else if (request.HttpMethod == "DELETE" && path == "score/delete_oper_score_min_info")
            {
                NameValueCollection record = new NameValueCollection();
                foreach (string pair in body.Split('&'))
                {
                    string[] parts = pair.Split('=');
                    record[Uri.UnescapeDataString(parts[0])] = parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : "";
                }
                lock (lostPoints)
                {
                    lostPoints.Add(record);
                    answer = lostPoints.Count(r => r["p_examNO"] == record["p_examNO"]).ToString();
                }
            }
            else
            {
                status = 404;
                answer = "not found";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
