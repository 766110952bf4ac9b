using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using CSRGENERATOR.APIHelper;
using CSRGENERATOR.HelperContracts;
using Newtonsoft.Json;

namespace CSRGENERATOR.BLL
{
    public class ApiRequestLogic
    {
        /// <summary>
        /// Posts a signed document to the compliance invoices API of the mode, with the certificate
        /// (base64) as user and the secret as password.
        /// </summary>
        public InvoiceReportingResponse CallComplianceInvoiceAPI(string user, string secret, InvoiceReportingRequest request, Mode mode)
        {
            HttpWebResponse answer;
            try
            {
                var http = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings[mode.ToString()] + "/compliance/invoices");
                http.Method = "POST";
                http.ContentType = "application/json";
                http.Accept = "application/json";
                http.Headers["Accept-Version"] = "V2";
                http.Headers["Accept-Language"] = "en";
                http.Headers["Authorization"] = "Basic " + GlobalVariables.ToBase64Encode(user + ":" + secret);
                var body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request));
                using (var stream = http.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                answer = (HttpWebResponse)http.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                answer = (HttpWebResponse)ex.Response;
            }
            catch (Exception ex)
            {
                return new InvoiceReportingResponse { IsSuccess = false, ErrorMessage = "The compliance API can not be reached: " + ex.Message + "\n" };
            }
            using (answer)
            using (var reader = new StreamReader(answer.GetResponseStream()))
            {
                InvoiceReportingResponse response = null;
                try
                {
                    response = JsonConvert.DeserializeObject<InvoiceReportingResponse>(reader.ReadToEnd());
                }
                catch (JsonException)
                {
                }
                response = response ?? new InvoiceReportingResponse();
                response.IsSuccess = answer.StatusCode == HttpStatusCode.OK || answer.StatusCode == HttpStatusCode.Accepted;
                if (!response.IsSuccess)
                {
                    response.ErrorMessage = "The compliance API answered " + (int)answer.StatusCode + " " + answer.StatusDescription + "\n";
                }
                return response;
            }
        }
    }
}
