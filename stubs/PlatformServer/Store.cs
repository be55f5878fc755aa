// Part of the stand-in for the platform server (which we don't have), written from the client's calls
// in 002_BrataLia/src/LanmeLor/BLLhuoyunHttps.cs. This file holds the in-memory state (users, goods and
// truck listings, matches, calls, contracts, garages, insurances), the seed loading, and the JSON shapes
// the client's Read* helpers expect. Every JSON scalar is written as a string.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;

namespace PlatformServer
{
    /// <summary>An error reply: HTTP status plus {"message": text}.</summary>
    class ApiError : Exception
    {
        public readonly int Status;
        public ApiError(int status, string message) : base(message) { Status = status; }
    }

    class User
    {
        public string Id = "", Number = "", Type = "2", Name = "", Mobile = "", Callerloc = "", Status = "1";
        public string Approve1 = "0", Approve2 = "0", Address = "", Company = "", IdCard = "", CarNumber = "";
        // false = a driver entered by an agent into a garage: not a platform account, cannot log in.
        public bool Registered = true;
        public string[] Region = new string[0], RegionNames = new string[0];
        public string TruckType = "", Length = "", Width = "", Height = "", Volume = "", Load = "";
        public List<string[]> Lines = new List<string[]>();   // {go, to}: city codes, or raw text
        public JObject Location;                               // null = no known location
        public JObject Provinces;                              // optional /provinces restriction
        public bool Active { get { return Status == "1"; } }
        public string DisplayName { get { return Name.Length > 0 ? Name : Company.Length > 0 ? Company : Mobile; } }
    }

    /// <summary>A published goods (货源) or truck (车源).</summary>
    class Listing
    {
        public string Kind = "goods", Id = "", UserId = "", Type = "", GoRegion = "", GoStreet = "", ToStreet = "";
        public List<string> ToRegions = new List<string>();
        public string Length = "", Volume = "", Load = "", Quantity = "", GoTime = "", Expiry = "", Sub1 = "", Sub2 = "", Description = "";
        public bool Ended, Retired;          // Ended = 已定车/已定货; Retired = replaced by a republished copy
        public DateTime Published = DateTime.Now;
        public int Hits;
        public HashSet<string> Viewers = new HashSet<string>();
        public bool IsGoods { get { return Kind == "goods"; } }
        public string To { get { return ToRegions.Count > 0 ? ToRegions[0] : "0"; } }

        public bool Expired
        {
            get
            {
                int days;
                if (!int.TryParse(Expiry, out days) || days <= 0) days = 3;
                return DateTime.Now > Published.AddDays(days);
            }
        }
        /// <summary>"1" listed, "2" ended (booked), "3" expired.</summary>
        public string Status { get { return Ended ? "2" : Expired ? "3" : "1"; } }
        public bool Open { get { return !Retired && !Ended && !Expired; } }
    }

    class Contract
    {
        public static readonly string[] Fields = { "go_region_id", "to_region_id", "total", "t_method", "agency_fee", "a_method",
            "go_street", "to_street", "description_1", "description_2", "premium", "settings_sub_id", "volume", "load", "go_time" };
        public string Id = "", UserId1 = "", UserId2 = "", GoodsId = "", CarsourceId = "", LastAction = "";
        public Dictionary<string, string> F = new Dictionary<string, string>();
        public bool HasContract, Signed, Paid, Loaded, Sued;
        public string ComplainType = "0";
        public HashSet<string> CommentedBy = new HashSet<string>();
        public List<JObject> Comments = new List<JObject>();
        public string Get(string key) { string v; return F.TryGetValue(key, out v) ? v : ""; }
        public bool IsParty(string uid) { return uid == UserId1 || uid == UserId2; }
    }

    class GarageEntry { public string OwnerId = "", DriverId = "", Memo = ""; public int Seq; }
    class Call { public string UserId = "", GoodsId = "", TruckId = ""; public DateTime At = DateTime.Now; }

    class Store
    {
        public readonly Dictionary<string, User> Users = new Dictionary<string, User>();
        public readonly Dictionary<string, string> Tokens = new Dictionary<string, string>();    // token -> user id
        public readonly Dictionary<string, string> SmsCodes = new Dictionary<string, string>();  // mobile -> code
        public readonly List<Listing> Goods = new List<Listing>(), Trucks = new List<Listing>();
        public readonly HashSet<string> ReadPairs = new HashSet<string>();                       // "viewer|goods|truck"
        public readonly List<Call> Calls = new List<Call>();
        public readonly List<Contract> Contracts = new List<Contract>();
        public readonly List<JObject> Complaints = new List<JObject>();
        public readonly List<GarageEntry> Garage = new List<GarageEntry>();
        public readonly List<JObject> Insurances = new List<JObject>();
        int nextUser = 1, nextGoods = 1001, nextTruck = 5001, nextContract = 1, nextInsurance = 1, nextGarage = 1;

        public static string Now() { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        static string S(JToken j, string key) { var v = j == null ? null : j[key]; return v == null || v.Type == JTokenType.Null ? "" : v.ToString(); }

        // ------------------------------------------------------------------ lookups
        public User FindUser(string id) { User u; return id != null && Users.TryGetValue(id, out u) ? u : null; }
        public User UserByMobile(string mobile) { return Users.Values.FirstOrDefault(u => u.Mobile == (mobile ?? "").Trim()); }
        public List<Listing> Table(string kind) { return kind == "goods" ? Goods : Trucks; }
        public Listing FindListing(string kind, string id) { return Table(kind).FirstOrDefault(l => l.Id == (id ?? "").Trim()); }
        public Contract FindContract(string id) { return Contracts.FirstOrDefault(c => c.Id == (id ?? "").Trim()); }

        public User NewUser(string mobile)
        {
            while (Users.ContainsKey(nextUser.ToString())) nextUser++;
            var u = new User { Id = nextUser.ToString(), Mobile = mobile, Type = "1", Registered = false };
            u.Number = "U" + u.Id.PadLeft(6, '0');
            Users[u.Id] = u;
            return u;
        }

        // ------------------------------------------------------------------ listings
        /// <summary>Stores a goods/truck from the submit form fields (also used for the seed).</summary>
        public Listing AddListing(string kind, string userId, Params p)
        {
            var l = new Listing { Kind = kind, UserId = userId };
            l.GoRegion = p["goRegionId"].Trim();
            l.ToRegions = p.List("toRegionId").Select(x => x.Trim()).Where(x => x.Length > 0).Take(kind == "goods" ? 1 : 5).ToList();
            l.GoStreet = p["go_street"]; l.ToStreet = p["to_street"];
            l.Type = p["type"]; l.Expiry = p["expiry"].Trim(); l.Length = p["length"].Trim(); l.Volume = p["volume"].Trim();
            l.Load = p["load"].Trim(); l.GoTime = p["go_time"].Trim().Replace(' ', '+'); l.Quantity = p["quantity"].Trim();
            l.Sub1 = kind == "goods" ? p["settings_sub_id_1"].Trim() : "";
            l.Sub2 = kind == "goods" ? p["settings_sub_id_2"].Trim() : p["settings_sub_id"].Trim();
            l.Description = p["description"].Trim();
            l.Id = (kind == "goods" ? nextGoods++ : nextTruck++).ToString();
            Table(kind).Add(l);
            return l;
        }

        /// <summary>Republish: a fresh copy with a new (higher) id, so timer refreshes (since_id) pick it up.</summary>
        public Listing Republish(Listing old)
        {
            var l = new Listing
            {
                Kind = old.Kind, UserId = old.UserId, Type = old.Type, GoRegion = old.GoRegion, GoStreet = old.GoStreet,
                ToStreet = old.ToStreet, ToRegions = new List<string>(old.ToRegions), Length = old.Length, Volume = old.Volume,
                Load = old.Load, Quantity = old.Quantity, GoTime = old.GoTime, Expiry = old.Expiry, Sub1 = old.Sub1,
                Sub2 = old.Sub2, Description = old.Description,
            };
            l.Id = (l.IsGoods ? nextGoods++ : nextTruck++).ToString();
            old.Retired = true;
            Table(l.Kind).Add(l);
            return l;
        }

        /// <summary>Open listings of the other kind whose route meets this one (go meets go, to meets any to).</summary>
        public List<Listing> Matches(Listing l)
        {
            var others = l.IsGoods ? Trucks : Goods;
            return others.Where(o => o.Open && o.UserId != l.UserId && Regions.Match(l.GoRegion, o.GoRegion)
                                     && l.ToRegions.Any(a => o.ToRegions.Any(b => Regions.Match(a, b))))
                         .OrderByDescending(o => int.Parse(o.Id)).ToList();
        }

        public static string PairKey(string viewer, Listing a, Listing b)
        {
            Listing g = a.IsGoods ? a : b, t = a.IsGoods ? b : a;
            return viewer + "|" + g.Id + "|" + t.Id;
        }

        public int CallCount(Listing l) { return Calls.Count(c => (l.IsGoods ? c.GoodsId : c.TruckId) == l.Id); }

        // ------------------------------------------------------------------ JSON shapes
        public JObject UserJson(User u)
        {
            return new JObject
            {
                ["id"] = u.Id, ["number"] = u.Number, ["type"] = u.Type, ["id_name"] = u.Name, ["mobile"] = u.Mobile,
                ["callerloc"] = u.Callerloc, ["status"] = u.Status, ["approve_status_1"] = u.Approve1,
                ["approve_status_2"] = u.Approve2, ["address"] = u.Address, ["b_company_name"] = u.Company,
                ["a_id_card"] = u.IdCard, ["b_car_number"] = u.CarNumber,
            };
        }

        /// <summary>The signed-in user: User fields plus region_info [{region:{id,name}}] province, city, county.</summary>
        public JObject CurUserJson(User u)
        {
            var j = UserJson(u);
            var regions = new JArray();
            for (int i = 0; i < u.Region.Length; i++)
            {
                string name = i < u.RegionNames.Length && u.RegionNames[i].Length > 0 ? u.RegionNames[i] : Regions.Name(u.Region[i]);
                regions.Add(new JObject { ["region"] = new JObject { ["id"] = u.Region[i], ["name"] = name } });
            }
            j["region_info"] = regions;
            return j;
        }

        static string TimeDescription(string goTime)
        {
            int i = goTime.IndexOf('+');
            if (i < 0) return "";
            string t = goTime.Substring(i + 1);
            foreach (string w in new[] { "上午", "下午", "晚上" }) if (t.Contains(w)) return w;
            string digits = new string(t.TakeWhile(char.IsDigit).ToArray());
            int h;
            if (!int.TryParse(digits, out h)) return "";
            return h < 12 ? "上午" : h < 18 ? "下午" : "晚上";
        }

        static string Descriptions(Listing l)
        {
            var parts = new List<string>();
            if (l.Length.Length > 0 && l.Length != "0") parts.Add(l.Length + "米");
            if (l.Sub2.Length > 0) parts.Add(l.Sub2);
            if (l.Load.Length > 0 && l.Load != "0") parts.Add(l.Load + "吨");
            if (l.Volume.Length > 0 && l.Volume != "0") parts.Add(l.Volume + "方");
            if (l.Sub1.Length > 0) parts.Add(l.Sub1);
            int q;
            if (int.TryParse(l.Quantity, out q) && q > 1) parts.Add((l.IsGoods ? "需" : "") + q + "台");
            if (l.Description.Length > 0) parts.Add(l.Description);
            return string.Join(" ", parts);
        }

        /// <summary>GoodsInfo / TruckInfo shape (a superset of the GoodsList list shape), counters seen from the owner.</summary>
        public JObject ListingJson(Listing l)
        {
            User owner = FindUser(l.UserId);
            var matches = Matches(l);
            var j = new JObject
            {
                ["id"] = l.Id,
                ["number"] = l.IsGoods ? "G" + l.Id : (owner != null && owner.CarNumber.Length > 0 ? owner.CarNumber : "T" + l.Id),
                ["type"] = l.Type, ["user_id"] = l.UserId,
                ["go_province_id"] = Regions.Province(l.GoRegion), ["go_city_id"] = Regions.City(l.GoRegion),
                ["go_county_id"] = Regions.County(l.GoRegion), ["go_region_id"] = l.GoRegion, ["go_street"] = l.GoStreet,
                ["go_region"] = Regions.Display(l.GoRegion),
                ["to_region"] = string.Join("、", l.ToRegions.Select(Regions.Display)),
                ["length"] = l.Length, ["quantity"] = l.Quantity, ["volume"] = l.Volume, ["load"] = l.Load,
                ["go_time"] = l.GoTime, ["go_time_description"] = TimeDescription(l.GoTime), ["expiry"] = l.Expiry,
                // The real server takes distance and duration from a map service, which the stand-in doesn't have,
                // so both are "0" (the client's rows then read 0公里(0小时)).
                ["distance"] = "0", ["duration"] = "0", ["hits"] = l.Hits.ToString(), ["status"] = l.Status,
                ["descriptions"] = Descriptions(l), ["description"] = l.Description,
                ["created_at"] = l.Published.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                ["record_num"] = CallCount(l).ToString(),
                ["readed_num"] = matches.Count(m => ReadPairs.Contains(PairKey(l.UserId, l, m))).ToString(),
                ["unread_num"] = matches.Count(m => !ReadPairs.Contains(PairKey(l.UserId, l, m))).ToString(),
                ["attention_num"] = l.Viewers.Count.ToString(),
            };
            if (l.IsGoods)
            {
                j["to_province_id"] = Regions.Province(l.To); j["to_city_id"] = Regions.City(l.To);
                j["to_county_id"] = Regions.County(l.To); j["to_region_id"] = l.To; j["to_street"] = l.ToStreet;
                j["settings_sub_id"] = l.Sub1; j["settings_sub_id_2"] = l.Sub2;
            }
            else
            {
                for (int i = 0; i < 5; i++) j["to_region_id_" + (i + 1)] = i < l.ToRegions.Count ? l.ToRegions[i] : "";
                j["settings_sub_id"] = l.Sub2;
            }
            return j;
        }

        /// <summary>A contract as seen by one of its parties: party, user_* = the other party, flags in "data".</summary>
        public JObject ContractJson(Contract c, string viewerId)
        {
            bool first = viewerId == c.UserId1;
            User other = FindUser(first ? c.UserId2 : c.UserId1);
            Listing goods = FindListing("goods", c.GoodsId), truck = FindListing("truck", c.CarsourceId);
            string go = c.Get("go_region_id"), to = c.Get("to_region_id");
            if (Regions.Level(go) == 0) go = goods != null ? goods.GoRegion : truck != null ? truck.GoRegion : "";
            if (Regions.Level(to) == 0) to = goods != null ? goods.To : truck != null ? truck.To : "";
            string desc = goods != null ? Descriptions(goods)
                : string.Join(" ", new[] { c.Get("settings_sub_id"), c.Get("load").Length > 0 ? c.Get("load") + "吨" : "",
                                           c.Get("volume").Length > 0 ? c.Get("volume") + "方" : "" }.Where(s => s.Length > 0));
            if (desc.Length == 0 && truck != null) desc = Descriptions(truck);
            string aMethod = c.Get("a_method");
            return new JObject
            {
                ["data"] = ContractFlags(c, viewerId),
                ["action"] = c.LastAction, ["id"] = c.Id, ["contract_id"] = c.Id, ["carsource_id"] = c.CarsourceId,
                ["user_id_1"] = c.UserId1, ["user_id_2"] = c.UserId2, ["goods_id"] = c.GoodsId,
                ["go_province_id"] = Regions.Province(go), ["go_city_id"] = Regions.City(go), ["go_county_id"] = Regions.County(go),
                ["go_region_id"] = go,
                ["to_province_id"] = Regions.Province(to), ["to_city_id"] = Regions.City(to), ["to_county_id"] = Regions.County(to),
                ["to_region_id"] = to,
                ["total"] = c.Get("total"), ["t_method"] = c.Get("t_method"), ["agency_fee"] = c.Get("agency_fee"),
                ["a_method"] = aMethod, ["go_street"] = c.Get("go_street"), ["to_street"] = c.Get("to_street"),
                ["go_region_description"] = go.Length > 0 ? Regions.Display(go) : "",
                ["to_region_description"] = to.Length > 0 ? Regions.Display(to) : "",
                ["contract_description1"] = c.Get("description_1"), ["contract_description2"] = c.Get("description_2"),
                ["premium"] = c.Get("premium"), ["settings_sub_id"] = c.Get("settings_sub_id"), ["volume"] = c.Get("volume"),
                ["load"] = c.Get("load"), ["go_time"] = c.Get("go_time"), ["contract_description"] = desc,
                ["direction"] = first ? "1" : "-1",
                ["user_id"] = other != null ? other.Id : "", ["user_name"] = other != null ? other.DisplayName : "",
                ["user_mobile"] = other != null ? other.Mobile : "",
            };
        }

        static string UserTypeCode(User u) { return u != null && u.Type == "1" ? "1" : "2"; }

        public JObject ContractFlags(Contract c, string viewerId)
        {
            bool first = viewerId == c.UserId1;
            User me = FindUser(viewerId), other = FindUser(first ? c.UserId2 : c.UserId1);
            string aMethod = c.Get("a_method");
            int state = c.Sued ? 6 : c.CommentedBy.Count > 0 ? 5 : c.Loaded ? 4 : c.Paid ? 3 : c.Signed ? 2 : c.HasContract ? 1 : 0;
            return new JObject
            {
                ["hasContract"] = B(c.HasContract), ["paid"] = B(c.Paid), ["user_type"] = UserTypeCode(me),
                ["other_user_type"] = UserTypeCode(other), ["loaded"] = B(c.Loaded),
                ["commented"] = B(c.CommentedBy.Contains(viewerId)), ["closed"] = "0", ["signed"] = B(c.Signed),
                ["sued"] = B(c.Sued), ["complainType"] = c.ComplainType, ["systemTransferred"] = "0",
                ["fundType"] = aMethod.Contains("中介费") ? "1" : aMethod.Contains("定货押金") ? "2" : "0",
                ["party"] = first ? "1" : "2", ["stateNumber"] = state.ToString(), ["adminStateNumber"] = "0",
            };
        }

        static string B(bool b) { return b ? "1" : "0"; }

        public static string LinesText(User d)
        {
            return string.Join("，", d.Lines.Select(l => Regions.Short(l[0]) + "-" + Regions.Short(l[1])));
        }

        static string Loc(User d, string key) { return d.Location == null ? "" : S(d.Location, key); }

        public JObject LocationJson(User d)
        {
            var j = new JObject();
            foreach (string k in new[] { "address", "address_time", "latitude", "longitude", "formatted_address",
                                         "province", "city", "district", "from", "updated_at" })
                j[k] = Loc(d, k);
            return j;
        }

        public JObject GarageListJson(GarageEntry e, User d)
        {
            return new JObject
            {
                ["user_id"] = d.Id, ["mobile"] = d.Mobile, ["number"] = d.CarNumber, ["user_name"] = d.Name,
                ["length"] = d.Length, ["type_name"] = d.TruckType, ["load"] = d.Load, ["line"] = LinesText(d),
                ["in_whitelist"] = "0", ["address"] = Loc(d, "address"), ["address_time"] = Loc(d, "address_time"),
                ["latitude"] = Loc(d, "latitude"), ["longitude"] = Loc(d, "longitude"), ["memo"] = e.Memo,
            };
        }

        public JObject GarageInfoJson(GarageEntry e, User d)
        {
            var j = LocationJson(d);
            j["user_id"] = d.Id; j["number"] = d.CarNumber; j["mobile"] = d.Mobile; j["user_name"] = d.Name;
            j["memo"] = e != null ? e.Memo : "";
            j["truck"] = string.Join(" ", new[] { d.TruckType, d.Length.Length > 0 ? d.Length + "米" : "",
                                                  d.Load.Length > 0 ? d.Load + "吨" : "", d.Volume.Length > 0 ? d.Volume + "方" : "" }
                                          .Where(s => s.Length > 0));
            j["lines"] = LinesText(d);
            j["each_line"] = new JArray(d.Lines.Select(l => new JObject { ["go_city_id"] = l[0], ["to_city_id"] = l[1] }));
            j["in_whitelist"] = "0";
            j["approve_1_status"] = d.Registered ? d.Approve1 : "0";
            j["approve_2_status"] = d.Registered ? d.Approve2 : "0";
            j["remaining"] = "";
            j["truck_info"] = new JObject
            {
                ["type_name"] = d.TruckType, ["length"] = d.Length, ["width"] = d.Width, ["height"] = d.Height,
                ["volume"] = d.Volume, ["load"] = d.Load,
            };
            return j;
        }

        /// <summary>Driver data may be fully edited by an agent only while no approval stands (statuses both "0").</summary>
        public static bool Editable(User d) { return !d.Registered || (d.Approve1 == "0" && d.Approve2 == "0"); }

        public JObject AddInsurance(User me, Params p)
        {
            decimal amount, ratio;
            decimal.TryParse(p["insured_amount"].Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out amount);
            string ratioText = p["ratio"].Trim().Replace("‰", "");
            decimal.TryParse(ratioText, NumberStyles.Number, CultureInfo.InvariantCulture, out ratio);
            var j = new JObject
            {
                ["id"] = (nextInsurance++).ToString(), ["user_id"] = me.Id, ["status"] = "0", ["timestamp"] = Now(),
                ["insured_money"] = Math.Round(amount * ratio / 1000m, 2).ToString("0.##", CultureInfo.InvariantCulture),
                ["holdername"] = me.Company.Length > 0 ? me.Company : me.Name, ["transport_type"] = "公路",
                ["policy_no"] = "", ["policyno_long"] = "", ["special_announce"] = "",
                ["form_loc"] = p["from_loc"],
            };
            foreach (string k in new[] { "insured_amount", "insurance_name", "ratio", "recognizee_name", "goods_name", "pack_qty",
                                         "goods_type_no", "transport", "to_loc", "departure_date", "eff_date" })
                j[k] = p[k];
            Insurances.Add(j);
            return j;
        }

        public Contract NewContract()
        {
            var c = new Contract { Id = (nextContract++).ToString() };
            Contracts.Add(c);
            return c;
        }

        public GarageEntry AddToGarage(string ownerId, string driverId, string memo)
        {
            var e = new GarageEntry { OwnerId = ownerId, DriverId = driverId, Memo = memo, Seq = nextGarage++ };
            Garage.Add(e);
            return e;
        }

        /// <summary>Pairs line_go/line_to lists ("440100,440300" / "430100,420100"; codes or city names) into routes.</summary>
        public static List<string[]> ParseLines(string goText, string toText)
        {
            char[] seps = { ',', '，', ';', '；', '`', '、', '|', ' ' };
            var go = (goText ?? "").Split(seps, StringSplitOptions.RemoveEmptyEntries);
            var to = (toText ?? "").Split(seps, StringSplitOptions.RemoveEmptyEntries);
            var lines = new List<string[]>();
            int n = Math.Max(go.Length, to.Length);
            for (int i = 0; i < n; i++)
            {
                string g = go.Length == 0 ? "" : go[Math.Min(i, go.Length - 1)], t = to.Length == 0 ? "" : to[Math.Min(i, to.Length - 1)];
                if (Regions.IsAny(g) && Regions.IsAny(t)) continue;   // 全国 to 全国: no route chosen
                lines.Add(new[] { CodeOrText(g), CodeOrText(t) });
            }
            return lines;
        }

        /// <summary>Parses one combined route text ("广州-长沙，深圳-武汉" or "440100-430100,...").</summary>
        public static List<string[]> ParseLine(string text)
        {
            var lines = new List<string[]>();
            foreach (string pair in (text ?? "").Split(new[] { ',', '，', ';', '；', '`', '、', '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] ends = pair.Split(new[] { '-', '→', '>', '~', '—', '至' }, StringSplitOptions.RemoveEmptyEntries);
                if (ends.Length == 0 || (Regions.IsAny(ends[0]) && Regions.IsAny(ends[ends.Length - 1]))) continue;
                lines.Add(new[] { CodeOrText(ends[0]), CodeOrText(ends.Length > 1 ? ends[ends.Length - 1] : "") });
            }
            return lines;
        }

        static string CodeOrText(string s) { string c = Regions.ToCode(s); return c.Length > 0 ? c : s.Trim(); }

        // ------------------------------------------------------------------ seed
        public void LoadSeed(string path)
        {
            JObject seed = JObject.Parse(File.ReadAllText(path, Encoding.UTF8));
            foreach (JToken j in seed["users"] ?? new JArray())
            {
                var u = new User
                {
                    Id = S(j, "id"), Number = S(j, "number"), Type = S(j, "type"), Name = S(j, "id_name"), Mobile = S(j, "mobile"),
                    Callerloc = S(j, "callerloc"), Status = S(j, "status").Length > 0 ? S(j, "status") : "1",
                    Approve1 = S(j, "approve_status_1"), Approve2 = S(j, "approve_status_2"), Address = S(j, "address"),
                    Company = S(j, "b_company_name"), IdCard = S(j, "a_id_card"), CarNumber = S(j, "b_car_number"),
                    Registered = S(j, "registered") != "false" && S(j, "registered") != "False",
                    Location = j["location"] as JObject, Provinces = j["provinces"] as JObject,
                };
                if (u.Approve1.Length == 0) u.Approve1 = "0";
                if (u.Approve2.Length == 0) u.Approve2 = "0";
                if (u.Number.Length == 0) u.Number = "U" + u.Id.PadLeft(6, '0');
                if (j["region"] is JArray) u.Region = j["region"].Select(x => x.ToString()).ToArray();
                if (j["region_names"] is JArray) u.RegionNames = j["region_names"].Select(x => x.ToString()).ToArray();
                for (int i = 0; i < u.Region.Length && i < u.RegionNames.Length; i++) Regions.AddName(u.Region[i], u.RegionNames[i]);
                JToken truck = j["truck"];
                if (truck != null)
                {
                    u.TruckType = S(truck, "type_name"); u.Length = S(truck, "length"); u.Width = S(truck, "width");
                    u.Height = S(truck, "height"); u.Volume = S(truck, "volume"); u.Load = S(truck, "load");
                }
                foreach (JToken line in j["lines"] ?? new JArray())
                    u.Lines.Add(new[] { line[0].ToString(), line[1].ToString() });
                Users[u.Id] = u;
            }
            foreach (JToken g in seed["garage"] ?? new JArray())
                AddToGarage(S(g, "owner"), S(g, "driver"), S(g, "memo"));
            foreach (string kind in new[] { "goods", "trucks" })
            {
                foreach (JToken item in seed[kind] ?? new JArray())
                {
                    var p = new Params();
                    foreach (JProperty prop in ((JObject)item).Properties())
                    {
                        if (prop.Value is JArray)
                            for (int i = 0; i < ((JArray)prop.Value).Count; i++) p.Set(prop.Name + "[" + i + "]", prop.Value[i].ToString());
                        else p.Set(prop.Name, prop.Value.ToString());
                    }
                    int days;
                    if (int.TryParse(p["go_days"], out days))   // go_time relative to today: go_days + time part
                        p.Set("go_time", DateTime.Today.AddDays(days).ToString("yyyy-M-d", CultureInfo.InvariantCulture) + "+" + p["go_time"]);
                    AddListing(kind == "goods" ? "goods" : "truck", p["user_id"], p);
                }
            }
        }
    }
}
