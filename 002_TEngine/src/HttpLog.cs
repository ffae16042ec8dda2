/*
 * Sends blocking HTTP requests with HttpWebRequest, and AddLog uses them to report log lines to a
 * server as GET query parameters. CreateGetHttpResponse and CreatePostHttpResponse each build a
 * request with an optional timeout, user agent and cookies and return the response, which the
 * caller must dispose. Logging stays off until SetupLogServer sets the base URL and turns it on.
 * Errors from GetResponse, such as WebException, propagate to the caller of AddLog.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

public class HttpLog
{
    private static readonly string DefaultUserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.50727)";


    /// <summary>
    /// An empty or null url throws. The timeout is in milliseconds and the library default applies
    /// when it is null. A non-empty userAgent replaces DefaultUserAgent.
    /// </summary>
    public static HttpWebResponse CreateGetHttpResponse(string url, int? timeout, string userAgent, CookieCollection cookies)
    {
        if (string.IsNullOrEmpty(url))
        {
            throw new System.ArgumentNullException("url");
        }
        HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
        request.Method = "GET";
        request.UserAgent = DefaultUserAgent;
        if (!string.IsNullOrEmpty(userAgent))
        {
            request.UserAgent = userAgent;
        }
        if (timeout.HasValue)
        {
            request.Timeout = timeout.Value;
        }
        if (cookies != null)
        {
            request.CookieContainer = new CookieContainer();
            request.CookieContainer.Add(cookies);
        }
        return request.GetResponse() as HttpWebResponse;
    }

    public static HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> parameters, int? timeout, string userAgent, System.Text.Encoding requestEncoding, CookieCollection cookies)
    {
        if (string.IsNullOrEmpty(url))
        {
            throw new System.ArgumentNullException("url");
        }
        if (requestEncoding == null)
        {
            throw new System.ArgumentNullException("requestEncoding");
        }
        HttpWebRequest request = null;
        //如果是发送HTTPS请求  
        if (url.StartsWith("https", System.StringComparison.OrdinalIgnoreCase))
        {
            // This callback is process-wide, so it applies to every later HTTPS request in the
            // process. It accepts a certificate only when there are no policy errors.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
            request = WebRequest.Create(url) as HttpWebRequest;
            // HTTPS requests made here are sent as HTTP/1.0.
            request.ProtocolVersion = HttpVersion.Version10;
        }
        else
        {
            request = WebRequest.Create(url) as HttpWebRequest;
        }
        request.Method = "POST";
        request.ContentType = "application/x-www-form-urlencoded";

        if (!string.IsNullOrEmpty(userAgent))
        {
            request.UserAgent = userAgent;
        }
        else
        {
            request.UserAgent = DefaultUserAgent;
        }

        if (timeout.HasValue)
        {
            request.Timeout = timeout.Value;
        }
        if (cookies != null)
        {
            request.CookieContainer = new CookieContainer();
            request.CookieContainer.Add(cookies);
        }
        //如果需要POST数据  
        if (!(parameters == null || parameters.Count == 0))
        {
            // Builds the form body in key-enumeration order; for example, a=1 and b=2 become
            // "a=1&b=2". Keys and values are appended as given, without encoding.
            StringBuilder buffer = new StringBuilder();
            int i = 0;
            foreach (string key in parameters.Keys)
            {
                if (i > 0)
                {
                    buffer.AppendFormat("&{0}={1}", key, parameters[key]);
                }
                else
                {
                    buffer.AppendFormat("{0}={1}", key, parameters[key]);
                }
                i++;
            }
            byte[] data = requestEncoding.GetBytes(buffer.ToString());
            // The body is written and the stream closed before GetResponse is called. With no
            // parameters, no body is written.
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
        }
        return request.GetResponse() as HttpWebResponse;
    }

    private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
    {
        return errors == SslPolicyErrors.None;
    }


    /// <summary>
    /// SetupLogServer is the only place this flag is set, so AddLog does nothing until it is
    /// called.
    /// </summary>
    static bool m_bEnable = false;
    public static string m_szIP = "http://localhost:8080/web/";
    public static void SetupLogServer(string szServerIP)
    {
        m_bEnable = true;
        m_szIP = szServerIP;
    }



    public static void AddLog(string szType, string szLog)
    {
        if (!m_bEnable)
            return;
        // Both values are percent-encoded. For example, a base of B, a type of err and a log of "a
        // b" give B?name=a%20b&type=err.
        string url = string.Format("{0}?name={1}&type={2}", m_szIP, System.Uri.EscapeDataString(szLog), System.Uri.EscapeDataString(szType));
        CookieCollection cookies = new CookieCollection();
        // The response body is ignored; the empty using only releases the connection.
        using (HttpWebResponse pr = CreateGetHttpResponse(url, null, null, cookies))
        {
        }
    }
}
