// Stand-in for the ADC platform's SI interface, which cannot be reached here: a small SOAP 1.1
// server on 127.0.0.1 (HttpListener) answering the operation AdcSiInterface that the unchanged
// proxy SaleTestProduct.InterfaceBLL.Proxy.ADCInterfaceForSI calls. It reads the body (SvcCont)
// of each request: SI101 (SSO) answers the TOKEN "account@eccode" with that account and EC code
// and refuses any other token; SI903 accepts a MemberShipResult holding members; SI1201 answers
// an AuthRequest with a new ApplyNo; any other BizCode is answered "1". It writes a line per
// request to the console. Run by hand: mono AdcPlatform.exe [URL prefix, default
// http://127.0.0.1:18080/]; tests call AdcPlatform.Start(prefix) and AdcPlatform.Stop() and read
// the last request received from AdcPlatform.LastRequest.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using InterfaceXSD.SI.AuthApply;
using InterfaceXSD.SI.SSO;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model.InterfaceXSD.SI.MemberPreOpenResult;

namespace SaleTestProduct.Stubs
{
    public class AdcPlatform
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNs = "http://adc.siinterface/";

        private static readonly XmlSerializer requestSerializer =
            new XmlSerializer(typeof(AdcSiRequest), new XmlRootAttribute("request") { Namespace = ServiceNs });
        private static readonly XmlSerializer responseSerializer =
            new XmlSerializer(typeof(AdcSiResponse), new XmlRootAttribute("AdcSiInterfaceResult") { Namespace = ServiceNs });

        private static HttpListener listener;
        private static int applyCount;

        /// <summary>
        /// 最近收到的请求
        /// </summary>
        public static AdcSiRequest LastRequest { get; private set; }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18080/";
            Start(prefix);
            Console.WriteLine("ADC platform stand-in listening on {0} (Ctrl+C stops it)", prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// 在prefix上开始监听（已在监听时不做任何事）
        /// </summary>
        public static void Start(string prefix)
        {
            if (listener != null)
            {
                return;
            }
            listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start(listener);
        }

        public static void Stop()
        {
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        private static void Serve(object state)
        {
            HttpListener server = (HttpListener)state;
            while (server.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = server.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} bad request: {1}", DateTime.Now, ex.Message);
                    context.Response.StatusCode = 400;
                    context.Response.Close();
                }
            }
        }

        private static void Handle(HttpListenerContext context)
        {
            XmlDocument envelope = new XmlDocument();
            envelope.Load(context.Request.InputStream);
            XmlNode requestNode = envelope.GetElementsByTagName("request", ServiceNs)[0];
            AdcSiRequest request = (AdcSiRequest)requestSerializer.Deserialize(new XmlNodeReader(requestNode));
            LastRequest = request;

            AdcSiResponse response = Answer(request);
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} {1} TransID={2} SIAppID={3} -> {4} {5}", DateTime.Now,
                request.BizCode, request.TransID, request.SIAppID, response.ResultCode, response.ResultMsg);

            MemoryStream body = new MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("soap", "Envelope", SoapNs);
                writer.WriteStartElement("soap", "Body", SoapNs);
                writer.WriteStartElement("AdcSiInterfaceResponse", ServiceNs);
                responseSerializer.Serialize(writer, response);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// 按BizCode处理报文体，应答头取自请求头
        /// </summary>
        private static AdcSiResponse Answer(AdcSiRequest request)
        {
            AdcSiResponse response = new AdcSiResponse
            {
                BizCode = request.BizCode,
                TransID = request.TransID,
                ActionCode = 2,
                TimeStamp = DateTime.Now.ToString("yyyyMMddHHmmss"),
                SIAppID = request.SIAppID,
                TestFlag = request.TestFlag,
                Version = request.Version,
                ResultCode = "1",
                SvcCont = ""
            };
            try
            {
                switch (request.BizCode)
                {
                    case "SI101":
                        AuthenRequest authen = Read<AuthenRequest>(request.SvcCont);
                        string[] token = (authen.BODY.TOKEN ?? "").Split('@');
                        if (token.Length != 2 || token[0] == "" || token[1] == "")
                        {
                            response.ResultMsg = "TOKEN无效";
                            break;
                        }
                        response.SvcCont = Write(new AuthenResponse { BODY = new AuthenResponseBODY { UFID = token[0], CORPACCOUNT = token[1] } });
                        response.ResultCode = "0";
                        break;
                    case "SI903":
                        MemberShipResult result = Read<MemberShipResult>(request.SvcCont);
                        if (result.BODY.Member == null || result.BODY.Member.Length == 0)
                        {
                            response.ResultMsg = "成员信息为空";
                            break;
                        }
                        response.ResultCode = "0";
                        break;
                    case "SI1201":
                        AuthRequest apply = Read<AuthRequest>(request.SvcCont);
                        if (string.IsNullOrEmpty(apply.BODY.Mobile) || string.IsNullOrEmpty(apply.BODY.ServiceCode))
                        {
                            response.ResultMsg = "手机号或业务编码为空";
                            break;
                        }
                        string applyNo = "AP" + DateTime.Now.ToString("yyyyMMddHHmmss") + Interlocked.Increment(ref applyCount).ToString("D4");
                        response.SvcCont = Write(new AuthRequestResponse { BODY = new AuthRequestResponseBODY { ApplyNo = applyNo } });
                        response.ResultCode = "0";
                        break;
                    default:
                        response.ResultMsg = "不支持的业务代码";
                        break;
                }
            }
            catch (Exception ex)
            {
                response.ResultMsg = "报文体无法解析: " + ex.Message;
            }
            if (response.ResultCode == "0")
            {
                response.ResultMsg = "成功";
            }
            return response;
        }

        private static T Read<T>(string xml)
        {
            using (StringReader reader = new StringReader(xml ?? ""))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        private static string Write(object body)
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(body.GetType()).Serialize(writer, body);
                return writer.ToString();
            }
        }
    }
}
