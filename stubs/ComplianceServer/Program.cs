// Stand-in of ZATCA's compliance-check API (POST {base url}/compliance/invoices), which can't be
// reached here: it checks each document for real with the ZatcaIntegrationSDK replacement.
// Run: mono ComplianceServer.exe <url prefix, e.g. http://localhost:8080/> <secret>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZatcaIntegrationSDK;
using ZatcaIntegrationSDK.BLL;

namespace ComplianceServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: ComplianceServer.exe <url prefix, e.g. http://localhost:8080/> <secret>");
                return 1;
            }
            Start(args[0], args[1]);
            Console.WriteLine("compliance stand-in listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        public static HttpListener Start(string prefix, string secret)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    var context = listener.GetContext();
                    using (var response = context.Response)
                    {
                        string body;
                        response.StatusCode = (int)Answer(context.Request, secret, out body);
                        var bytes = Encoding.UTF8.GetBytes(body);
                        response.ContentType = "application/json";
                        response.OutputStream.Write(bytes, 0, bytes.Length);
                    }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static HttpStatusCode Answer(HttpListenerRequest request, string secret, out string body)
        {
            body = "";
            if (request.HttpMethod != "POST" || !request.Url.AbsolutePath.EndsWith("/compliance/invoices"))
            {
                return HttpStatusCode.NotFound;
            }
            var certificate = Certificate(request.Headers["Authorization"], secret);
            if (certificate == null)
            {
                return HttpStatusCode.Unauthorized;
            }
            var errors = new List<string[]>();
            var standard = false;
            try
            {
                var json = JObject.Parse(new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd());
                var invoice = Convert.FromBase64String((string)json["invoice"]);
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.Load(new MemoryStream(invoice));
                standard = Utility.GetNodeAttributeValue(doc, SettingsParams.Invoice_Type_XPATH, "name").StartsWith("01");
                if ((string)json["uuid"] != Utility.GetNodeInnerText(doc, SettingsParams.UUID_XPATH))
                {
                    errors.Add(new[] { "invalid-uuid", "The uuid is not the invoice's UUID." });
                }
                if ((string)json["invoiceHash"] != Utility.GetNodeInnerText(doc, SettingsParams.Hash_XPATH))
                {
                    errors.Add(new[] { "invalid-invoice-hash", "The invoiceHash is not the invoice's hash." });
                }
                var path = Path.GetTempFileName();
                File.WriteAllBytes(path, invoice);
                var result = new EInvoiceValidator("EN").ValidateEInvoice(path, certificate, Utility.GetNodeInnerText(doc, SettingsParams.PIH_XPATH));
                File.Delete(path);
                errors.AddRange((result.lstSteps ?? new List<Result> { result })
                    .Where(step => !step.IsValid)
                    .Select(step => new[] { "invalid-signed-invoice", step.ErrorMessage }));
            }
            catch (Exception ex)
            {
                errors.Add(new[] { "invalid-request", ex.Message });
            }
            var passed = errors.Count == 0;
            body = JsonConvert.SerializeObject(new
            {
                validationResults = new
                {
                    status = passed ? "PASS" : "ERROR",
                    infoMessages = new object[0],
                    warningMessages = new object[0],
                    errorMessages = errors.Select(error => new { type = "ERROR", code = error[0], category = "INVOICE_ERRORS", message = error[1], status = "ERROR" })
                },
                reportingStatus = standard ? null : passed ? "REPORTED" : "NOT_REPORTED",
                clearanceStatus = standard ? passed ? "CLEARED" : "NOT_CLEARED" : null
            });
            return passed ? HttpStatusCode.OK : HttpStatusCode.BadRequest;
        }

        /// <summary>
        /// The certificate text of a Basic authorization whose user decodes to a certificate and
        /// whose password is the secret; else null.
        /// </summary>
        private static string Certificate(string authorization, string secret)
        {
            try
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring("Basic ".Length))).Split(new[] { ':' }, 2);
                var certificate = Encoding.UTF8.GetString(Convert.FromBase64String(pair[0]));
                Utility.ReadCertificate(certificate);
                return pair[1] == secret ? certificate : null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
