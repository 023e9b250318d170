// Stand-in for the queue SOAP web service (namespace http://tempuri.org/) that the call-queue
// library calls: an HTTP listener on this machine that reads each SOAP 1.1 document/literal
// request, calls the operation of the same name on Service and writes its answer. Requests and
// answers are (de)serialized by XmlSerializer from the operation's parameters, the way the
// System.Web.Services client writes and reads them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

namespace QueueService
{
    public class SoapHost : IDisposable
    {
        private const string Ns = "http://tempuri.org/";
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly Service service;
        private readonly Dictionary<string, Operation> operations = new Dictionary<string, Operation>();

        private class Operation
        {
            public MethodInfo Method;
            public XmlSerializer Request;
            public XmlSerializer Response;
        }

        public SoapHost(int port, Service service)
        {
            this.service = service;
            XmlReflectionImporter importer = new XmlReflectionImporter();
            foreach (MethodInfo m in typeof(Service).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                List<XmlReflectionMember> inMembers = new List<XmlReflectionMember>();
                List<XmlReflectionMember> outMembers = new List<XmlReflectionMember>();
                outMembers.Add(Member(m.Name + "Result", m.ReturnType));
                foreach (ParameterInfo p in m.GetParameters())
                {
                    Type t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                    inMembers.Add(Member(p.Name, t));
                    if (p.ParameterType.IsByRef)
                        outMembers.Add(Member(p.Name, t));
                }
                Operation op = new Operation { Method = m };
                op.Request = XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(m.Name, Ns, inMembers.ToArray(), true) })[0];
                op.Response = XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(m.Name + "Response", Ns, outMembers.ToArray(), true) })[0];
                operations[m.Name] = op;
            }
            listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        private static XmlReflectionMember Member(string name, Type type)
        {
            return new XmlReflectionMember { MemberName = name, MemberType = type };
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(Listen) { IsBackground = true };
            t.Start();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            MemoryStream body = new MemoryStream();
            try
            {
                // Every request, a GET included, is read as a SOAP envelope, so the stub serves no
                // WSDL or help page as an ASP.NET .asmx service does; such a request fails to
                // parse and gets a 500 fault.
                XmlReader reader = XmlReader.Create(context.Request.InputStream);
                reader.MoveToContent();
                reader.ReadStartElement("Envelope", SoapNs);
                reader.MoveToContent();
                if (reader.LocalName == "Header")
                {
                    reader.Skip();
                    reader.MoveToContent();
                }
                reader.ReadStartElement("Body", SoapNs);
                reader.MoveToContent();
                Operation op;
                // The operation is chosen by the local name of the Body's first element, and the
                // SOAPAction header is ignored, whereas an ASP.NET web service routes requests by
                // SOAPAction by default.
                if (!operations.TryGetValue(reader.LocalName, out op))
                    throw new InvalidOperationException("Unknown operation " + reader.LocalName);

                object[] args = (object[])op.Request.Deserialize(reader);
                object result;
                lock (service)
                    result = op.Method.Invoke(service, args);

                List<object> answer = new List<object> { result };
                ParameterInfo[] ps = op.Method.GetParameters();
                for (int i = 0; i < ps.Length; i++)
                    if (ps[i].ParameterType.IsByRef)
                        answer.Add(args[i]);
                XmlWriter writer = StartEnvelope(body);
                op.Response.Serialize(writer, answer.ToArray());
                EndEnvelope(writer);
                context.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException)
                    e = e.InnerException;
                body.SetLength(0);
                XmlWriter writer = StartEnvelope(body);
                writer.WriteStartElement("soap", "Fault", SoapNs);
                writer.WriteElementString("faultcode", "soap:Server");
                writer.WriteElementString("faultstring", e.Message);
                writer.WriteEndElement();
                EndEnvelope(writer);
                context.Response.StatusCode = 500;
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
            context.Response.Close();
        }

        private static XmlWriter StartEnvelope(Stream stream)
        {
            XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            writer.WriteStartDocument();
            writer.WriteStartElement("soap", "Envelope", SoapNs);
            writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
            writer.WriteStartElement("soap", "Body", SoapNs);
            return writer;
        }

        private static void EndEnvelope(XmlWriter writer)
        {
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
