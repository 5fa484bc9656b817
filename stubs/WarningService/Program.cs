// Stand-in for the early-warning web service, which cannot be had here. It listens on this
// machine (http://localhost:8379/ unless a prefix is given after the data file) and answers
// areaTree, earlyTypeTree and findWarning from the data file named first on the command line,
// reading it anew on every request.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;
using Newtonsoft.Json.Linq;

namespace WarningService
{
    static class Program
    {
        const string TimeFormat = "yyyy-MM-dd HH:mm:ss";

        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(args.Length > 1 ? args[1] : "http://localhost:8379/");
            listener.Start();
            Console.WriteLine("early-warning service stand-in listening, data: " + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                JObject reply;
                try
                {
                    reply = Answer(context.Request, JObject.Parse(File.ReadAllText(args[0])));
                }
                catch (Exception e)
                {
                    // A request that cannot be read, or an unreadable data file, is a failure.
                    reply = new JObject { ["resultCode"] = "0", ["message"] = e.Message };
                }
                byte[] body = Encoding.UTF8.GetBytes(reply.ToString());
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static JObject Answer(HttpListenerRequest request, JObject data)
        {
            string name = request.Url.Segments.Last();
            if (request.HttpMethod == "GET" && name == "areaTree")
            {
                return Success(data["areas"]);
            }
            if (request.HttpMethod == "GET" && name == "earlyTypeTree")
            {
                return Success(data["types"]);
            }
            if (request.HttpMethod == "POST" && name == "findWarning")
            {
                string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                return Success(FindWarning(HttpUtility.ParseQueryString(body), data["warnings"]));
            }
            throw new ArgumentException("unknown request: " + request.HttpMethod + " " + name);
        }

        static JObject Success(JToken dataList)
        {
            return new JObject { ["resultCode"] = "1", ["dataList"] = dataList };
        }

        // Bulletins whose area, type, level and area tier are all asked for and, with createTime,
        // that were created after it; newest first, at most pageSize of them.
        static JArray FindWarning(NameValueCollection form, JToken warnings)
        {
            List<string> areas = QuotedCodes(form["areaCode"]);
            List<string> types = QuotedCodes(form["disaTypeCode"]);
            List<int> levels = Numbers(form["levelCode"]);
            List<int> tiers = Numbers(form["areaLevel"]);
            int pageSize = int.Parse(form["pageSize"]);
            DateTime? after = form["createTime"] == null ? (DateTime?)null : Time(form["createTime"]);
            return new JArray(warnings
                .Where(w => areas.Contains((string)w["areaCode"]) && types.Contains((string)w["disaTypeCode"])
                    && levels.Contains((int)w["disaLevel"]) && tiers.Contains((int)w["areaLevel"])
                    && (after == null || Time((string)w["createTime"]) > after))
                .OrderByDescending(w => Time((string)w["createTime"]))
                .Take(pageSize));
        }

        // "'430100','430200'" as the settings dialog saves the checked codes.
        static List<string> QuotedCodes(string list)
        {
            return list.Split(',').Select(code =>
            {
                if (code.Length < 2 || code[0] != '\'' || code[code.Length - 1] != '\'')
                {
                    throw new FormatException("code not in single quotes: " + code);
                }
                return code.Substring(1, code.Length - 2);
            }).ToList();
        }

        static List<int> Numbers(string list)
        {
            return list.Split(',').Select(int.Parse).ToList();
        }

        static DateTime Time(string text)
        {
            return DateTime.ParseExact(text, TimeFormat, CultureInfo.InvariantCulture);
        }
    }
}
