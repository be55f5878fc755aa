// Part of the stand-in for the platform server (which we don't have), written from the client's calls
// in 002_BrataLia/src/LanmeLor/BLLhuoyunHttps.cs and the choices listed in the README's Stand-ins section.
// This file: start-up, the HttpListener loop, request parsing, routing and replies.
//
// Usage: mono PlatformServer.exe <port> [settings.json]
//   Binds http://127.0.0.1:<port>/ only. seed.json and regions.txt are read from beside the exe;
//   settings.json (default: beside the exe) is re-read on every /version/* request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PlatformServer
{
    /// <summary>Form or query parameters. PHP-style array keys (goods_id[0], goods_id[1]...) are read back with List().</summary>
    class Params
    {
        readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.Ordinal);

        public static Params Parse(string text, Params into = null)
        {
            var p = into ?? new Params();
            foreach (string pair in (text ?? "").TrimStart('?').Split('&'))
            {
                if (pair.Length == 0) continue;
                int eq = pair.IndexOf('=');
                string key = Decode(eq < 0 ? pair : pair.Substring(0, eq));
                string value = eq < 0 ? "" : Decode(pair.Substring(eq + 1));
                if (key.EndsWith("[]"))   // "k[]=a&k[]=b" -> k[0], k[1]
                {
                    string stem = key.Substring(0, key.Length - 2);
                    int i = 0;
                    while (p.values.ContainsKey(stem + "[" + i + "]")) i++;
                    key = stem + "[" + i + "]";
                }
                p.values[key] = value;
            }
            return p;
        }

        static string Decode(string s) { return Uri.UnescapeDataString(s.Replace('+', ' ')); }

        public void Set(string key, string value) { values[key] = value ?? ""; }
        public bool Has(string key) { return values.ContainsKey(key); }
        public string this[string key] { get { string v; return values.TryGetValue(key, out v) ? v : ""; } }

        /// <summary>Values of key[0], key[1]... in index order; a plain "key" counts as a one-item list.</summary>
        public List<string> List(string key)
        {
            var indexed = values.Where(kv => kv.Key.StartsWith(key + "[") && kv.Key.EndsWith("]"))
                .Select(kv => new { Index = ParseIndex(kv.Key.Substring(key.Length + 1, kv.Key.Length - key.Length - 2)), kv.Value })
                .OrderBy(x => x.Index).Select(x => x.Value).ToList();
            if (indexed.Count == 0 && values.ContainsKey(key) && values[key].Length > 0) indexed.Add(values[key]);
            return indexed;
        }

        static int ParseIndex(string s) { int i; return int.TryParse(s, out i) ? i : int.MaxValue; }
    }

    static class Program
    {
        static Store store;
        static Api api;
        static string settingsPath;
        static int port;

        static int Main(string[] args)
        {
            port = 8800;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono PlatformServer.exe <port> [settings.json]");
                return 2;
            }
            string exeDir = AppDomain.CurrentDomain.BaseDirectory;
            settingsPath = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(exeDir, "settings.json"));

            store = new Store();
            Regions.Load(Path.Combine(exeDir, "regions.txt"));
            store.LoadSeed(Path.Combine(exeDir, "seed.json"));
            api = new Api(store);

            string url = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Console.WriteLine("listening on " + url);
            Console.Out.Flush();

            // One request at a time: the state needs no locks, and the client's few parallel
            // background calls simply queue in the listener.
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (HttpListenerException) { break; }
                Serve(ctx);
            }
            return 0;
        }

        static void Serve(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string method = req.HttpMethod.ToUpperInvariant();
            string path = Uri.UnescapeDataString(req.Url.AbsolutePath).TrimEnd('/');
            if (path.Length == 0) path = "/";
            int status = 200;
            try
            {
                if (method == "GET" && path.StartsWith("/files/"))
                {
                    ServeFile(ctx, path.Substring("/files/".Length));
                    Console.Error.WriteLine(method + " " + path + " 200");
                    return;
                }
                Params p = Params.Parse(req.Url.Query);
                if (req.HasEntityBody)
                {
                    using (var reader = new StreamReader(req.InputStream, Encoding.UTF8))
                        Params.Parse(reader.ReadToEnd(), p);
                }
                JToken reply = Route(method, path, p, req.Headers["token"]);
                WriteJson(ctx.Response, 200, reply);
            }
            catch (ApiError e)
            {
                status = e.Status;
                WriteJson(ctx.Response, e.Status, new JObject { ["message"] = e.Message });
            }
            catch (Exception e)
            {
                status = 500;
                Console.Error.WriteLine(e);
                WriteJson(ctx.Response, 500, new JObject { ["message"] = "服务器内部错误：" + e.Message });
            }
            Console.Error.WriteLine(method + " " + path + req.Url.Query + " " + status);
        }

        static void WriteJson(HttpListenerResponse resp, int status, JToken body)
        {
            try
            {
                byte[] bytes = new UTF8Encoding(false).GetBytes(body == null ? "null" : body.ToString(Formatting.None));
                resp.StatusCode = status;
                resp.ContentType = "application/json; charset=utf-8";
                resp.ContentLength64 = bytes.Length;
                resp.OutputStream.Write(bytes, 0, bytes.Length);
                resp.OutputStream.Close();
            }
            catch (Exception e) { Console.Error.WriteLine("reply failed: " + e.Message); }
        }

        // ------------------------------------------------------------------ settings, version, files
        static JObject ReadSettings()
        {
            return JObject.Parse(File.ReadAllText(settingsPath, Encoding.UTF8));
        }

        static string Str(JObject j, string key) { var v = j[key]; return v == null ? "" : v.ToString(); }

        static JToken VersionPc()
        {
            JObject s = ReadSettings();
            string file = Str(s, "file");
            return new JObject
            {
                ["force_update"] = Str(s, "force_update"), ["version"] = Str(s, "version"),
                ["url"] = file.Length == 0 ? "" : "http://127.0.0.1:" + port + "/files/" + Uri.EscapeDataString(Path.GetFileName(file)),
                ["remark"] = Str(s, "remark"),
            };
        }

        static void ServeFile(HttpListenerContext ctx, string name)
        {
            JObject s = ReadSettings();
            string file = Str(s, "file");
            string full = Path.Combine(Path.GetDirectoryName(settingsPath), file);
            byte[] bytes = File.ReadAllBytes(full);
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = "application/octet-stream";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        // ------------------------------------------------------------------ routing
        /// <summary>Matches "/garage/{}"-style patterns; {} segments are returned in order.</summary>
        static bool Is(string path, string pattern, out string[] ids)
        {
            string[] a = path.Trim('/').Split('/'), b = pattern.Trim('/').Split('/');
            ids = null;
            if (a.Length != b.Length) return false;
            var found = new List<string>();
            for (int i = 0; i < a.Length; i++)
            {
                if (b[i] == "{}") found.Add(a[i]);
                else if (a[i] != b[i]) return false;
            }
            ids = found.ToArray();
            return true;
        }

        static JToken Route(string method, string path, Params p, string token)
        {
            string[] id;
            // Open endpoints: login, version, insurance switch.
            if (method == "POST" && path == "/sms") return api.Sms(p);
            if (method == "GET" && path == "/version/pc") return VersionPc();
            if (method == "GET" && path == "/version/switch") return new JObject { ["insurance"] = Str(ReadSettings(), "insurance") };

            User me = api.Authenticate(token);
            string key = method + " " + path;
            switch (key)
            {
                case "GET /user": return api.UserGet(me, p);
                case "GET /provinces": return new JObject { ["provinces"] = me.Provinces ?? new JObject() };
                case "GET /goods": return api.PublicList("goods", p);
                case "GET /trucks": return api.PublicList("truck", p);
                case "GET /goods_source":
                    return p.Has("truck_id") ? api.MatchList("truck", p["truck_id"], me, p) : api.MyList("goods", me);
                case "GET /truck_source":
                    return p.Has("goods_id") ? api.MatchList("goods", p["goods_id"], me, p) : api.MyList("truck", me);
                case "POST /goods_submit": return api.Submit("goods", me, p);
                case "POST /truck_submit": return api.Submit("truck", me, p);
                case "PUT /goods_submit/update": return api.Republish("goods", me, p.List("goods_id"));
                case "PUT /truck_submit/update": return api.Republish("truck", me, p.List("truck_id"));
                case "PUT /goods_source/update": return api.EndListing("goods", me, p["goods_id"]);
                case "PUT /truck_source/update": return api.EndListing("truck", me, p["truck_id"]);
                case "PUT /call_attention/update": return api.PutCall(me, p);
                case "POST /complain": return api.Complain(me, p);
                case "POST /contract": return api.ContractPost(me, p);
                case "PUT /contract/update": return api.ContractUpdate(me, p);
                case "GET /contract": return api.ContractGet(me, p);
                case "GET /garage": return api.GarageList(me, p, false);
                case "GET /garage/search": return api.GarageList(me, p, true);
                case "GET /garage/check_num": return api.GarageCheckNum(p);
                case "POST /garage": return api.GarageAdd(me, p);
                case "POST /garage/modify": return api.GarageModify(me, p);
                case "POST /garage/remove": return api.GarageRemove(me, p["id"]);
                case "POST /insurance": return api.InsuranceAdd(me, p, Str(ReadSettings(), "insurance"));
                case "GET /insurance": return api.InsuranceGet(me, p);
            }
            if (method == "GET" && Is(path, "/goods_source/{}/truck_id/{}", out id)) return api.Detail("goods", id[0], id[1], me);
            if (method == "GET" && Is(path, "/truck_source/{}/goods_id/{}", out id)) return api.Detail("truck", id[0], id[1], me);
            if (method == "GET" && Is(path, "/garage/{}", out id)) return api.GarageInfo(me, id[0]);
            if (method == "PUT" && Is(path, "/garage/{}", out id)) return api.GarageMemo(me, id[0], p["memo"]);
            if (method == "GET" && Is(path, "/locations/{}", out id)) return api.Location(id[0]);
            throw new ApiError(404, "没有这个接口：" + method + " " + path);
        }
    }
}
