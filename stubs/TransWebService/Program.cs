// A small working replacement of the factory's TransWebService (the ASMX SOAP service CyreVik talks to),
// for running and testing the program on this machine. It listens on http://*:18765/ (the program's proxy
// setting sends every HTTP request here), keeps the tables of data/*.json in memory and answers from them.
//
// Conventions (new handlers need no edit of this file):
// - Each area puts its handlers in its own file, Handlers.<Area>.cs, inside `public static partial class Handlers`.
// - A handler is `public static string Op(Req r)`, named exactly like the SOAP operation: it is found by
//   reflection. r.Arg("sKeyWord") is an argument by local name (null when the element is missing), r.Int("isValid")
//   an int. The string returned is the <OpResult> text; an exception thrown becomes a SOAP fault.
// - Tables (Store.cs): Store.Table("clients") is the live row list of data/clients.json (a missing table is empty),
//   Store.Add(name, row), Store.NextId(name, column), Store.Str(row, column), Store.Pick(rows, columns...),
//   Store.Json(rows) gives the JSON table string the program reads with JsonConvert.DeserializeObject<DataTable>.
// - An op without a handler answers a SOAP fault naming it. Requests are answered one at a time.
// - GET /debug/table/<name> answers a table as JSON, so tests can check what was stored.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml.Linq;

namespace TransWebService
{
    static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly Dictionary<string, MethodInfo> Ops = typeof(Handlers)
            .GetMethods(BindingFlags.Public | BindingFlags.Static)
            .Where(m => m.ReturnType == typeof(string) && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(Req))
            .ToDictionary(m => m.Name);

        static void Main()
        {
            Store.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://*:18765/");
            listener.Start();
            Console.WriteLine("TransWebService stand-in on port 18765, " + Ops.Count + " ops, data in " + Store.Folder);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Answer(ctx);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ctx.Request.Url + ": " + ex.Message);
                }
                finally
                {
                    ctx.Response.Close();
                }
            }
        }

        static void Answer(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            if (ctx.Request.HttpMethod == "POST")
            {
                AnswerSoap(ctx);
            }
            else if (path.Equals("/shaxi.ashx", StringComparison.OrdinalIgnoreCase))
            {
                string company = Store.Table("softconfig").Select(row => Store.Str(row, "CompanyName")).FirstOrDefault() ?? "";
                Send(ctx, 200, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(company));
            }
            else if (path.StartsWith("/debug/table/"))
            {
                Send(ctx, 200, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(Store.Json(Store.Table(path.Substring(13)))));
            }
            else
            {
                string file = FileFor(path);
                if (file == null)
                    Send(ctx, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
                else
                    Send(ctx, 200, "application/octet-stream", File.ReadAllBytes(file));
            }
        }

        // /customFile/<name> and /update/soft/<name> are files of the same folders under data/.
        static string FileFor(string path)
        {
            foreach (string folder in new[] { "/customFile/", "/update/soft/" })
            {
                if (!path.StartsWith(folder, StringComparison.OrdinalIgnoreCase))
                    continue;
                string name = Uri.UnescapeDataString(path.Substring(folder.Length));
                if (name.Length == 0 || name.Contains("..") || name.IndexOfAny(new[] { '/', '\\' }) >= 0)
                    return null;
                string file = Path.Combine(Store.Folder, folder.Trim('/'), name);
                return File.Exists(file) ? file : null;
            }
            return null;
        }

        static void AnswerSoap(HttpListenerContext ctx)
        {
            XElement call = XDocument.Load(ctx.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            string op = call.Name.LocalName;
            XElement answer;
            int status = 200;
            if (!Ops.TryGetValue(op, out MethodInfo handler))
            {
                status = 500;
                answer = Fault("The stand-in has no handler for " + op);
            }
            else
            {
                try
                {
                    string result = (string)handler.Invoke(null, new object[] { new Req(call) });
                    answer = new XElement(Tempuri + (op + "Response"), result == null ? null : new XElement(Tempuri + (op + "Result"), result));
                }
                catch (TargetInvocationException ex)
                {
                    status = 500;
                    answer = Fault(op + ": " + ex.InnerException.Message);
                }
            }
            if (status != 200)
                Console.WriteLine("fault: " + answer.Element("faultstring").Value);
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer));
            Send(ctx, status, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting)));
        }

        static XElement Fault(string message)
        {
            return new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", message));
        }

        static void Send(HttpListenerContext ctx, int status, string contentType, byte[] body)
        {
            ctx.Response.StatusCode = status;
            // One connection a call: through its proxy setting the client reads Proxy-Connection, not Connection,
            // and would send its next call on a connection the listener has closed.
            ctx.Response.KeepAlive = false;
            ctx.Response.AddHeader("Proxy-Connection", "close");
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
        }
    }

    /// <summary>One SOAP call: its arguments by local name.</summary>
    public class Req
    {
        readonly XElement call;

        public Req(XElement call)
        {
            this.call = call;
        }

        /// <summary>The argument's text; null when the element is missing (a null string).</summary>
        public string Arg(string name)
        {
            return call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
        }

        public int Int(string name)
        {
            return int.TryParse(Arg(name), out int i) ? i : 0;
        }
    }
}
