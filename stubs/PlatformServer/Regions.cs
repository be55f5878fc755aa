// Part of the stand-in for the platform server (which we don't have), written from the client's calls
// in 002_BrataLia/src/LanmeLor/BLLhuoyunHttps.cs. Region codes are the 6-digit GB/T 2260 codes the
// client's RegionCmb uses: PP0000 = province, PPCC00 = city, anything else = county; "0" = any.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PlatformServer
{
    static class Regions
    {
        // code -> display name ("广东", "广州"), loaded from regions.txt (code<TAB>name per line).
        static readonly Dictionary<string, string> names = new Dictionary<string, string>();

        public static void Load(string path)
        {
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                if (parts.Length >= 2 && parts[0].Trim().Length > 0)
                    names[parts[0].Trim()] = parts[1].Trim();
            }
        }

        public static void AddName(string code, string name)
        {
            if (!string.IsNullOrEmpty(code) && !string.IsNullOrEmpty(name) && !names.ContainsKey(code))
                names[code] = name;
        }

        public static bool IsAny(string code)
        {
            return string.IsNullOrEmpty(code) || code == "0" || code == "-1";
        }

        /// <summary>0 = any/unknown, 1 = province, 2 = city, 3 = county.</summary>
        public static int Level(string code)
        {
            if (IsAny(code) || code.Length != 6 || !code.All(char.IsDigit)) return 0;
            if (code.EndsWith("0000")) return 1;
            if (code.EndsWith("00")) return 2;
            return 3;
        }

        public static string Province(string code) { return Level(code) >= 1 ? code.Substring(0, 2) + "0000" : "0"; }
        public static string City(string code) { return Level(code) >= 2 ? code.Substring(0, 4) + "00" : "0"; }
        public static string County(string code) { return Level(code) == 3 ? code : "0"; }

        public static string Name(string code)
        {
            string n;
            return code != null && names.TryGetValue(code, out n) ? n : "";
        }

        /// <summary>"广东 广州" for a city or a county of it (county added when its name is known); "北京" once for municipalities.</summary>
        public static string Display(string code)
        {
            int level = Level(code);
            if (level == 0) return IsAny(code) ? "全国" : code;
            var parts = new List<string>();
            Add(parts, Name(Province(code)));
            if (level >= 2) Add(parts, Name(City(code)));
            if (level == 3) Add(parts, Name(code));
            return parts.Count > 0 ? string.Join(" ", parts) : code;
        }

        static void Add(List<string> parts, string name)
        {
            if (name.Length > 0 && (parts.Count == 0 || parts[parts.Count - 1] != name)) parts.Add(name);
        }

        /// <summary>Deepest known name: county, else city, else province ("广州").</summary>
        public static string Short(string code)
        {
            foreach (string c in new[] { County(code), City(code), Province(code) })
            {
                string n = Name(c);
                if (n.Length > 0) return n;
            }
            return code ?? "";
        }

        /// <summary>Do two places overlap? Compared at the coarser of the two levels; "0" matches everything.</summary>
        public static bool Match(string a, string b)
        {
            int la = Level(a), lb = Level(b);
            if (la == 0 || lb == 0) return true;
            int len = Math.Min(la, lb) * 2;
            return a.Substring(0, len) == b.Substring(0, len);
        }

        /// <summary>List filter: province filter matches by 2-digit prefix, city by 4, county exact, "0" = any.</summary>
        public static bool Filter(string filter, string code)
        {
            int lf = Level(filter);
            if (lf == 0) return true;
            if (string.IsNullOrEmpty(code) || code.Length != 6) return false;
            int len = lf * 2;
            return filter.Substring(0, len) == code.Substring(0, len);
        }

        /// <summary>Turns a code or a place name ("广州") into a code; "" when neither.</summary>
        public static string ToCode(string text)
        {
            text = (text ?? "").Trim();
            if (text.Length == 6 && text.All(char.IsDigit)) return text;
            foreach (var kv in names)
                if (kv.Value == text && Level(kv.Key) == 2) return kv.Key;
            foreach (var kv in names)
                if (kv.Value == text) return kv.Key;
            return "";
        }
    }
}
