// Stand-in for the voice-message web service, which places phone calls and can't be had here.
// It answers the service's SOAP 1.1 document/literal operations on the program's ServiceUrl with
// StubService's in-memory records, and a SOAP fault with the error's message when one is refused.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Call.Stubs
{
    public static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Ns = "http://tempuri.org/";

        static void Main()
        {
            Start();
            Console.WriteLine("Stand-in service listening on " + ConfigurationManager.AppSettings["ServiceUrl"]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts listening on the ServiceUrl setting and answers on a background thread.</summary>
        public static HttpListener Start()
        {
            var service = new StubService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"));
            var listener = new HttpListener();
            listener.Prefixes.Add(new Uri(ConfigurationManager.AppSettings["ServiceUrl"]).GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    using (context.Response) Answer(service, context);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Answer(StubService service, HttpListenerContext context)
        {
            object result = null;
            string fault = null;
            XElement call = null;
            MethodInfo method = null;
            try
            {
                call = XDocument.Load(context.Request.InputStream).Root.Element(XName.Get("Body", Soap)).Elements().First();
                method = typeof(StubService).GetMethod(call.Name.LocalName);
                if (method == null) throw new InvalidOperationException("Unknown operation " + call.Name.LocalName);
                var args = method.GetParameters().Select(p =>
                {
                    var element = call.Element(XName.Get(p.Name, Ns));
                    if (element == null) return p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
                    return new XmlSerializer(p.ParameterType, new XmlRootAttribute(p.Name) { Namespace = Ns }).Deserialize(new StringReader(element.ToString()));
                }).ToArray();
                result = method.Invoke(service, args);
            }
            catch (TargetInvocationException e) { fault = e.InnerException.Message; }
            catch (Exception e) { fault = e.Message; }
            context.Response.StatusCode = fault == null ? 200 : 500;
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (var writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", Soap);
                writer.WriteStartElement("soap", "Body", Soap);
                if (fault != null)
                {
                    writer.WriteStartElement("soap", "Fault", Soap);
                    writer.WriteElementString("faultcode", "soap:Server");
                    writer.WriteElementString("faultstring", fault);
                }
                else
                {
                    writer.WriteStartElement(method.Name + "Response", Ns);
                    new XmlSerializer(method.ReturnType, new XmlRootAttribute(method.Name + "Result") { Namespace = Ns }).Serialize(writer, result);
                }
                writer.WriteEndDocument();
            }
        }
    }
}
