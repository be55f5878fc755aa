// Part of the stand-in for the platform server (which we don't have), written from the client's calls
// in 002_BrataLia/src/LanmeLor/BLLhuoyunHttps.cs. This file: one method per endpoint family; each reads
// the parameters the client sends, changes the in-memory Store, and answers in the shape the client reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PlatformServer
{
    class Api
    {
        readonly Store store;
        readonly Random random = new Random();

        public Api(Store store) { this.store = store; }

        static JObject Ok() { return new JObject { ["status"] = "ok" }; }
        static int Int(string s, int fallback) { int i; return int.TryParse((s ?? "").Trim(), out i) ? i : fallback; }
        static string ListKey(string kind) { return kind == "goods" ? "goods_sources" : "truck_sources"; }
        static string NoId(string id) { id = (id ?? "").Trim(); return id == "-1" || id == "0" ? "" : id; }

        // ------------------------------------------------------------------ login and users
        /// <summary>Token header -> active user, else 401 未经授权 (also for frozen/blacklisted accounts).</summary>
        public User Authenticate(string token)
        {
            string uid;
            User u = null;
            if (!string.IsNullOrEmpty(token) && store.Tokens.TryGetValue(token.Trim(), out uid)) u = store.FindUser(uid);
            if (u == null || !u.Active) throw new ApiError(401, "未经授权");
            return u;
        }

        /// <summary>POST /sms: code "-1" sends a code (printed on stdout), any other code logs in.</summary>
        public JToken Sms(Params p)
        {
            string mobile = p["mobile"].Trim(), code = p["code"].Trim();
            User u = store.UserByMobile(mobile);
            if (mobile.Length == 0 || u == null || !u.Registered) throw new ApiError(400, "该手机号码未注册");
            if (code == "-1")
            {
                string sent = random.Next(0, 1000000).ToString("D6");
                store.SmsCodes[mobile] = sent;
                Console.WriteLine("SMS " + mobile + " " + sent);
                Console.Out.Flush();
                return Ok();
            }
            string expected;
            if (!store.SmsCodes.TryGetValue(mobile, out expected) || expected != code) throw new ApiError(400, "验证码错误");
            store.SmsCodes.Remove(mobile);
            string token = Guid.NewGuid().ToString("N");
            store.Tokens[token] = u.Id;
            return new JObject { ["token"] = token, ["user_info"] = store.CurUserJson(u) };
        }

        /// <summary>GET /user: action=info {user_info}; action=unread {exist}; action=exist&amp;phone= flat user or null.</summary>
        public JToken UserGet(User me, Params p)
        {
            string action = p["action"].Trim();
            if (action == "exist" || p.Has("phone"))
            {
                User u = store.UserByMobile(p["phone"]);
                if (u == null || !u.Registered) return JValue.CreateNull();
                if (u.Id == me.Id) throw new ApiError(400, "不能和自己签合同");
                JObject j = store.UserJson(u);
                // A pending request from this user on the goods lets the contract written now take it over.
                string goodsId = NoId(p["goods_id"]);
                Contract c = store.Contracts.FirstOrDefault(x => goodsId.Length > 0 && x.GoodsId == goodsId
                                                                && x.UserId1 == me.Id && x.UserId2 == u.Id && !x.Signed);
                j["contract_id"] = c != null ? c.Id : "";
                return j;
            }
            var exist = new JObject { ["exist"] = UnreadExist(me) ? "1" : "0" };
            if (action == "unread") return exist;
            var info = new JObject { ["user_info"] = store.CurUserJson(me) };
            if (action == "info") return info;
            info["exist"] = exist["exist"];
            return info;
        }

        bool UnreadExist(User me)
        {
            return store.Goods.Concat(store.Trucks).Where(l => l.UserId == me.Id && l.Open)
                .Any(l => store.Matches(l).Any(m => !store.ReadPairs.Contains(Store.PairKey(me.Id, l, m))));
        }

        // ------------------------------------------------------------------ goods and trucks
        /// <summary>GET /goods, /trucks: open listings, go/to region filter, since_id/max_id (exclusive), newest first.</summary>
        public JToken PublicList(string kind, Params p)
        {
            string go = p["go"].Trim(), to = p["to"].Trim();
            int since = Int(p["since_id"], 0), max = Int(p["max_id"], 0), count = Int(p["count"], 20);
            if (count <= 0 || count > 200) count = 20;
            var rows = store.Table(kind).Where(l => l.Open && Regions.Filter(go, l.GoRegion)
                                                    && l.ToRegions.Any(t => Regions.Filter(to, t)));
            if (since > 0) rows = rows.Where(l => int.Parse(l.Id) > since);
            if (max > 0) rows = rows.Where(l => int.Parse(l.Id) < max);
            var list = rows.OrderByDescending(l => int.Parse(l.Id)).Take(count).Select(store.ListingJson);
            return new JObject { [ListKey(kind)] = new JArray(list) };
        }

        /// <summary>GET /goods_source?allPublished=2, /truck_source?allPublished=2: my listed and expired listings (not ended).</summary>
        public JToken MyList(string kind, User me)
        {
            var list = store.Table(kind).Where(l => l.UserId == me.Id && !l.Retired && !l.Ended)
                .OrderByDescending(l => int.Parse(l.Id)).Select(store.ListingJson);
            return new JObject { [ListKey(kind)] = new JArray(list) };
        }

        /// <summary>GET /goods_source?truck_id= (goods matching a truck), /truck_source?goods_id= (trucks matching a goods).</summary>
        public JToken MatchList(string sourceKind, string sourceId, User me, Params p)
        {
            Listing source = store.FindListing(sourceKind, sourceId);
            int count = Int(p["count"], 99);
            var list = store.Matches(source).Take(count > 0 ? count : 99).Select(store.ListingJson);
            return new JObject { [ListKey(sourceKind == "goods" ? "truck" : "goods")] = new JArray(list) };
        }

        /// <summary>GET /goods_source/{g}/truck_id/{t}, /truck_source/{t}/goods_id/{g}: detail plus owner; counts the view.</summary>
        public JToken Detail(string kind, string id, string otherId, User me)
        {
            Listing l = store.FindListing(kind, id);
            if (l.UserId != me.Id) { l.Hits++; l.Viewers.Add(me.Id); }
            Listing mine = store.FindListing(kind == "goods" ? "truck" : "goods", otherId);
            if (mine != null && mine.UserId == me.Id) store.ReadPairs.Add(Store.PairKey(me.Id, l, mine));   // match seen
            User owner = store.FindUser(l.UserId);
            return new JObject
            {
                [kind == "goods" ? "goods_source" : "truck_source"] = store.ListingJson(l),
                ["user_info"] = owner != null ? store.UserJson(owner) : new JObject(),
            };
        }

        public JToken Submit(string kind, User me, Params p)
        {
            Listing l = store.AddListing(kind, me.Id, p);
            return new JObject { ["status"] = "ok", ["id"] = l.Id };
        }

        /// <summary>PUT /goods_submit/update goods_id[n], /truck_submit/update truck_id[n]: republish under new ids.</summary>
        public JToken Republish(string kind, User me, List<string> ids)
        {
            var found = ids.Select(id => store.FindListing(kind, id)).ToList();
            var fresh = found.Select(l => (JToken)store.Republish(l).Id).ToList();
            return new JObject { ["status"] = "ok", ["ids"] = new JArray(fresh) };
        }

        /// <summary>PUT /goods_source/update goods_id, /truck_source/update truck_id: 已定车 / 已定货.</summary>
        public JToken EndListing(string kind, User me, string id)
        {
            Listing l = store.FindListing(kind, id);
            l.Ended = true;
            return Ok();
        }

        /// <summary>PUT /call_attention/update is_call=1 goods_id truck_id ("-1" = none): records a phone contact.</summary>
        public JToken PutCall(User me, Params p)
        {
            Listing g = store.FindListing("goods", NoId(p["goods_id"])), t = store.FindListing("truck", NoId(p["truck_id"]));
            store.Calls.Add(new Call { UserId = me.Id, GoodsId = g != null ? g.Id : "", TruckId = t != null ? t.Id : "" });
            return Ok();
        }

        /// <summary>POST /complain: against a contract (sets sued/complainType), a goods or a truck.</summary>
        public JToken Complain(User me, Params p)
        {
            string contractId = NoId(p["contract_id"]);
            if (contractId.Length > 0)
            {
                Contract c = PartyContract(me, contractId);
                c.Sued = true;
                c.ComplainType = p["type"].Trim().Length > 0 ? p["type"].Trim() : "0";
            }
            var j = new JObject { ["id"] = (store.Complaints.Count + 1).ToString(), ["user_id"] = me.Id, ["created_at"] = Store.Now() };
            foreach (string k in new[] { "type", "content", "description", "settings_sub_ids", "contract_id", "goods_id", "carsource_id" })
                j[k] = p[k];
            store.Complaints.Add(j);
            return new JObject { ["status"] = "ok", ["id"] = j["id"] };
        }

        // ------------------------------------------------------------------ contracts
        Contract PartyContract(User me, string id)
        {
            Contract c = store.FindContract(id);
            return c;
        }

        static void CopyFields(Contract c, Params p)
        {
            foreach (string k in Contract.Fields)
                if (p.Has(k)) c.F[k] = k == "go_time" ? p[k].Trim().Replace(' ', '+') : p[k].Trim();
            if (c.Get("t_method").Length == 0) c.F["t_method"] = "货到付运费";
            if (c.Get("a_method").Length == 0) c.F["a_method"] = "手机支付中介费";
        }

        static JObject ContractReply(string action, Contract c)
        {
            return new JObject { ["action"] = action, ["id"] = c.Id, ["contract_id"] = c.Id };
        }

        /// <summary>POST /contract: action=urge (request to book a goods) or action=create (write a contract).</summary>
        public JToken ContractPost(User me, Params p)
        {
            string action = p["action"].Trim();
            if (action == "urge") return Urge(me, p);
            return Create(me, p);
        }

        JToken Urge(User me, Params p)
        {
            Listing g = store.FindListing("goods", p["goods_id"]);
            if (g.UserId == me.Id) throw new ApiError(400, "不能向自己的货源定货");
            if (!g.Open) throw new ApiError(400, "该货源已经结束");
            Contract c = store.Contracts.FirstOrDefault(x => x.GoodsId == g.Id && x.UserId1 == g.UserId && x.UserId2 == me.Id && !x.Signed);
            if (c != null) return ContractReply("urge", c);   // already asked: no second request
            c = store.NewContract();
            c.UserId1 = g.UserId;       // party 1 = goods owner, writes the contract
            c.UserId2 = me.Id;          // party 2 = requester, signs it
            c.GoodsId = g.Id;
            c.CarsourceId = NoId(p["carsource_id"]);
            CopyFields(c, p);
            c.LastAction = "urge";
            return ContractReply("urge", c);
        }

        JToken Create(User me, Params p)
        {
            string goodsId = NoId(p["goods_id"]), truckId = NoId(p["carsource_id"]), otherId = p["user_id_2"].Trim();
            Contract c = null;
            string cid = NoId(p["contract_id"]);
            if (cid.Length > 0)
            {
                c = PartyContract(me, cid);
            }
            else if (goodsId.Length > 0)   // an open request for the same goods and requester becomes this contract
                c = store.Contracts.FirstOrDefault(x => !x.Signed && x.UserId1 == me.Id && x.UserId2 == otherId && x.GoodsId == goodsId);
            if (c == null)
            {
                User other = store.FindUser(otherId);
                c = store.NewContract();
                c.UserId1 = me.Id;
                c.UserId2 = other.Id;
                c.GoodsId = goodsId;
            }
            if (c.Signed) throw new ApiError(400, "合同已经签了，不能再改");
            if (truckId.Length > 0 && c.CarsourceId.Length == 0) c.CarsourceId = truckId;
            CopyFields(c, p);
            c.HasContract = true;
            c.LastAction = "create";
            return ContractReply("create", c);
        }

        /// <summary>PUT /contract/update: action=update | sign | is_pay | is_load | is_comment.</summary>
        public JToken ContractUpdate(User me, Params p)
        {
            string action = p["action"].Trim();
            Contract c = PartyContract(me, p["contract_id"]);
            switch (action)
            {
                case "update":
                    if (c.Signed) throw new ApiError(400, "合同已经签了，不能再改");
                    CopyFields(c, p);
                    c.HasContract = true;
                    break;
                case "sign":
                    c.Signed = true;
                    c.F["description_2"] = p["description_2"].Trim();
                    break;
                case "is_pay":
                case "is_load":
                    if (action == "is_pay") c.Paid = true; else c.Loaded = true;
                    break;
                case "is_comment":
                    string reputation = p["reputation"].Trim();
                    c.CommentedBy.Add(me.Id);
                    c.Comments.Add(new JObject
                    {
                        ["user_id"] = me.Id, ["reputation"] = reputation, ["content"] = p["content"],
                        ["type"] = new JArray(p.List("type")), ["created_at"] = Store.Now(),
                    });
                    break;
            }
            c.LastAction = action;
            return ContractReply(action, c);
        }

        /// <summary>GET /contract: contract_id -> detail; goods_id -> bare array of requesters; is_signed -> {contract:[...]}.</summary>
        public JToken ContractGet(User me, Params p)
        {
            if (p.Has("contract_id"))
            {
                Contract c = PartyContract(me, p["contract_id"]);
                JObject j = store.ContractFlags(c, me.Id);
                j["contract_id"] = c.Id;
                j["contract"] = store.ContractJson(c, me.Id);
                User u1 = store.FindUser(c.UserId1), u2 = store.FindUser(c.UserId2);
                j["user1"] = new JObject { ["user_info"] = u1 != null ? store.UserJson(u1) : new JObject() };
                j["user2"] = new JObject { ["user_info"] = u2 != null ? store.UserJson(u2) : new JObject() };
                return j;
            }
            if (p.Has("goods_id"))
            {
                Listing g = store.FindListing("goods", p["goods_id"]);
                var users = new JArray();
                foreach (Contract c in store.Contracts.Where(x => x.GoodsId == g.Id && x.UserId1 == me.Id && !x.HasContract && !x.Signed))
                {
                    User u = store.FindUser(c.UserId2);
                    if (u == null) continue;
                    JObject j = store.UserJson(u);
                    j["contract_id"] = c.Id;
                    users.Add(j);
                }
                return users;
            }
            string signed = p["is_signed"].Trim();
            int count = Int(p["count"], 100);
            var list = store.Contracts.Where(c => c.IsParty(me.Id) && (signed.Length == 0 || c.Signed == (signed == "1")))
                .OrderByDescending(c => int.Parse(c.Id)).Take(count > 0 ? count : 100).Select(c => store.ContractJson(c, me.Id));
            return new JObject { ["contract"] = new JArray(list) };
        }

        // ------------------------------------------------------------------ garage (an agent's list of drivers)
        GarageEntry Entry(User me, string driverId)
        {
            return store.Garage.FirstOrDefault(e => e.OwnerId == me.Id && e.DriverId == (driverId ?? "").Trim());
        }

        static bool AnyValue(string s) { s = (s ?? "").Trim(); return s.Length == 0 || s == "0" || s == "不限" || s == "全部"; }
        static bool Fuzzy(string value, string wanted) { return AnyValue(wanted) || (value ?? "").Contains(wanted.Trim()); }

        static bool SameLength(string value, string wanted)
        {
            decimal a, b;
            if (AnyValue(wanted)) return true;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out a)
                && decimal.TryParse(wanted.Replace("米", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out b)) return a == b;
            return (value ?? "").Contains(wanted.Trim());
        }

        /// <summary>GET /garage?type&amp;page&amp;count and GET /garage/search?...: my drivers, newest first, pages from 1.</summary>
        public JToken GarageList(User me, Params p, bool search)
        {
            var rows = store.Garage.Where(e => e.OwnerId == me.Id).OrderByDescending(e => e.Seq)
                .Select(e => new { Entry = e, Driver = store.FindUser(e.DriverId) }).Where(x => x.Driver != null);
            if (search)
            {
                rows = rows.Where(x => Fuzzy(x.Driver.CarNumber, p["car_number"]) && Fuzzy(x.Driver.Name, p["name"])
                    && Fuzzy(x.Driver.Mobile, p["mobile"]) && SameLength(x.Driver.Length, p["car_length"])
                    && Fuzzy(x.Driver.TruckType, p["car_type"])
                    && Fuzzy(x.Driver.Location != null ? (string)x.Driver.Location["address"] : "", p["car_address"])
                    && Fuzzy(Store.LinesText(x.Driver) + " " + string.Join(" ", x.Driver.Lines.SelectMany(l => l)), p["often_lines"])
                    && Fuzzy(x.Entry.Memo, p["memo"]));
            }
            int page = Math.Max(1, Int(p["page"], 1)), count = Int(p["count"], 20);
            if (count <= 0) count = 20;
            var list = rows.Skip((page - 1) * count).Take(count).Select(x => store.GarageListJson(x.Entry, x.Driver));
            return new JObject { ["trucks"] = new JArray(list) };
        }

        /// <summary>GET /garage/check_num?mobile=: user_id "0" for an unknown mobile.</summary>
        public JToken GarageCheckNum(Params p)
        {
            User u = store.UserByMobile(p["mobile"]);
            return new JObject
            {
                ["user_id"] = u != null ? u.Id : "0", ["user_name"] = u != null ? u.Name : "", ["car_number"] = u != null ? u.CarNumber : "",
            };
        }

        static void ApplyDriverFields(User d, Params p, List<string[]> lines)
        {
            if (p.Has("name")) d.Name = p["name"].Trim();
            if (p.Has("number")) d.CarNumber = p["number"].Trim();
            if (p.Has("type")) d.TruckType = p["type"].Trim();
            if (p.Has("length")) d.Length = p["length"].Trim();
            if (p.Has("width")) d.Width = p["width"].Trim();
            if (p.Has("volume")) d.Volume = p["volume"].Trim();
            if (p.Has("load")) d.Load = p["load"].Trim();
            if (lines != null) d.Lines = lines;
        }

        /// <summary>POST /garage: adds a driver by mobile (creating the driver when unknown) to my garage.</summary>
        public JToken GarageAdd(User me, Params p)
        {
            string mobile = p["mobile"].Trim();
            User d = store.UserByMobile(mobile);
            if (d == null) d = store.NewUser(mobile);
            if (Store.Editable(d))
                ApplyDriverFields(d, p, p.Has("line_go") || p.Has("line_to") ? Store.ParseLines(p["line_go"], p["line_to"]) : null);
            GarageEntry e = Entry(me, d.Id) ?? store.AddToGarage(me.Id, d.Id, "");
            e.Memo = p["memo"].Trim();
            return new JObject { ["status"] = "ok", ["user_id"] = d.Id };
        }

        /// <summary>POST /garage/modify id=user_id ...: full edit, only for drivers whose data is not approved.</summary>
        public JToken GarageModify(User me, Params p)
        {
            GarageEntry e = Entry(me, p["id"]);
            User d = store.FindUser(e.DriverId);
            string mobile = p["mobile"].Trim();
            if (mobile.Length > 0 && mobile != d.Mobile)
            {
                if (d.Registered) throw new ApiError(400, "不能修改已注册司机的手机号码");
                if (store.UserByMobile(mobile) != null) throw new ApiError(400, "该手机号码已被使用");
                d.Mobile = mobile;
            }
            ApplyDriverFields(d, p, p.Has("line") ? Store.ParseLine(p["line"]) : null);
            if (p.Has("memo")) e.Memo = p["memo"].Trim();
            return Ok();
        }

        /// <summary>PUT /garage/{uid} memo: memo only; adds a known driver not yet in my garage (the client's CreateHave step).</summary>
        public JToken GarageMemo(User me, string driverId, string memo)
        {
            GarageEntry e = Entry(me, driverId);
            if (e == null)
            {
                User d = store.FindUser(driverId);
                if (d.Id == me.Id) throw new ApiError(400, "不能把自己加入车库");
                e = store.AddToGarage(me.Id, d.Id, "");
            }
            e.Memo = (memo ?? "").Trim();
            return Ok();
        }

        public JToken GarageRemove(User me, string driverId)
        {
            GarageEntry e = Entry(me, driverId);
            store.Garage.Remove(e);
            return Ok();
        }

        /// <summary>GET /garage/{uid}: driver detail (memo from my garage when there).</summary>
        public JToken GarageInfo(User me, string driverId)
        {
            User d = store.FindUser(driverId);
            return store.GarageInfoJson(Entry(me, driverId), d);
        }

        /// <summary>GET /locations/{uid}: last known location, empty strings when none.</summary>
        public JToken Location(string userId)
        {
            User d = store.FindUser(userId);
            return store.LocationJson(d);
        }

        // ------------------------------------------------------------------ insurance
        public JToken InsuranceAdd(User me, Params p, string insuranceSwitch)
        {
            if (insuranceSwitch.Trim() != "1") throw new ApiError(400, "投保功能升级中");
            JObject j = store.AddInsurance(me, p);
            return new JObject { ["status"] = "ok", ["id"] = j["id"] };
        }

        /// <summary>GET /insurance?type=all&amp;count -> {insurances:[...]}; type=single&amp;insurance_id -> the record itself.</summary>
        public JToken InsuranceGet(User me, Params p)
        {
            var mine = store.Insurances.Where(j => (string)j["user_id"] == me.Id);
            if (p["type"].Trim() == "single")
            {
                JObject one = mine.FirstOrDefault(j => (string)j["id"] == p["insurance_id"].Trim());
                return one.DeepClone();
            }
            int count = Int(p["count"], 100);
            var list = mine.OrderByDescending(j => int.Parse((string)j["id"])).Take(count > 0 ? count : 100).Select(j => j.DeepClone());
            return new JObject { ["insurances"] = new JArray(list) };
        }
    }
}
