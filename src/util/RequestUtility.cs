/*
 * Sends blocking HTTP requests and returns the response body as text. HttpPost encodes its form
 * string as UTF-8, sets the content length and writes the body before asking for the reply, while
 * HttpGet sends no body. Both use ReadResponse, which decodes the reply as UTF-8 whatever charset
 * the server names. A failed request surfaces as the exception GetResponse throws.
 */
using System.IO;
using System.Net;
using System.Text;

namespace mirarix.util
{
    /// <summary>
    /// HTTP 请求工具类
    /// </summary>
    public class RequestUtility
    {
        //POST 表单参数，返回应答文本
        public static string HttpPost(string url, string param)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] data = Encoding.UTF8.GetBytes(param);
            // The length must be the byte count, not the character count, because non-ASCII text
            // takes several bytes per character in UTF-8.
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return ReadResponse(request);
        }

        //GET 请求，返回应答文本
        public static string HttpGet(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";
            return ReadResponse(request);
        }

        private static string ReadResponse(HttpWebRequest request)
        {
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
