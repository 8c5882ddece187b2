/*
 * Synchronous HTTP helpers built on HttpWebRequest: GET returns the body as text, and the
 * form-encoded POST returns the raw response. GetResponseString reads a response body as UTF-8 and
 * disposes the response.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

/// <summary>
/// Http 请求
/// </summary>
public class Http
{
    /// <summary>GET url 的内容, second 秒超时</summary>
    public static string GetHttpResponse(string url, int second)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
        request.Method = "GET";
        // Timeout is in milliseconds, so second = 5 becomes 5000.
        request.Timeout = second * 1000;
        return GetResponseString((HttpWebResponse)request.GetResponse());
    }

    public static string GetHttpResponse(string url)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
        request.Method = "GET";
        // No timeout is set here, so the HttpWebRequest default applies.
        return GetResponseString((HttpWebResponse)request.GetResponse());
    }

    /// <summary>
    /// POST 表单: 有 paraItems 时发送它们, 否则发送 postDataStr; time_out 毫秒, 不大于 0 时不限
    /// </summary>
    public static HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> paraItems, int time_out, string postDataStr, CookieCollection cookie)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
        request.Method = "POST";
        request.ContentType = "application/x-www-form-urlencoded";
        if (time_out > 0)
            request.Timeout = time_out;
        request.CookieContainer = new CookieContainer();
        if (cookie != null)
            request.CookieContainer.Add(new System.Uri(url), cookie);
        // Form pairs are URL-encoded and joined with &; for example, key a with value "1 2"
        // becomes a=1+2. Without pairs, postDataStr is sent, or an empty body when it is null.
        string body = paraItems != null && paraItems.Count > 0
            ? string.Join("&", paraItems.Select(item => WebUtility.UrlEncode(item.Key) + "=" + WebUtility.UrlEncode(item.Value)))
            : postDataStr ?? "";
        byte[] data = Encoding.UTF8.GetBytes(body);
        using (Stream stream = request.GetRequestStream())
            stream.Write(data, 0, data.Length);
        return (HttpWebResponse)request.GetResponse();
    }

    public static string GetResponseString(HttpWebResponse response)
    {
        // The response is disposed once it has been read, so it cannot be read again after this
        // call.
        using (response)
        using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            return reader.ReadToEnd();
    }
}
