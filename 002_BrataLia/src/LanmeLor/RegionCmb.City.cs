/*
 * Fills a WinForms ComboBox with the city entries for one province, picking them by an exact match
 * of a six-character province key against a fixed table written as switch cases. Each entry is a
 * cmbItem built from a code string first and a display name second, and entries are appended in
 * the order written. An optional leading entry repeats the province key itself, so the list can
 * offer the whole province as a choice. Nothing is cleared or selected here, so the caller owns
 * whatever the list already holds and any selection afterwards. Every exception is swallowed,
 * which leaves in place whatever was appended before the failure.
 */
using System.Windows.Forms;

namespace LanmeLor
{
    public partial class RegionCmb
    {
        /// <summary>
        /// Appends to cmbCity.Items and never calls Clear. Calling it twice for "130000" with
        /// bSelectModel false leaves 22 items, and switching provinces without clearing first mixes
        /// both lists. When bSelectModel is true, one extra item whose code equals sProvinceValue
        /// goes in ahead of the cities. For "130000" the list then grows by 12 instead of 11, and
        /// on an empty list that province item lands at index 0. As with any WinForms control
        /// access, call it on the thread that created cmbCity.
        /// </summary>
        public static void lgLoadCmbCity(ComboBox cmbCity, string sProvinceValue, bool bSelectModel)
        {
            // The catch below has an empty body, so any exception raised while adding ends the
            // method quietly. One example is a null cmbCity reaching its first Items access inside
            // a matched case. Items already added stay in the list, and the caller gets no return
            // value or flag to show that it stopped early. With a null cmbCity and a key that
            // matches no case, no member is touched and nothing is thrown at all.
            try
            {
                // A C# switch on a string compares with ordinal equality, so the key must match a
                // label exactly: "13" or " 130000" finds nothing. There is no default branch, so
                // an unmatched key, including null, leaves the list unchanged. All 34 case keys
                // end in "0000". Every city code under a key begins with the same two characters
                // as that key, and within each case the codes are written in ascending order.
                switch (sProvinceValue)
                {
                    // Four keys ("110000", "120000", "310000" and "500000") add exactly one city
                    // each. With bSelectModel true, the province entry and that single city carry
                    // the same display text, so only the code tells them apart: "110000" against
                    // "110100".
                    case "110000":
                        // The province entry goes in before any city, so it is the first item this
                        // call appends. Its code ends in "0000", which no city code in the table
                        // does, so the whole-province choice can be told from a city by that
                        // suffix. The semicolon after the closing brace is an empty statement with
                        // no effect, and the same pattern appears in every case.
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("110000", "北京")); };
                        // This is the only city under "110000", so without bSelectModel the call
                        // adds exactly one item.
                        cmbCity.Items.Add(new cmbItem("110100", "北京"));
                        break;
                    case "120000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("120000", "天津")); };
                        cmbCity.Items.Add(new cmbItem("120100", "天津"));
                        break;
                    // Eleven cities run from 130100 to 131100 in steps of 100 with no gaps. That
                    // gives 11 appended items, or 12 with the leading province entry.
                    case "130000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("130000", "河北")); };
                        cmbCity.Items.Add(new cmbItem("130100", "石家庄"));
                        cmbCity.Items.Add(new cmbItem("130200", "唐山"));
                        cmbCity.Items.Add(new cmbItem("130300", "秦皇岛"));
                        cmbCity.Items.Add(new cmbItem("130400", "邯郸"));
                        cmbCity.Items.Add(new cmbItem("130500", "邢台"));
                        cmbCity.Items.Add(new cmbItem("130600", "保定"));
                        cmbCity.Items.Add(new cmbItem("130700", "张家口"));
                        cmbCity.Items.Add(new cmbItem("130800", "承德"));
                        cmbCity.Items.Add(new cmbItem("130900", "沧州"));
                        cmbCity.Items.Add(new cmbItem("131000", "廊坊"));
                        cmbCity.Items.Add(new cmbItem("131100", "衡水"));
                        break;
                    // Like "130000", this case runs in unbroken steps of 100 from 140100 to 141100
                    // and adds 11 cities.
                    case "140000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("140000", "山西")); };
                        cmbCity.Items.Add(new cmbItem("140100", "太原"));
                        cmbCity.Items.Add(new cmbItem("140200", "大同"));
                        cmbCity.Items.Add(new cmbItem("140300", "阳泉"));
                        cmbCity.Items.Add(new cmbItem("140400", "长治"));
                        cmbCity.Items.Add(new cmbItem("140500", "晋城"));
                        cmbCity.Items.Add(new cmbItem("140600", "朔州"));
                        cmbCity.Items.Add(new cmbItem("140700", "晋中"));
                        cmbCity.Items.Add(new cmbItem("140800", "运城"));
                        cmbCity.Items.Add(new cmbItem("140900", "忻州"));
                        cmbCity.Items.Add(new cmbItem("141000", "临汾"));
                        cmbCity.Items.Add(new cmbItem("141100", "吕梁"));
                        break;
                    // Twelve cities are listed here, and the codes are not contiguous.
                    case "150000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("150000", "内蒙古")); };
                        cmbCity.Items.Add(new cmbItem("150100", "呼和浩特"));
                        cmbCity.Items.Add(new cmbItem("150200", "包头"));
                        cmbCity.Items.Add(new cmbItem("150300", "乌海"));
                        cmbCity.Items.Add(new cmbItem("150400", "赤峰"));
                        cmbCity.Items.Add(new cmbItem("150500", "通辽"));
                        cmbCity.Items.Add(new cmbItem("150600", "鄂尔多斯"));
                        cmbCity.Items.Add(new cmbItem("150700", "呼伦贝尔"));
                        cmbCity.Items.Add(new cmbItem("150800", "巴彦淖尔"));
                        cmbCity.Items.Add(new cmbItem("150900", "乌兰察布"));
                        // After 150900 the codes jump to 152200, 152500 and 152900, so a city's
                        // position cannot be turned into its code by arithmetic. The tenth city
                        // here is 152200, not 151000.
                        cmbCity.Items.Add(new cmbItem("152200", "兴安"));
                        cmbCity.Items.Add(new cmbItem("152500", "锡林郭勒"));
                        cmbCity.Items.Add(new cmbItem("152900", "阿拉善"));
                        break;
                    // Fourteen cities run without gaps from 210100 to 211400, so a call with
                    // bSelectModel true appends 15 items.
                    case "210000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("210000", "辽宁")); };
                        cmbCity.Items.Add(new cmbItem("210100", "沈阳"));
                        cmbCity.Items.Add(new cmbItem("210200", "大连"));
                        cmbCity.Items.Add(new cmbItem("210300", "鞍山"));
                        cmbCity.Items.Add(new cmbItem("210400", "抚顺"));
                        cmbCity.Items.Add(new cmbItem("210500", "本溪"));
                        cmbCity.Items.Add(new cmbItem("210600", "丹东"));
                        cmbCity.Items.Add(new cmbItem("210700", "锦州"));
                        cmbCity.Items.Add(new cmbItem("210800", "营口"));
                        cmbCity.Items.Add(new cmbItem("210900", "阜新"));
                        cmbCity.Items.Add(new cmbItem("211000", "辽阳"));
                        cmbCity.Items.Add(new cmbItem("211100", "盘锦"));
                        cmbCity.Items.Add(new cmbItem("211200", "铁岭"));
                        cmbCity.Items.Add(new cmbItem("211300", "朝阳"));
                        cmbCity.Items.Add(new cmbItem("211400", "葫芦岛"));
                        break;
                    // Nine cities are listed: eight in unbroken steps from 220100 to 220800, then
                    // 222400.
                    case "220000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("220000", "吉林")); };
                        cmbCity.Items.Add(new cmbItem("220100", "长春"));
                        // With bSelectModel true, this city shows the same display text as the
                        // province entry just added for "220000". Two visually identical items
                        // then sit next to each other and differ only in code (220000 against
                        // 220200), so any lookup by text is ambiguous here.
                        cmbCity.Items.Add(new cmbItem("220200", "吉林"));
                        cmbCity.Items.Add(new cmbItem("220300", "四平"));
                        cmbCity.Items.Add(new cmbItem("220400", "辽源"));
                        cmbCity.Items.Add(new cmbItem("220500", "通化"));
                        cmbCity.Items.Add(new cmbItem("220600", "白山"));
                        cmbCity.Items.Add(new cmbItem("220700", "松原"));
                        cmbCity.Items.Add(new cmbItem("220800", "白城"));
                        // The jump from 220800 to 222400 keeps ascending order, so the list stays
                        // sorted by code even though the codes are not contiguous.
                        cmbCity.Items.Add(new cmbItem("222400", "延边"));
                        break;
                    // Thirteen cities: twelve in steps from 230100 to 231200, then 232700.
                    case "230000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("230000", "黑龙江")); };
                        cmbCity.Items.Add(new cmbItem("230100", "哈尔滨"));
                        cmbCity.Items.Add(new cmbItem("230200", "齐齐哈尔"));
                        cmbCity.Items.Add(new cmbItem("230300", "鸡西"));
                        cmbCity.Items.Add(new cmbItem("230400", "鹤岗"));
                        cmbCity.Items.Add(new cmbItem("230500", "双鸭山"));
                        cmbCity.Items.Add(new cmbItem("230600", "大庆"));
                        cmbCity.Items.Add(new cmbItem("230700", "伊春"));
                        cmbCity.Items.Add(new cmbItem("230800", "佳木斯"));
                        cmbCity.Items.Add(new cmbItem("230900", "七台河"));
                        cmbCity.Items.Add(new cmbItem("231000", "牡丹江"));
                        cmbCity.Items.Add(new cmbItem("231100", "黑河"));
                        cmbCity.Items.Add(new cmbItem("231200", "绥化"));
                        cmbCity.Items.Add(new cmbItem("232700", "大兴安岭"));
                        break;
                    // Like "110000", this case adds a single city whose display text repeats the
                    // province entry's text, with codes 310000 and 310100.
                    case "310000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("310000", "上海")); };
                        cmbCity.Items.Add(new cmbItem("310100", "上海"));
                        break;
                    // Thirteen cities run without gaps from 320100 to 321300.
                    case "320000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("320000", "江苏")); };
                        cmbCity.Items.Add(new cmbItem("320100", "南京"));
                        cmbCity.Items.Add(new cmbItem("320200", "无锡"));
                        cmbCity.Items.Add(new cmbItem("320300", "徐州"));
                        cmbCity.Items.Add(new cmbItem("320400", "常州"));
                        cmbCity.Items.Add(new cmbItem("320500", "苏州"));
                        cmbCity.Items.Add(new cmbItem("320600", "南通"));
                        cmbCity.Items.Add(new cmbItem("320700", "连云港"));
                        cmbCity.Items.Add(new cmbItem("320800", "淮安"));
                        cmbCity.Items.Add(new cmbItem("320900", "盐城"));
                        cmbCity.Items.Add(new cmbItem("321000", "扬州"));
                        cmbCity.Items.Add(new cmbItem("321100", "镇江"));
                        cmbCity.Items.Add(new cmbItem("321200", "泰州"));
                        cmbCity.Items.Add(new cmbItem("321300", "宿迁"));
                        break;
                    // Eleven cities run without gaps from 330100 to 331100.
                    case "330000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("330000", "浙江")); };
                        cmbCity.Items.Add(new cmbItem("330100", "杭州"));
                        cmbCity.Items.Add(new cmbItem("330200", "宁波"));
                        cmbCity.Items.Add(new cmbItem("330300", "温州"));
                        cmbCity.Items.Add(new cmbItem("330400", "嘉兴"));
                        cmbCity.Items.Add(new cmbItem("330500", "湖州"));
                        cmbCity.Items.Add(new cmbItem("330600", "绍兴"));
                        cmbCity.Items.Add(new cmbItem("330700", "金华"));
                        cmbCity.Items.Add(new cmbItem("330800", "衢州"));
                        cmbCity.Items.Add(new cmbItem("330900", "舟山"));
                        cmbCity.Items.Add(new cmbItem("331000", "台州"));
                        cmbCity.Items.Add(new cmbItem("331100", "丽水"));
                        break;
                    // Sixteen cities are listed, but the sequence skips codes.
                    case "340000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("340000", "安徽")); };
                        cmbCity.Items.Add(new cmbItem("340100", "合肥"));
                        cmbCity.Items.Add(new cmbItem("340200", "芜湖"));
                        cmbCity.Items.Add(new cmbItem("340300", "蚌埠"));
                        cmbCity.Items.Add(new cmbItem("340400", "淮南"));
                        cmbCity.Items.Add(new cmbItem("340500", "马鞍山"));
                        cmbCity.Items.Add(new cmbItem("340600", "淮北"));
                        cmbCity.Items.Add(new cmbItem("340700", "铜陵"));
                        cmbCity.Items.Add(new cmbItem("340800", "安庆"));
                        // After 340800 the next code is 341000, and 341400 is skipped further on.
                        // The eighth city is 340800 and the ninth is 341000, so positions and
                        // codes drift apart from here.
                        cmbCity.Items.Add(new cmbItem("341000", "黄山"));
                        cmbCity.Items.Add(new cmbItem("341100", "滁州"));
                        cmbCity.Items.Add(new cmbItem("341200", "阜阳"));
                        cmbCity.Items.Add(new cmbItem("341300", "宿州"));
                        cmbCity.Items.Add(new cmbItem("341500", "六安"));
                        cmbCity.Items.Add(new cmbItem("341600", "亳州"));
                        cmbCity.Items.Add(new cmbItem("341700", "池州"));
                        cmbCity.Items.Add(new cmbItem("341800", "宣城"));
                        break;
                    // Nine cities run without gaps from 350100 to 350900.
                    case "350000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("350000", "福建")); };
                        cmbCity.Items.Add(new cmbItem("350100", "福州"));
                        cmbCity.Items.Add(new cmbItem("350200", "厦门"));
                        cmbCity.Items.Add(new cmbItem("350300", "莆田"));
                        cmbCity.Items.Add(new cmbItem("350400", "三明"));
                        cmbCity.Items.Add(new cmbItem("350500", "泉州"));
                        cmbCity.Items.Add(new cmbItem("350600", "漳州"));
                        cmbCity.Items.Add(new cmbItem("350700", "南平"));
                        cmbCity.Items.Add(new cmbItem("350800", "龙岩"));
                        cmbCity.Items.Add(new cmbItem("350900", "宁德"));
                        break;
                    // Eleven cities run without gaps from 360100 to 361100.
                    case "360000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("360000", "江西")); };
                        cmbCity.Items.Add(new cmbItem("360100", "南昌"));
                        cmbCity.Items.Add(new cmbItem("360200", "景德镇"));
                        cmbCity.Items.Add(new cmbItem("360300", "萍乡"));
                        cmbCity.Items.Add(new cmbItem("360400", "九江"));
                        cmbCity.Items.Add(new cmbItem("360500", "新余"));
                        cmbCity.Items.Add(new cmbItem("360600", "鹰潭"));
                        cmbCity.Items.Add(new cmbItem("360700", "赣州"));
                        cmbCity.Items.Add(new cmbItem("360800", "吉安"));
                        cmbCity.Items.Add(new cmbItem("360900", "宜春"));
                        cmbCity.Items.Add(new cmbItem("361000", "抚州"));
                        cmbCity.Items.Add(new cmbItem("361100", "上饶"));
                        break;
                    // Seventeen cities run without gaps from 370100 to 371700, so a call with
                    // bSelectModel true appends 18 items.
                    case "370000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("370000", "山东")); };
                        cmbCity.Items.Add(new cmbItem("370100", "济南"));
                        cmbCity.Items.Add(new cmbItem("370200", "青岛"));
                        cmbCity.Items.Add(new cmbItem("370300", "淄博"));
                        cmbCity.Items.Add(new cmbItem("370400", "枣庄"));
                        cmbCity.Items.Add(new cmbItem("370500", "东营"));
                        cmbCity.Items.Add(new cmbItem("370600", "烟台"));
                        cmbCity.Items.Add(new cmbItem("370700", "潍坊"));
                        cmbCity.Items.Add(new cmbItem("370800", "济宁"));
                        cmbCity.Items.Add(new cmbItem("370900", "泰安"));
                        cmbCity.Items.Add(new cmbItem("371000", "威海"));
                        cmbCity.Items.Add(new cmbItem("371100", "日照"));
                        cmbCity.Items.Add(new cmbItem("371200", "莱芜"));
                        cmbCity.Items.Add(new cmbItem("371300", "临沂"));
                        cmbCity.Items.Add(new cmbItem("371400", "德州"));
                        cmbCity.Items.Add(new cmbItem("371500", "聊城"));
                        cmbCity.Items.Add(new cmbItem("371600", "滨州"));
                        cmbCity.Items.Add(new cmbItem("371700", "菏泽"));
                        break;
                    // Eighteen cities are listed, and one of them breaks the trailing "00"
                    // pattern.
                    case "410000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("410000", "河南")); };
                        cmbCity.Items.Add(new cmbItem("410100", "郑州"));
                        cmbCity.Items.Add(new cmbItem("410200", "开封"));
                        cmbCity.Items.Add(new cmbItem("410300", "洛阳"));
                        cmbCity.Items.Add(new cmbItem("410400", "平顶山"));
                        cmbCity.Items.Add(new cmbItem("410500", "安阳"));
                        cmbCity.Items.Add(new cmbItem("410600", "鹤壁"));
                        cmbCity.Items.Add(new cmbItem("410700", "新乡"));
                        cmbCity.Items.Add(new cmbItem("410800", "焦作"));
                        // 410881 is the only code in this case that does not end in "00". It is
                        // written between 410800 and 410900, so ascending order still holds. Code
                        // that reads city values cannot assume the last two characters are zero.
                        cmbCity.Items.Add(new cmbItem("410881", "济源"));
                        cmbCity.Items.Add(new cmbItem("410900", "濮阳"));
                        cmbCity.Items.Add(new cmbItem("411000", "许昌"));
                        cmbCity.Items.Add(new cmbItem("411100", "漯河"));
                        cmbCity.Items.Add(new cmbItem("411200", "三门峡"));
                        cmbCity.Items.Add(new cmbItem("411300", "南阳"));
                        cmbCity.Items.Add(new cmbItem("411400", "商丘"));
                        cmbCity.Items.Add(new cmbItem("411500", "信阳"));
                        cmbCity.Items.Add(new cmbItem("411600", "周口"));
                        cmbCity.Items.Add(new cmbItem("411700", "驻马店"));
                        break;
                    // Seventeen cities are listed. 420400 is absent, so 420300 is followed
                    // directly by 420500.
                    case "420000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("420000", "湖北")); };
                        cmbCity.Items.Add(new cmbItem("420100", "武汉"));
                        cmbCity.Items.Add(new cmbItem("420200", "黄石"));
                        cmbCity.Items.Add(new cmbItem("420300", "十堰"));
                        cmbCity.Items.Add(new cmbItem("420500", "宜昌"));
                        cmbCity.Items.Add(new cmbItem("420600", "襄阳"));
                        cmbCity.Items.Add(new cmbItem("420700", "鄂州"));
                        cmbCity.Items.Add(new cmbItem("420800", "荆门"));
                        cmbCity.Items.Add(new cmbItem("420900", "孝感"));
                        cmbCity.Items.Add(new cmbItem("421000", "荆州"));
                        cmbCity.Items.Add(new cmbItem("421100", "黄冈"));
                        cmbCity.Items.Add(new cmbItem("421200", "咸宁"));
                        cmbCity.Items.Add(new cmbItem("421300", "随州"));
                        cmbCity.Items.Add(new cmbItem("422800", "恩施"));
                        // This entry and the three after it (429004, 429005, 429006, 429021) end
                        // in non-zero digits and come last in this case, after 422800.
                        cmbCity.Items.Add(new cmbItem("429004", "仙桃"));
                        cmbCity.Items.Add(new cmbItem("429005", "潜江"));
                        cmbCity.Items.Add(new cmbItem("429006", "天门"));
                        cmbCity.Items.Add(new cmbItem("429021", "神农架"));
                        break;
                    // Fourteen cities: thirteen in steps from 430100 to 431300, then 433100.
                    case "430000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("430000", "湖南")); };
                        cmbCity.Items.Add(new cmbItem("430100", "长沙"));
                        cmbCity.Items.Add(new cmbItem("430200", "株洲"));
                        cmbCity.Items.Add(new cmbItem("430300", "湘潭"));
                        cmbCity.Items.Add(new cmbItem("430400", "衡阳"));
                        cmbCity.Items.Add(new cmbItem("430500", "邵阳"));
                        cmbCity.Items.Add(new cmbItem("430600", "岳阳"));
                        cmbCity.Items.Add(new cmbItem("430700", "常德"));
                        cmbCity.Items.Add(new cmbItem("430800", "张家界"));
                        cmbCity.Items.Add(new cmbItem("430900", "益阳"));
                        cmbCity.Items.Add(new cmbItem("431000", "郴州"));
                        cmbCity.Items.Add(new cmbItem("431100", "永州"));
                        cmbCity.Items.Add(new cmbItem("431200", "怀化"));
                        cmbCity.Items.Add(new cmbItem("431300", "娄底"));
                        cmbCity.Items.Add(new cmbItem("433100", "湘西"));
                        break;
                    // Twenty-one cities, tied for the longest lists in the table, so the most a
                    // single call can append is 22 items with bSelectModel true. After 440900 the
                    // codes jump to 441200, and the last three codes start with 445.
                    case "440000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("440000", "广东")); };
                        cmbCity.Items.Add(new cmbItem("440100", "广州"));
                        cmbCity.Items.Add(new cmbItem("440200", "韶关"));
                        cmbCity.Items.Add(new cmbItem("440300", "深圳"));
                        cmbCity.Items.Add(new cmbItem("440400", "珠海"));
                        cmbCity.Items.Add(new cmbItem("440500", "汕头"));
                        cmbCity.Items.Add(new cmbItem("440600", "佛山"));
                        cmbCity.Items.Add(new cmbItem("440700", "江门"));
                        cmbCity.Items.Add(new cmbItem("440800", "湛江"));
                        cmbCity.Items.Add(new cmbItem("440900", "茂名"));
                        cmbCity.Items.Add(new cmbItem("441200", "肇庆"));
                        cmbCity.Items.Add(new cmbItem("441300", "惠州"));
                        cmbCity.Items.Add(new cmbItem("441400", "梅州"));
                        cmbCity.Items.Add(new cmbItem("441500", "汕尾"));
                        cmbCity.Items.Add(new cmbItem("441600", "河源"));
                        cmbCity.Items.Add(new cmbItem("441700", "阳江"));
                        cmbCity.Items.Add(new cmbItem("441800", "清远"));
                        cmbCity.Items.Add(new cmbItem("441900", "东莞"));
                        cmbCity.Items.Add(new cmbItem("442000", "中山"));
                        cmbCity.Items.Add(new cmbItem("445100", "潮州"));
                        cmbCity.Items.Add(new cmbItem("445200", "揭阳"));
                        cmbCity.Items.Add(new cmbItem("445300", "云浮"));
                        break;
                    // Fourteen cities run without gaps from 450100 to 451400.
                    case "450000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("450000", "广西")); };
                        cmbCity.Items.Add(new cmbItem("450100", "南宁"));
                        cmbCity.Items.Add(new cmbItem("450200", "柳州"));
                        cmbCity.Items.Add(new cmbItem("450300", "桂林"));
                        cmbCity.Items.Add(new cmbItem("450400", "梧州"));
                        cmbCity.Items.Add(new cmbItem("450500", "北海"));
                        cmbCity.Items.Add(new cmbItem("450600", "防城港"));
                        cmbCity.Items.Add(new cmbItem("450700", "钦州"));
                        cmbCity.Items.Add(new cmbItem("450800", "贵港"));
                        cmbCity.Items.Add(new cmbItem("450900", "玉林"));
                        cmbCity.Items.Add(new cmbItem("451000", "百色"));
                        cmbCity.Items.Add(new cmbItem("451100", "贺州"));
                        cmbCity.Items.Add(new cmbItem("451200", "河池"));
                        cmbCity.Items.Add(new cmbItem("451300", "来宾"));
                        cmbCity.Items.Add(new cmbItem("451400", "崇左"));
                        break;
                    // Nineteen cities are listed. Only the first three end in "00"; the other
                    // sixteen share the 469 prefix and end in varied, non-contiguous digits.
                    case "460000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("460000", "海南")); };
                        cmbCity.Items.Add(new cmbItem("460100", "海口"));
                        cmbCity.Items.Add(new cmbItem("460200", "三亚"));
                        cmbCity.Items.Add(new cmbItem("460300", "三沙"));
                        // From here to the end of the case the codes skip numbers (469004, 469008
                        // and 469029 do not appear), so neither position nor arithmetic gives the
                        // next code.
                        cmbCity.Items.Add(new cmbItem("469001", "五指山"));
                        cmbCity.Items.Add(new cmbItem("469002", "琼海"));
                        cmbCity.Items.Add(new cmbItem("469003", "儋州"));
                        cmbCity.Items.Add(new cmbItem("469005", "文昌"));
                        cmbCity.Items.Add(new cmbItem("469006", "万宁"));
                        cmbCity.Items.Add(new cmbItem("469007", "东方"));
                        cmbCity.Items.Add(new cmbItem("469025", "定安"));
                        cmbCity.Items.Add(new cmbItem("469026", "屯昌"));
                        cmbCity.Items.Add(new cmbItem("469027", "澄迈"));
                        cmbCity.Items.Add(new cmbItem("469028", "临高"));
                        cmbCity.Items.Add(new cmbItem("469030", "白沙"));
                        cmbCity.Items.Add(new cmbItem("469031", "昌江"));
                        cmbCity.Items.Add(new cmbItem("469033", "乐东"));
                        cmbCity.Items.Add(new cmbItem("469034", "陵水"));
                        cmbCity.Items.Add(new cmbItem("469035", "保亭"));
                        cmbCity.Items.Add(new cmbItem("469036", "琼中"));
                        break;
                    // This is the fourth single-city key. Its province entry and city share
                    // display text and differ only in code, 500000 against 500100.
                    case "500000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("500000", "重庆")); };
                        cmbCity.Items.Add(new cmbItem("500100", "重庆"));
                        break;
                    // Twenty-one cities are listed. 510200 and 511200 are absent, so 510100 is
                    // followed by 510300, and the last three codes start with 513.
                    case "510000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("510000", "四川")); };
                        cmbCity.Items.Add(new cmbItem("510100", "成都"));
                        cmbCity.Items.Add(new cmbItem("510300", "自贡"));
                        cmbCity.Items.Add(new cmbItem("510400", "攀枝花"));
                        cmbCity.Items.Add(new cmbItem("510500", "泸州"));
                        cmbCity.Items.Add(new cmbItem("510600", "德阳"));
                        cmbCity.Items.Add(new cmbItem("510700", "绵阳"));
                        cmbCity.Items.Add(new cmbItem("510800", "广元"));
                        cmbCity.Items.Add(new cmbItem("510900", "遂宁"));
                        cmbCity.Items.Add(new cmbItem("511000", "内江"));
                        cmbCity.Items.Add(new cmbItem("511100", "乐山"));
                        cmbCity.Items.Add(new cmbItem("511300", "南充"));
                        cmbCity.Items.Add(new cmbItem("511400", "眉山"));
                        cmbCity.Items.Add(new cmbItem("511500", "宜宾"));
                        cmbCity.Items.Add(new cmbItem("511600", "广安"));
                        cmbCity.Items.Add(new cmbItem("511700", "达州"));
                        cmbCity.Items.Add(new cmbItem("511800", "雅安"));
                        cmbCity.Items.Add(new cmbItem("511900", "巴中"));
                        cmbCity.Items.Add(new cmbItem("512000", "资阳"));
                        cmbCity.Items.Add(new cmbItem("513200", "阿坝"));
                        cmbCity.Items.Add(new cmbItem("513300", "甘孜"));
                        cmbCity.Items.Add(new cmbItem("513400", "凉山"));
                        break;
                    // Nine cities: four from 520100 to 520400, then five with the 522 prefix.
                    case "520000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("520000", "贵州")); };
                        cmbCity.Items.Add(new cmbItem("520100", "贵阳"));
                        cmbCity.Items.Add(new cmbItem("520200", "六盘水"));
                        cmbCity.Items.Add(new cmbItem("520300", "遵义"));
                        cmbCity.Items.Add(new cmbItem("520400", "安顺"));
                        cmbCity.Items.Add(new cmbItem("522200", "铜仁"));
                        cmbCity.Items.Add(new cmbItem("522300", "黔西南"));
                        cmbCity.Items.Add(new cmbItem("522400", "毕节"));
                        cmbCity.Items.Add(new cmbItem("522600", "黔东南"));
                        cmbCity.Items.Add(new cmbItem("522700", "黔南"));
                        break;
                    // Sixteen cities are listed. 530200 is absent, and the codes jump from 530900
                    // to 532300.
                    case "530000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("530000", "云南")); };
                        cmbCity.Items.Add(new cmbItem("530100", "昆明"));
                        cmbCity.Items.Add(new cmbItem("530300", "曲靖"));
                        cmbCity.Items.Add(new cmbItem("530400", "玉溪"));
                        cmbCity.Items.Add(new cmbItem("530500", "保山"));
                        cmbCity.Items.Add(new cmbItem("530600", "昭通"));
                        cmbCity.Items.Add(new cmbItem("530700", "丽江"));
                        cmbCity.Items.Add(new cmbItem("530800", "普洱"));
                        cmbCity.Items.Add(new cmbItem("530900", "临沧"));
                        cmbCity.Items.Add(new cmbItem("532300", "楚雄"));
                        cmbCity.Items.Add(new cmbItem("532500", "红河"));
                        cmbCity.Items.Add(new cmbItem("532600", "文山"));
                        cmbCity.Items.Add(new cmbItem("532800", "西双版纳"));
                        cmbCity.Items.Add(new cmbItem("532900", "大理"));
                        cmbCity.Items.Add(new cmbItem("533100", "德宏"));
                        cmbCity.Items.Add(new cmbItem("533300", "怒江"));
                        cmbCity.Items.Add(new cmbItem("533400", "迪庆"));
                        break;
                    // Seven cities: 540100, then six consecutive 542 codes from 542100 to 542600.
                    case "540000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("540000", "西藏")); };
                        cmbCity.Items.Add(new cmbItem("540100", "拉萨"));
                        cmbCity.Items.Add(new cmbItem("542100", "昌都"));
                        cmbCity.Items.Add(new cmbItem("542200", "山南"));
                        cmbCity.Items.Add(new cmbItem("542300", "日喀则"));
                        cmbCity.Items.Add(new cmbItem("542400", "那曲"));
                        cmbCity.Items.Add(new cmbItem("542500", "阿里"));
                        cmbCity.Items.Add(new cmbItem("542600", "林芝"));
                        break;
                    // Ten cities run without gaps from 610100 to 611000.
                    case "610000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("610000", "陕西")); };
                        cmbCity.Items.Add(new cmbItem("610100", "西安"));
                        cmbCity.Items.Add(new cmbItem("610200", "铜川"));
                        cmbCity.Items.Add(new cmbItem("610300", "宝鸡"));
                        cmbCity.Items.Add(new cmbItem("610400", "咸阳"));
                        cmbCity.Items.Add(new cmbItem("610500", "渭南"));
                        cmbCity.Items.Add(new cmbItem("610600", "延安"));
                        cmbCity.Items.Add(new cmbItem("610700", "汉中"));
                        cmbCity.Items.Add(new cmbItem("610800", "榆林"));
                        cmbCity.Items.Add(new cmbItem("610900", "安康"));
                        cmbCity.Items.Add(new cmbItem("611000", "商洛"));
                        break;
                    // Fourteen cities: twelve from 620100 to 621200, then 622900 and 623000.
                    case "620000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("620000", "甘肃")); };
                        cmbCity.Items.Add(new cmbItem("620100", "兰州"));
                        cmbCity.Items.Add(new cmbItem("620200", "嘉峪关"));
                        cmbCity.Items.Add(new cmbItem("620300", "金昌"));
                        cmbCity.Items.Add(new cmbItem("620400", "白银"));
                        cmbCity.Items.Add(new cmbItem("620500", "天水"));
                        cmbCity.Items.Add(new cmbItem("620600", "武威"));
                        cmbCity.Items.Add(new cmbItem("620700", "张掖"));
                        cmbCity.Items.Add(new cmbItem("620800", "平凉"));
                        cmbCity.Items.Add(new cmbItem("620900", "酒泉"));
                        cmbCity.Items.Add(new cmbItem("621000", "庆阳"));
                        cmbCity.Items.Add(new cmbItem("621100", "定西"));
                        cmbCity.Items.Add(new cmbItem("621200", "陇南"));
                        cmbCity.Items.Add(new cmbItem("622900", "临夏"));
                        cmbCity.Items.Add(new cmbItem("623000", "甘南"));
                        break;
                    // Eight cities are listed; after 630100 every code has the 632 prefix, and
                    // 632400 is skipped.
                    case "630000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("630000", "青海")); };
                        cmbCity.Items.Add(new cmbItem("630100", "西宁"));
                        cmbCity.Items.Add(new cmbItem("632100", "海东"));
                        cmbCity.Items.Add(new cmbItem("632200", "海北"));
                        cmbCity.Items.Add(new cmbItem("632300", "黄南"));
                        // This display text is identical to that of the province entry under
                        // "460000", but the codes 632500 and 460000 differ. Any matching that must
                        // identify one item across provinces has to use the code, not the text.
                        cmbCity.Items.Add(new cmbItem("632500", "海南"));
                        cmbCity.Items.Add(new cmbItem("632600", "果洛"));
                        cmbCity.Items.Add(new cmbItem("632700", "玉树"));
                        cmbCity.Items.Add(new cmbItem("632800", "海西"));
                        break;
                    // Five cities run without gaps from 640100 to 640500, the shortest list apart
                    // from the single-city keys and the two smallest multi-city cases below.
                    case "640000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("640000", "宁夏")); };
                        cmbCity.Items.Add(new cmbItem("640100", "银川"));
                        cmbCity.Items.Add(new cmbItem("640200", "石嘴山"));
                        cmbCity.Items.Add(new cmbItem("640300", "吴忠"));
                        cmbCity.Items.Add(new cmbItem("640400", "固原"));
                        cmbCity.Items.Add(new cmbItem("640500", "中卫"));
                        break;
                    // Eighteen cities are listed: 650100 and 650200, eleven codes with the 652 to
                    // 654 prefixes, then four that do not end in "00".
                    case "650000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("650000", "新疆")); };
                        cmbCity.Items.Add(new cmbItem("650100", "乌鲁木齐"));
                        cmbCity.Items.Add(new cmbItem("650200", "克拉玛依"));
                        cmbCity.Items.Add(new cmbItem("652100", "吐鲁番"));
                        cmbCity.Items.Add(new cmbItem("652200", "哈密"));
                        cmbCity.Items.Add(new cmbItem("652300", "昌吉"));
                        cmbCity.Items.Add(new cmbItem("652700", "博尔塔拉"));
                        cmbCity.Items.Add(new cmbItem("652800", "巴音郭楞"));
                        cmbCity.Items.Add(new cmbItem("652900", "阿克苏"));
                        cmbCity.Items.Add(new cmbItem("653000", "克孜勒苏"));
                        cmbCity.Items.Add(new cmbItem("653100", "喀什"));
                        cmbCity.Items.Add(new cmbItem("653200", "和田"));
                        cmbCity.Items.Add(new cmbItem("654000", "伊犁"));
                        cmbCity.Items.Add(new cmbItem("654200", "塔城"));
                        cmbCity.Items.Add(new cmbItem("654300", "阿勒泰"));
                        // The four closing codes (659001 to 659004) end in non-zero digits, like
                        // the tail of the "420000" case. They are consecutive and come after
                        // 654300, which keeps ascending order.
                        cmbCity.Items.Add(new cmbItem("659001", "石河子"));
                        cmbCity.Items.Add(new cmbItem("659002", "阿拉尔"));
                        cmbCity.Items.Add(new cmbItem("659003", "图木舒克"));
                        cmbCity.Items.Add(new cmbItem("659004", "五家渠"));
                        break;
                    // Twenty-one cities, tied with "440000" and "510000" as the longest lists.
                    // Nine run from 710100 to 710900, and the rest skip codes such as 711000,
                    // 711600 and 711800.
                    case "710000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("710000", "台湾")); };
                        cmbCity.Items.Add(new cmbItem("710100", "台北"));
                        cmbCity.Items.Add(new cmbItem("710200", "高雄"));
                        cmbCity.Items.Add(new cmbItem("710300", "台南"));
                        cmbCity.Items.Add(new cmbItem("710400", "台中"));
                        cmbCity.Items.Add(new cmbItem("710500", "金门县"));
                        cmbCity.Items.Add(new cmbItem("710600", "南投县"));
                        cmbCity.Items.Add(new cmbItem("710700", "基隆"));
                        cmbCity.Items.Add(new cmbItem("710800", "新竹"));
                        cmbCity.Items.Add(new cmbItem("710900", "嘉义"));
                        cmbCity.Items.Add(new cmbItem("711100", "新北市"));
                        cmbCity.Items.Add(new cmbItem("711200", "宜兰县"));
                        cmbCity.Items.Add(new cmbItem("711300", "新竹县"));
                        cmbCity.Items.Add(new cmbItem("711400", "桃园县"));
                        cmbCity.Items.Add(new cmbItem("711500", "苗栗县"));
                        cmbCity.Items.Add(new cmbItem("711700", "彰化县"));
                        cmbCity.Items.Add(new cmbItem("711900", "嘉义县"));
                        cmbCity.Items.Add(new cmbItem("712100", "云林县"));
                        cmbCity.Items.Add(new cmbItem("712400", "屏东县"));
                        cmbCity.Items.Add(new cmbItem("712500", "台东县"));
                        cmbCity.Items.Add(new cmbItem("712600", "花莲县"));
                        cmbCity.Items.Add(new cmbItem("712700", "澎湖县"));
                        break;
                    // Three cities run without gaps from 810100 to 810300, so a call with
                    // bSelectModel true appends 4 items.
                    case "810000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("810000", "香港")); };
                        cmbCity.Items.Add(new cmbItem("810100", "香港岛"));
                        cmbCity.Items.Add(new cmbItem("810200", "九龙"));
                        cmbCity.Items.Add(new cmbItem("810300", "新界"));
                        break;
                    // The last case adds two cities, 820100 and 820200. After it, control leaves
                    // the switch, and a key beyond this point (for example "830000") adds nothing.
                    case "820000":
                        if (bSelectModel) { cmbCity.Items.Add(new cmbItem("820000", "澳门")); };
                        cmbCity.Items.Add(new cmbItem("820100", "澳门半岛"));
                        cmbCity.Items.Add(new cmbItem("820200", "离岛"));
                        break;
                }
            }
            catch
            {
            }
        }
    }
}
