/*
 * Fills the county picker of a city. A single static method with no fields switches on the city
 * code and appends that city's counties to the ComboBox it is given, leaving anything already
 * there in place. Each case is a run of Items.Add calls in ascending code order ending in break,
 * so one call adds at most one city's block. Blocks range from two items (360500, 371200, 620300)
 * to thirty-eight (500100). Display names repeat across cities, so the code stored in each cmbItem
 * identifies a county, not its text or its position in the list.
 */
using System.Windows.Forms;

namespace LanmeLor
{
    public partial class RegionCmb
    {
        /// <summary>
        /// Appends the counties (districts, county-level cities and banners) of one city to cmbArea,
        /// each as a cmbItem built from a six-digit region code and a Chinese name. The data is
        /// the GB/T 2260 county list as of 2016-07-31. The list is never cleared here, so a caller
        /// that switches cities has to empty cmbArea.Items first, or the new counties are added
        /// after the old ones. A code that matches no case adds nothing. A null sCityValue also
        /// matches no case, because a switch on a null string falls through every case without
        /// throwing.
        /// </summary>
        public static void lgLoadCmbArea(ComboBox cmbArea, string sCityValue)
        {
            // Any exception raised while adding items is caught and discarded, so the caller gets
            // no signal that filling failed. This includes a null cmbArea. Items added before the
            // exception stay in the list.
            try
            {
                // Matching is an exact, ordinal string comparison on the full six characters, the
                // city codes lgLoadCmbCity hands out. A province code such as "130000" adds
                // nothing. So do the city codes that have no county under them in the data:
                // cities without districts (东莞, 中山, 嘉峪关, 三沙), the county-level codes
                // 410881, 429xxx, 469xxx and 659xxx, the older codes 522200, 522400, 542100,
                // 542200, 542300, 542600, 632100, 652100 and 652200, whose counties the data lists
                // only under the newer city codes, and the 71xxxx, 81xxxx and 82xxxx entries.
                switch (sCityValue)
                {
                    // Each county code keeps the first four digits of its city, so 130102 belongs
                    // under 130100. 500100 is the one exception, noted at its case.
                    // Names are shortened the way lgLoadCmbCity shortens city names: the generic
                    // suffix (区, 县, 市, 旗, 新区, 特区, 矿区) and the ethnic autonomous designation
                    // are dropped, so 海淀区 shows as 海淀, 长阳土家族自治县 as 长阳 and 管城回族区
                    // as 管城. The official name is kept where the short one would be a single
                    // character (城区, 泾县, 芒市), where a banner name would end in a direction or
                    // colour (乌拉特前旗, 镶黄旗), and where it would repeat the city's name or
                    // another name in the same list (长治县, 井陉县 and 井陉矿区).
                    case "110100":
                        // With an empty cmbArea this case leaves Items.Count at 16, with Items[0]
                        // built from "110101" 东城 and Items[15] from "110119" 延庆. Codes 110103 and
                        // 110104 do not occur, so from Items[2] on the index no longer follows the
                        // code's last digits: Items[5] is "110108" 海淀. Code that needs a chosen
                        // county's region code has to take it from the cmbItem, not rebuild it
                        // from SelectedIndex. Like 310100 and 500100, this block starts at an 01
                        // code, while most city blocks start at 02 or later.
                        cmbArea.Items.Add(new cmbItem("110101", "东城"));
                        cmbArea.Items.Add(new cmbItem("110102", "西城"));
                        cmbArea.Items.Add(new cmbItem("110105", "朝阳"));
                        cmbArea.Items.Add(new cmbItem("110106", "丰台"));
                        cmbArea.Items.Add(new cmbItem("110107", "石景山"));
                        cmbArea.Items.Add(new cmbItem("110108", "海淀"));
                        cmbArea.Items.Add(new cmbItem("110109", "门头沟"));
                        cmbArea.Items.Add(new cmbItem("110111", "房山"));
                        cmbArea.Items.Add(new cmbItem("110112", "通州"));
                        cmbArea.Items.Add(new cmbItem("110113", "顺义"));
                        cmbArea.Items.Add(new cmbItem("110114", "昌平"));
                        cmbArea.Items.Add(new cmbItem("110115", "大兴"));
                        cmbArea.Items.Add(new cmbItem("110116", "怀柔"));
                        cmbArea.Items.Add(new cmbItem("110117", "平谷"));
                        cmbArea.Items.Add(new cmbItem("110118", "密云"));
                        cmbArea.Items.Add(new cmbItem("110119", "延庆"));
                        break;
                    // Sixteen items, 120101 to 120119, with 120107 to 120109 unused. Calling with
                    // "110100" and then "120100" on a list not emptied in between leaves 32 items:
                    // the 110100 block first, this one after it, and nothing marking where one
                    // city ends. 和平 here is the first of three entries with that text (210102 and
                    // 441624 are the others), and 河东 recurs at 371312. A match on text alone
                    // therefore cannot pick one county.
                    case "120100":
                        cmbArea.Items.Add(new cmbItem("120101", "和平"));
                        cmbArea.Items.Add(new cmbItem("120102", "河东"));
                        cmbArea.Items.Add(new cmbItem("120103", "河西"));
                        cmbArea.Items.Add(new cmbItem("120104", "南开"));
                        cmbArea.Items.Add(new cmbItem("120105", "河北"));
                        cmbArea.Items.Add(new cmbItem("120106", "红桥"));
                        cmbArea.Items.Add(new cmbItem("120110", "东丽"));
                        cmbArea.Items.Add(new cmbItem("120111", "西青"));
                        cmbArea.Items.Add(new cmbItem("120112", "津南"));
                        cmbArea.Items.Add(new cmbItem("120113", "北辰"));
                        cmbArea.Items.Add(new cmbItem("120114", "武清"));
                        cmbArea.Items.Add(new cmbItem("120115", "宝坻"));
                        cmbArea.Items.Add(new cmbItem("120116", "滨海"));
                        cmbArea.Items.Add(new cmbItem("120117", "宁河"));
                        cmbArea.Items.Add(new cmbItem("120118", "静海"));
                        cmbArea.Items.Add(new cmbItem("120119", "蓟州"));
                        break;
                    // Twenty-one items, 130102 through 130184. Three names recur elsewhere: 长安 at
                    // 610116, 桥西 at 130503 and 130703, and 新华 at 130902 and 410402. Since each
                    // call adds one city, these only meet in one list if the caller skips clearing
                    // between calls. But code that looks a county up by text across cities, for
                    // example to restore a saved choice, gets several hits and has to use the
                    // code. The last two digits here run 02 to 11, then 21 to 33, then 83 to 84.
                    case "130100":
                        cmbArea.Items.Add(new cmbItem("130102", "长安"));
                        cmbArea.Items.Add(new cmbItem("130104", "桥西"));
                        cmbArea.Items.Add(new cmbItem("130105", "新华"));
                        cmbArea.Items.Add(new cmbItem("130107", "井陉矿区"));
                        cmbArea.Items.Add(new cmbItem("130108", "裕华"));
                        cmbArea.Items.Add(new cmbItem("130109", "藁城"));
                        cmbArea.Items.Add(new cmbItem("130110", "鹿泉"));
                        cmbArea.Items.Add(new cmbItem("130111", "栾城"));
                        cmbArea.Items.Add(new cmbItem("130121", "井陉县"));
                        cmbArea.Items.Add(new cmbItem("130123", "正定"));
                        cmbArea.Items.Add(new cmbItem("130125", "行唐"));
                        cmbArea.Items.Add(new cmbItem("130126", "灵寿"));
                        cmbArea.Items.Add(new cmbItem("130127", "高邑"));
                        cmbArea.Items.Add(new cmbItem("130128", "深泽"));
                        cmbArea.Items.Add(new cmbItem("130129", "赞皇"));
                        cmbArea.Items.Add(new cmbItem("130130", "无极"));
                        cmbArea.Items.Add(new cmbItem("130131", "平山"));
                        cmbArea.Items.Add(new cmbItem("130132", "元氏"));
                        cmbArea.Items.Add(new cmbItem("130133", "赵县"));
                        cmbArea.Items.Add(new cmbItem("130183", "晋州"));
                        cmbArea.Items.Add(new cmbItem("130184", "新乐"));
                        break;
                    // Fourteen items. The code's last two digits jump from 09 to 23 and from 29 to
                    // 81, so position and code drift apart twice; after an emptied list Items[7]
                    // is 130223 滦县. 滦县 keeps its 县 because the short form would be one character,
                    // as do 涉县, 磁县, 邱县 and 魏县 in the 130400 block. The block ends with 130281 遵化
                    // and 130283 迁安; 130282 does not occur.
                    case "130200":
                        cmbArea.Items.Add(new cmbItem("130202", "路南"));
                        cmbArea.Items.Add(new cmbItem("130203", "路北"));
                        cmbArea.Items.Add(new cmbItem("130204", "古冶"));
                        cmbArea.Items.Add(new cmbItem("130205", "开平"));
                        cmbArea.Items.Add(new cmbItem("130207", "丰南"));
                        cmbArea.Items.Add(new cmbItem("130208", "丰润"));
                        cmbArea.Items.Add(new cmbItem("130209", "曹妃甸"));
                        cmbArea.Items.Add(new cmbItem("130223", "滦县"));
                        cmbArea.Items.Add(new cmbItem("130224", "滦南"));
                        cmbArea.Items.Add(new cmbItem("130225", "乐亭"));
                        cmbArea.Items.Add(new cmbItem("130227", "迁西"));
                        cmbArea.Items.Add(new cmbItem("130229", "玉田"));
                        cmbArea.Items.Add(new cmbItem("130281", "遵化"));
                        cmbArea.Items.Add(new cmbItem("130283", "迁安"));
                        break;
                    // Seven items, the smallest block in the 13 range: 130302 to 130306 for the
                    // first four, then 130321, 130322 and 130324. 130323 does not occur, so a
                    // caller expecting consecutive county codes after 21 would look for an entry
                    // this case never adds. After a call with "130300" on an empty list,
                    // SelectedIndex 6 means 130324 卢龙.
                    case "130300":
                        cmbArea.Items.Add(new cmbItem("130302", "海港"));
                        cmbArea.Items.Add(new cmbItem("130303", "山海关"));
                        cmbArea.Items.Add(new cmbItem("130304", "北戴河"));
                        cmbArea.Items.Add(new cmbItem("130306", "抚宁"));
                        cmbArea.Items.Add(new cmbItem("130321", "青龙"));
                        cmbArea.Items.Add(new cmbItem("130322", "昌黎"));
                        cmbArea.Items.Add(new cmbItem("130324", "卢龙"));
                        break;
                    // Nineteen items, 130402 to 130481. 邯郸县 keeps its 县 the way 长治县 does, under
                    // the rule on names that would repeat the city's. 涉县, 磁县, 邱县 and 魏县 keep
                    // theirs because the short form would be one character. With the list emptied
                    // first, a user who picks 武安 selects Items[18], built from 130481, the only
                    // code above 35 in this block.
                    case "130400":
                        cmbArea.Items.Add(new cmbItem("130402", "邯山"));
                        cmbArea.Items.Add(new cmbItem("130403", "丛台"));
                        cmbArea.Items.Add(new cmbItem("130404", "复兴"));
                        cmbArea.Items.Add(new cmbItem("130406", "峰峰"));
                        cmbArea.Items.Add(new cmbItem("130421", "邯郸县"));
                        cmbArea.Items.Add(new cmbItem("130423", "临漳"));
                        cmbArea.Items.Add(new cmbItem("130424", "成安"));
                        cmbArea.Items.Add(new cmbItem("130425", "大名"));
                        cmbArea.Items.Add(new cmbItem("130426", "涉县"));
                        cmbArea.Items.Add(new cmbItem("130427", "磁县"));
                        cmbArea.Items.Add(new cmbItem("130428", "肥乡"));
                        cmbArea.Items.Add(new cmbItem("130429", "永年"));
                        cmbArea.Items.Add(new cmbItem("130430", "邱县"));
                        cmbArea.Items.Add(new cmbItem("130431", "鸡泽"));
                        cmbArea.Items.Add(new cmbItem("130432", "广平"));
                        cmbArea.Items.Add(new cmbItem("130433", "馆陶"));
                        cmbArea.Items.Add(new cmbItem("130434", "魏县"));
                        cmbArea.Items.Add(new cmbItem("130435", "曲周"));
                        cmbArea.Items.Add(new cmbItem("130481", "武安"));
                        break;
                    // Nineteen items. 桥东 and 桥西 open both this block and the 130700 block, as
                    // 130502/130503 here and 130702/130703 there, so the two lists begin with
                    // identical text and differ only in their codes. 邢台县 keeps its suffix like
                    // 邯郸县. 任县 and 威县 keep theirs because the short form would be one character. 南宫
                    // and 沙河 close the block at 130581 and 130582.
                    case "130500":
                        cmbArea.Items.Add(new cmbItem("130502", "桥东"));
                        cmbArea.Items.Add(new cmbItem("130503", "桥西"));
                        cmbArea.Items.Add(new cmbItem("130521", "邢台县"));
                        cmbArea.Items.Add(new cmbItem("130522", "临城"));
                        cmbArea.Items.Add(new cmbItem("130523", "内丘"));
                        cmbArea.Items.Add(new cmbItem("130524", "柏乡"));
                        cmbArea.Items.Add(new cmbItem("130525", "隆尧"));
                        cmbArea.Items.Add(new cmbItem("130526", "任县"));
                        cmbArea.Items.Add(new cmbItem("130527", "南和"));
                        cmbArea.Items.Add(new cmbItem("130528", "宁晋"));
                        cmbArea.Items.Add(new cmbItem("130529", "巨鹿"));
                        cmbArea.Items.Add(new cmbItem("130530", "新河"));
                        cmbArea.Items.Add(new cmbItem("130531", "广宗"));
                        cmbArea.Items.Add(new cmbItem("130532", "平乡"));
                        cmbArea.Items.Add(new cmbItem("130533", "威县"));
                        cmbArea.Items.Add(new cmbItem("130534", "清河"));
                        cmbArea.Items.Add(new cmbItem("130535", "临西"));
                        cmbArea.Items.Add(new cmbItem("130581", "南宫"));
                        cmbArea.Items.Add(new cmbItem("130582", "沙河"));
                        break;
                    // Twenty-three items, the largest block in the 13 range. The first code is
                    // 130602 and the next is 130606, so Items[1] already stands for a code four
                    // higher than Items[0]. Single-character names keep 县 in 唐县, 易县, 蠡县 and 雄县.
                    // 高碑店 is the only three-character name among the twenty-three.
                    case "130600":
                        cmbArea.Items.Add(new cmbItem("130602", "竞秀"));
                        cmbArea.Items.Add(new cmbItem("130606", "莲池"));
                        cmbArea.Items.Add(new cmbItem("130607", "满城"));
                        cmbArea.Items.Add(new cmbItem("130608", "清苑"));
                        cmbArea.Items.Add(new cmbItem("130609", "徐水"));
                        cmbArea.Items.Add(new cmbItem("130623", "涞水"));
                        cmbArea.Items.Add(new cmbItem("130624", "阜平"));
                        cmbArea.Items.Add(new cmbItem("130626", "定兴"));
                        cmbArea.Items.Add(new cmbItem("130627", "唐县"));
                        cmbArea.Items.Add(new cmbItem("130628", "高阳"));
                        cmbArea.Items.Add(new cmbItem("130629", "容城"));
                        cmbArea.Items.Add(new cmbItem("130630", "涞源"));
                        cmbArea.Items.Add(new cmbItem("130631", "望都"));
                        cmbArea.Items.Add(new cmbItem("130632", "安新"));
                        cmbArea.Items.Add(new cmbItem("130633", "易县"));
                        cmbArea.Items.Add(new cmbItem("130634", "曲阳"));
                        cmbArea.Items.Add(new cmbItem("130635", "蠡县"));
                        cmbArea.Items.Add(new cmbItem("130636", "顺平"));
                        cmbArea.Items.Add(new cmbItem("130637", "博野"));
                        cmbArea.Items.Add(new cmbItem("130638", "雄县"));
                        cmbArea.Items.Add(new cmbItem("130681", "涿州"));
                        cmbArea.Items.Add(new cmbItem("130683", "安国"));
                        cmbArea.Items.Add(new cmbItem("130684", "高碑店"));
                        break;
                    // Sixteen items, 130702 to 130732. 130729 does not occur, so 怀来 at 130730
                    // follows 怀安 at 130728. 下花园 is the one three-character name. None of the codes
                    // here is 81 or above, so the list ends on 赤城 (130732) rather than on a high
                    // code as most blocks in this range do. A caller expecting every list to end
                    // with the high codes would misjudge this one.
                    case "130700":
                        cmbArea.Items.Add(new cmbItem("130702", "桥东"));
                        cmbArea.Items.Add(new cmbItem("130703", "桥西"));
                        cmbArea.Items.Add(new cmbItem("130705", "宣化"));
                        cmbArea.Items.Add(new cmbItem("130706", "下花园"));
                        cmbArea.Items.Add(new cmbItem("130708", "万全"));
                        cmbArea.Items.Add(new cmbItem("130709", "崇礼"));
                        cmbArea.Items.Add(new cmbItem("130722", "张北"));
                        cmbArea.Items.Add(new cmbItem("130723", "康保"));
                        cmbArea.Items.Add(new cmbItem("130724", "沽源"));
                        cmbArea.Items.Add(new cmbItem("130725", "尚义"));
                        cmbArea.Items.Add(new cmbItem("130726", "蔚县"));
                        cmbArea.Items.Add(new cmbItem("130727", "阳原"));
                        cmbArea.Items.Add(new cmbItem("130728", "怀安"));
                        cmbArea.Items.Add(new cmbItem("130730", "怀来"));
                        cmbArea.Items.Add(new cmbItem("130731", "涿鹿"));
                        cmbArea.Items.Add(new cmbItem("130732", "赤城"));
                        break;
                    // Eleven items. 鹰手营子 is four characters, the longest name in the 13 range, and
                    // 承德县 keeps its suffix under the repeat rule. The codes go 130802, 130803,
                    // 130804, then 130821 to 130828 without a gap. Positions 3 to 10 therefore map
                    // to consecutive codes here, but that does not hold across the block or across
                    // the data.
                    case "130800":
                        cmbArea.Items.Add(new cmbItem("130802", "双桥"));
                        cmbArea.Items.Add(new cmbItem("130803", "双滦"));
                        cmbArea.Items.Add(new cmbItem("130804", "鹰手营子"));
                        cmbArea.Items.Add(new cmbItem("130821", "承德县"));
                        cmbArea.Items.Add(new cmbItem("130822", "兴隆"));
                        cmbArea.Items.Add(new cmbItem("130823", "平泉"));
                        cmbArea.Items.Add(new cmbItem("130824", "滦平"));
                        cmbArea.Items.Add(new cmbItem("130825", "隆化"));
                        cmbArea.Items.Add(new cmbItem("130826", "丰宁"));
                        cmbArea.Items.Add(new cmbItem("130827", "宽城"));
                        cmbArea.Items.Add(new cmbItem("130828", "围场"));
                        break;
                    // Sixteen items. 新华 (130902) repeats a text already seen at 130105 and seen
                    // again at 410402. Three one-character counties keep 县: 沧县, 青县 and 献县. The
                    // block ends with four codes from 130981 to 130984 (泊头, 任丘, 黄骅, 河间), so the
                    // last four choices of this picker are all in that high range.
                    case "130900":
                        cmbArea.Items.Add(new cmbItem("130902", "新华"));
                        cmbArea.Items.Add(new cmbItem("130903", "运河"));
                        cmbArea.Items.Add(new cmbItem("130921", "沧县"));
                        cmbArea.Items.Add(new cmbItem("130922", "青县"));
                        cmbArea.Items.Add(new cmbItem("130923", "东光"));
                        cmbArea.Items.Add(new cmbItem("130924", "海兴"));
                        cmbArea.Items.Add(new cmbItem("130925", "盐山"));
                        cmbArea.Items.Add(new cmbItem("130926", "肃宁"));
                        cmbArea.Items.Add(new cmbItem("130927", "南皮"));
                        cmbArea.Items.Add(new cmbItem("130928", "吴桥"));
                        cmbArea.Items.Add(new cmbItem("130929", "献县"));
                        cmbArea.Items.Add(new cmbItem("130930", "孟村"));
                        cmbArea.Items.Add(new cmbItem("130981", "泊头"));
                        cmbArea.Items.Add(new cmbItem("130982", "任丘"));
                        cmbArea.Items.Add(new cmbItem("130983", "黄骅"));
                        cmbArea.Items.Add(new cmbItem("130984", "河间"));
                        break;
                    // Ten items, 131002 to 131082. 131027 does not occur, so 大厂 at 131028 follows
                    // 文安 at 131026. Once the list has been emptied first, 三河 is Items[9]. Calling
                    // with "131000" right after "130900" without clearing gives 16 + 10 = 26
                    // items.
                    case "131000":
                        cmbArea.Items.Add(new cmbItem("131002", "安次"));
                        cmbArea.Items.Add(new cmbItem("131003", "广阳"));
                        cmbArea.Items.Add(new cmbItem("131022", "固安"));
                        cmbArea.Items.Add(new cmbItem("131023", "永清"));
                        cmbArea.Items.Add(new cmbItem("131024", "香河"));
                        cmbArea.Items.Add(new cmbItem("131025", "大城"));
                        cmbArea.Items.Add(new cmbItem("131026", "文安"));
                        cmbArea.Items.Add(new cmbItem("131028", "大厂"));
                        cmbArea.Items.Add(new cmbItem("131081", "霸州"));
                        cmbArea.Items.Add(new cmbItem("131082", "三河"));
                        break;
                    // Eleven items. 景县 keeps its 县 as a one-character name. The block goes
                    // straight from 131128 阜城 to 131182 深州, skipping 131181, so its one high code
                    // ends in 82 rather than 81.
                    case "131100":
                        cmbArea.Items.Add(new cmbItem("131102", "桃城"));
                        cmbArea.Items.Add(new cmbItem("131103", "冀州"));
                        cmbArea.Items.Add(new cmbItem("131121", "枣强"));
                        cmbArea.Items.Add(new cmbItem("131122", "武邑"));
                        cmbArea.Items.Add(new cmbItem("131123", "武强"));
                        cmbArea.Items.Add(new cmbItem("131124", "饶阳"));
                        cmbArea.Items.Add(new cmbItem("131125", "安平"));
                        cmbArea.Items.Add(new cmbItem("131126", "故城"));
                        cmbArea.Items.Add(new cmbItem("131127", "景县"));
                        cmbArea.Items.Add(new cmbItem("131128", "阜城"));
                        cmbArea.Items.Add(new cmbItem("131182", "深州"));
                        break;
                    // Ten items, and the first code is 140105, not 140101 or 140102. A block does
                    // not have to start low; the first item is simply whatever the case adds
                    // first. 140105 to 140110 run without a gap, then 140121 to 140123, and 古交 at
                    // 140181 comes last, at index 9 after an emptied list.
                    case "140100":
                        cmbArea.Items.Add(new cmbItem("140105", "小店"));
                        cmbArea.Items.Add(new cmbItem("140106", "迎泽"));
                        cmbArea.Items.Add(new cmbItem("140107", "杏花岭"));
                        cmbArea.Items.Add(new cmbItem("140108", "尖草坪"));
                        cmbArea.Items.Add(new cmbItem("140109", "万柏林"));
                        cmbArea.Items.Add(new cmbItem("140110", "晋源"));
                        cmbArea.Items.Add(new cmbItem("140121", "清徐"));
                        cmbArea.Items.Add(new cmbItem("140122", "阳曲"));
                        cmbArea.Items.Add(new cmbItem("140123", "娄烦"));
                        cmbArea.Items.Add(new cmbItem("140181", "古交"));
                        break;
                    // Eleven items. 城区 and 矿区 keep their full names because the short form would
                    // be one character. Both return in the 140300 block, and 城区 again in 140400,
                    // 140500 and 441500. 大同县 keeps 县 under the repeat rule and comes last, as
                    // 140227, because no code in this block is above 27.
                    case "140200":
                        cmbArea.Items.Add(new cmbItem("140202", "城区"));
                        cmbArea.Items.Add(new cmbItem("140203", "矿区"));
                        cmbArea.Items.Add(new cmbItem("140211", "南郊"));
                        cmbArea.Items.Add(new cmbItem("140212", "新荣"));
                        cmbArea.Items.Add(new cmbItem("140221", "阳高"));
                        cmbArea.Items.Add(new cmbItem("140222", "天镇"));
                        cmbArea.Items.Add(new cmbItem("140223", "广灵"));
                        cmbArea.Items.Add(new cmbItem("140224", "灵丘"));
                        cmbArea.Items.Add(new cmbItem("140225", "浑源"));
                        cmbArea.Items.Add(new cmbItem("140226", "左云"));
                        cmbArea.Items.Add(new cmbItem("140227", "大同县"));
                        break;
                    // Five items, 140302 to 140322. 城区, 矿区 and 郊区 are all here, so three of the
                    // five texts also occur in other cities' blocks; 郊区 recurs at 140411, 230811
                    // and 340711. 盂县 keeps its 县 as a one-character name.
                    case "140300":
                        cmbArea.Items.Add(new cmbItem("140302", "城区"));
                        cmbArea.Items.Add(new cmbItem("140303", "矿区"));
                        cmbArea.Items.Add(new cmbItem("140311", "郊区"));
                        cmbArea.Items.Add(new cmbItem("140321", "平定"));
                        cmbArea.Items.Add(new cmbItem("140322", "盂县"));
                        break;
                    // Thirteen items, from 140402 城区 to 140481 潞城. Codes 140403 to 140410 and
                    // 140422 are unused, so the 郊区 entry (140411) is Items[1] and 襄垣 (140423) is
                    // Items[3]. 沁县 keeps its 县 because the short form would be one character.
                    case "140400":
                        cmbArea.Items.Add(new cmbItem("140402", "城区"));
                        cmbArea.Items.Add(new cmbItem("140411", "郊区"));
                        cmbArea.Items.Add(new cmbItem("140421", "长治县"));
                        cmbArea.Items.Add(new cmbItem("140423", "襄垣"));
                        cmbArea.Items.Add(new cmbItem("140424", "屯留"));
                        cmbArea.Items.Add(new cmbItem("140425", "平顺"));
                        cmbArea.Items.Add(new cmbItem("140426", "黎城"));
                        cmbArea.Items.Add(new cmbItem("140427", "壶关"));
                        cmbArea.Items.Add(new cmbItem("140428", "长子"));
                        cmbArea.Items.Add(new cmbItem("140429", "武乡"));
                        cmbArea.Items.Add(new cmbItem("140430", "沁县"));
                        cmbArea.Items.Add(new cmbItem("140431", "沁源"));
                        cmbArea.Items.Add(new cmbItem("140481", "潞城"));
                        break;
                    // Six items, 140502 to 140581. 城区 appears here for the fourth time in the 14
                    // range. 140523 is unused, so 陵川 (140524) directly follows 阳城 (140522). After
                    // an emptied list, 高平 at 140581 is Items[5].
                    case "140500":
                        cmbArea.Items.Add(new cmbItem("140502", "城区"));
                        cmbArea.Items.Add(new cmbItem("140521", "沁水"));
                        cmbArea.Items.Add(new cmbItem("140522", "阳城"));
                        cmbArea.Items.Add(new cmbItem("140524", "陵川"));
                        cmbArea.Items.Add(new cmbItem("140525", "泽州"));
                        cmbArea.Items.Add(new cmbItem("140581", "高平"));
                        break;
                    // Six items. 应县 (140622) keeps its 县 as a one-character name. No code in this
                    // block is above 24, so it ends on 怀仁 at 140624, and every code here stays
                    // below 81.
                    case "140600":
                        cmbArea.Items.Add(new cmbItem("140602", "朔城"));
                        cmbArea.Items.Add(new cmbItem("140603", "平鲁"));
                        cmbArea.Items.Add(new cmbItem("140621", "山阴"));
                        cmbArea.Items.Add(new cmbItem("140622", "应县"));
                        cmbArea.Items.Add(new cmbItem("140623", "右玉"));
                        cmbArea.Items.Add(new cmbItem("140624", "怀仁"));
                        break;
                    // Eleven items: 140702 榆次, nine consecutive codes from 140721 to 140729, and
                    // 140781 介休. 祁县 keeps its 县. After an emptied list, Items[1] to Items[9] line
                    // up one for one with 140721 to 140729. Nothing in the data guarantees such a
                    // run elsewhere, so code should still read the stored code.
                    case "140700":
                        cmbArea.Items.Add(new cmbItem("140702", "榆次"));
                        cmbArea.Items.Add(new cmbItem("140721", "榆社"));
                        cmbArea.Items.Add(new cmbItem("140722", "左权"));
                        cmbArea.Items.Add(new cmbItem("140723", "和顺"));
                        cmbArea.Items.Add(new cmbItem("140724", "昔阳"));
                        cmbArea.Items.Add(new cmbItem("140725", "寿阳"));
                        cmbArea.Items.Add(new cmbItem("140726", "太谷"));
                        cmbArea.Items.Add(new cmbItem("140727", "祁县"));
                        cmbArea.Items.Add(new cmbItem("140728", "平遥"));
                        cmbArea.Items.Add(new cmbItem("140729", "灵石"));
                        cmbArea.Items.Add(new cmbItem("140781", "介休"));
                        break;
                    // Thirteen items, 140802 to 140882. 绛县 and 夏县 keep 县 as one-character names.
                    // The ten codes from 140821 to 140830 are consecutive, between 盐湖 at 140802
                    // and the pair 永济, 河津 at 140881 and 140882.
                    case "140800":
                        cmbArea.Items.Add(new cmbItem("140802", "盐湖"));
                        cmbArea.Items.Add(new cmbItem("140821", "临猗"));
                        cmbArea.Items.Add(new cmbItem("140822", "万荣"));
                        cmbArea.Items.Add(new cmbItem("140823", "闻喜"));
                        cmbArea.Items.Add(new cmbItem("140824", "稷山"));
                        cmbArea.Items.Add(new cmbItem("140825", "新绛"));
                        cmbArea.Items.Add(new cmbItem("140826", "绛县"));
                        cmbArea.Items.Add(new cmbItem("140827", "垣曲"));
                        cmbArea.Items.Add(new cmbItem("140828", "夏县"));
                        cmbArea.Items.Add(new cmbItem("140829", "平陆"));
                        cmbArea.Items.Add(new cmbItem("140830", "芮城"));
                        cmbArea.Items.Add(new cmbItem("140881", "永济"));
                        cmbArea.Items.Add(new cmbItem("140882", "河津"));
                        break;
                    // Fourteen items: 140902 忻府, twelve consecutive codes from 140921 to 140932,
                    // then 140981 原平. 代县 keeps its 县 as a one-character name. Once the list is
                    // emptied first, Items[4] is 140924 繁峙.
                    case "140900":
                        cmbArea.Items.Add(new cmbItem("140902", "忻府"));
                        cmbArea.Items.Add(new cmbItem("140921", "定襄"));
                        cmbArea.Items.Add(new cmbItem("140922", "五台"));
                        cmbArea.Items.Add(new cmbItem("140923", "代县"));
                        cmbArea.Items.Add(new cmbItem("140924", "繁峙"));
                        cmbArea.Items.Add(new cmbItem("140925", "宁武"));
                        cmbArea.Items.Add(new cmbItem("140926", "静乐"));
                        cmbArea.Items.Add(new cmbItem("140927", "神池"));
                        cmbArea.Items.Add(new cmbItem("140928", "五寨"));
                        cmbArea.Items.Add(new cmbItem("140929", "岢岚"));
                        cmbArea.Items.Add(new cmbItem("140930", "河曲"));
                        cmbArea.Items.Add(new cmbItem("140931", "保德"));
                        cmbArea.Items.Add(new cmbItem("140932", "偏关"));
                        cmbArea.Items.Add(new cmbItem("140981", "原平"));
                        break;
                    // Seventeen items. This block has the most one-character counties in the 14
                    // range: 古县, 吉县, 隰县 and 蒲县 all keep 县. Fourteen codes from 141021 to 141034
                    // run without a gap, between 尧都 at 141002 and the pair 侯马 (141081) and 霍州
                    // (141082).
                    case "141000":
                        cmbArea.Items.Add(new cmbItem("141002", "尧都"));
                        cmbArea.Items.Add(new cmbItem("141021", "曲沃"));
                        cmbArea.Items.Add(new cmbItem("141022", "翼城"));
                        cmbArea.Items.Add(new cmbItem("141023", "襄汾"));
                        cmbArea.Items.Add(new cmbItem("141024", "洪洞"));
                        cmbArea.Items.Add(new cmbItem("141025", "古县"));
                        cmbArea.Items.Add(new cmbItem("141026", "安泽"));
                        cmbArea.Items.Add(new cmbItem("141027", "浮山"));
                        cmbArea.Items.Add(new cmbItem("141028", "吉县"));
                        cmbArea.Items.Add(new cmbItem("141029", "乡宁"));
                        cmbArea.Items.Add(new cmbItem("141030", "大宁"));
                        cmbArea.Items.Add(new cmbItem("141031", "隰县"));
                        cmbArea.Items.Add(new cmbItem("141032", "永和"));
                        cmbArea.Items.Add(new cmbItem("141033", "蒲县"));
                        cmbArea.Items.Add(new cmbItem("141034", "汾西"));
                        cmbArea.Items.Add(new cmbItem("141081", "侯马"));
                        cmbArea.Items.Add(new cmbItem("141082", "霍州"));
                        break;
                    // Thirteen items. 兴县, 临县 and 岚县 keep their 县. Ten county codes from 141121 to
                    // 141130 follow 离石 (141102) without a gap, and 孝义 and 汾阳 close the block at
                    // 141181 and 141182.
                    case "141100":
                        cmbArea.Items.Add(new cmbItem("141102", "离石"));
                        cmbArea.Items.Add(new cmbItem("141121", "文水"));
                        cmbArea.Items.Add(new cmbItem("141122", "交城"));
                        cmbArea.Items.Add(new cmbItem("141123", "兴县"));
                        cmbArea.Items.Add(new cmbItem("141124", "临县"));
                        cmbArea.Items.Add(new cmbItem("141125", "柳林"));
                        cmbArea.Items.Add(new cmbItem("141126", "石楼"));
                        cmbArea.Items.Add(new cmbItem("141127", "岚县"));
                        cmbArea.Items.Add(new cmbItem("141128", "方山"));
                        cmbArea.Items.Add(new cmbItem("141129", "中阳"));
                        cmbArea.Items.Add(new cmbItem("141130", "交口"));
                        cmbArea.Items.Add(new cmbItem("141181", "孝义"));
                        cmbArea.Items.Add(new cmbItem("141182", "汾阳"));
                        break;
                    // Nine items. 土默特左旗 keeps 旗 because its short form would end in 左. Its
                    // counterpart 土默特右旗 is 150221 in the 150200 block, so the two texts differ
                    // only in 左 and 右 and belong to different cities. None of the other eight
                    // names here ends in any of the suffixes the shortening note lists.
                    case "150100":
                        cmbArea.Items.Add(new cmbItem("150102", "新城"));
                        cmbArea.Items.Add(new cmbItem("150103", "回民"));
                        cmbArea.Items.Add(new cmbItem("150104", "玉泉"));
                        cmbArea.Items.Add(new cmbItem("150105", "赛罕"));
                        cmbArea.Items.Add(new cmbItem("150121", "土默特左旗"));
                        cmbArea.Items.Add(new cmbItem("150122", "托克托"));
                        cmbArea.Items.Add(new cmbItem("150123", "和林格尔"));
                        cmbArea.Items.Add(new cmbItem("150124", "清水河"));
                        cmbArea.Items.Add(new cmbItem("150125", "武川"));
                        break;
                    // Nine items. 达尔罕茂明安联合旗, at nine characters, is the longest text this method
                    // adds, which sets the width cmbArea needs for its longest entry. 白云鄂博
                    // (150206) and 九原 (150207) are the last districts before the three codes from
                    // 150221 on. 青山 (150204) also names 420107.
                    case "150200":
                        cmbArea.Items.Add(new cmbItem("150202", "东河"));
                        cmbArea.Items.Add(new cmbItem("150203", "昆都仑"));
                        cmbArea.Items.Add(new cmbItem("150204", "青山"));
                        cmbArea.Items.Add(new cmbItem("150205", "石拐"));
                        cmbArea.Items.Add(new cmbItem("150206", "白云鄂博"));
                        cmbArea.Items.Add(new cmbItem("150207", "九原"));
                        cmbArea.Items.Add(new cmbItem("150221", "土默特右旗"));
                        cmbArea.Items.Add(new cmbItem("150222", "固阳"));
                        cmbArea.Items.Add(new cmbItem("150223", "达尔罕茂明安联合旗"));
                        break;
                    // Three items: 150302 海勃湾, 150303 海南 and 150304 乌达. No code here is 21 or
                    // above, so the whole list is three entries in a row with consecutive codes.
                    case "150300":
                        cmbArea.Items.Add(new cmbItem("150302", "海勃湾"));
                        cmbArea.Items.Add(new cmbItem("150303", "海南"));
                        cmbArea.Items.Add(new cmbItem("150304", "乌达"));
                        break;
                    // Twelve items. 150427 does not occur, so 喀喇沁 (150428) follows 翁牛特 (150426).
                    // 巴林左旗 and 巴林右旗 keep 旗, while 阿鲁科尔沁, 克什克腾, 翁牛特, 喀喇沁 and 敖汉 carry no suffix.
                    // 喀喇沁 here and 喀喇沁左翼 at 211324 are different strings in different code blocks,
                    // so an exact text match keeps them apart.
                    case "150400":
                        cmbArea.Items.Add(new cmbItem("150402", "红山"));
                        cmbArea.Items.Add(new cmbItem("150403", "元宝山"));
                        cmbArea.Items.Add(new cmbItem("150404", "松山"));
                        cmbArea.Items.Add(new cmbItem("150421", "阿鲁科尔沁"));
                        cmbArea.Items.Add(new cmbItem("150422", "巴林左旗"));
                        cmbArea.Items.Add(new cmbItem("150423", "巴林右旗"));
                        cmbArea.Items.Add(new cmbItem("150424", "林西"));
                        cmbArea.Items.Add(new cmbItem("150425", "克什克腾"));
                        cmbArea.Items.Add(new cmbItem("150426", "翁牛特"));
                        cmbArea.Items.Add(new cmbItem("150428", "喀喇沁"));
                        cmbArea.Items.Add(new cmbItem("150429", "宁城"));
                        cmbArea.Items.Add(new cmbItem("150430", "敖汉"));
                        break;
                    // Eight items. 科尔沁 (150502) is a prefix of 科尔沁左翼中旗 and 科尔沁左翼后旗 in the same
                    // list, and of 科尔沁右翼前旗 and 科尔沁右翼中旗 at 152221 and 152222. A prefix search for
                    // 科尔沁 over this list therefore meets three entries. 霍林郭勒 at 150581 is the only
                    // high code.
                    case "150500":
                        cmbArea.Items.Add(new cmbItem("150502", "科尔沁"));
                        cmbArea.Items.Add(new cmbItem("150521", "科尔沁左翼中旗"));
                        cmbArea.Items.Add(new cmbItem("150522", "科尔沁左翼后旗"));
                        cmbArea.Items.Add(new cmbItem("150523", "开鲁"));
                        cmbArea.Items.Add(new cmbItem("150524", "库伦"));
                        cmbArea.Items.Add(new cmbItem("150525", "奈曼"));
                        cmbArea.Items.Add(new cmbItem("150526", "扎鲁特"));
                        cmbArea.Items.Add(new cmbItem("150581", "霍林郭勒"));
                        break;
                    // Nine items. 鄂托克 (150624) and 鄂托克前旗 (150623) stand side by side. The first
                    // carries no suffix and the second keeps 旗 because it would otherwise end in
                    // 前, so an exact match on 鄂托克 finds only 150624. 康巴什 (150603) is the second
                    // district before the county codes start at 150621.
                    case "150600":
                        cmbArea.Items.Add(new cmbItem("150602", "东胜"));
                        cmbArea.Items.Add(new cmbItem("150603", "康巴什"));
                        cmbArea.Items.Add(new cmbItem("150621", "达拉特"));
                        cmbArea.Items.Add(new cmbItem("150622", "准格尔"));
                        cmbArea.Items.Add(new cmbItem("150623", "鄂托克前旗"));
                        cmbArea.Items.Add(new cmbItem("150624", "鄂托克"));
                        cmbArea.Items.Add(new cmbItem("150625", "杭锦"));
                        cmbArea.Items.Add(new cmbItem("150626", "乌审"));
                        cmbArea.Items.Add(new cmbItem("150627", "伊金霍洛"));
                        break;
                    // Fourteen items, the largest block in the 15 range: two districts, seven
                    // codes from 150721 to 150727, and five from 150781 to 150785. 新巴尔虎左旗 and
                    // 新巴尔虎右旗 keep 旗, while 陈巴尔虎, 鄂伦春 and 鄂温克 do not. Five of the fourteen codes
                    // are 81 or higher, more than in any block before this one.
                    case "150700":
                        cmbArea.Items.Add(new cmbItem("150702", "海拉尔"));
                        cmbArea.Items.Add(new cmbItem("150703", "扎赉诺尔"));
                        cmbArea.Items.Add(new cmbItem("150721", "阿荣"));
                        cmbArea.Items.Add(new cmbItem("150722", "莫力达瓦"));
                        cmbArea.Items.Add(new cmbItem("150723", "鄂伦春"));
                        cmbArea.Items.Add(new cmbItem("150724", "鄂温克"));
                        cmbArea.Items.Add(new cmbItem("150725", "陈巴尔虎"));
                        cmbArea.Items.Add(new cmbItem("150726", "新巴尔虎左旗"));
                        cmbArea.Items.Add(new cmbItem("150727", "新巴尔虎右旗"));
                        cmbArea.Items.Add(new cmbItem("150781", "满洲里"));
                        cmbArea.Items.Add(new cmbItem("150782", "牙克石"));
                        cmbArea.Items.Add(new cmbItem("150783", "扎兰屯"));
                        cmbArea.Items.Add(new cmbItem("150784", "额尔古纳"));
                        cmbArea.Items.Add(new cmbItem("150785", "根河"));
                        break;
                    // Seven items, four of which keep 旗: 乌拉特前旗, 乌拉特中旗, 乌拉特后旗 and 杭锦后旗. 杭锦后旗 and
                    // the 杭锦 of 150625 share their first two characters across two cities' blocks,
                    // so only an exact match separates them. 磴口 (150822) is the only entry between
                    // 五原 and the 乌拉特 run.
                    case "150800":
                        cmbArea.Items.Add(new cmbItem("150802", "临河"));
                        cmbArea.Items.Add(new cmbItem("150821", "五原"));
                        cmbArea.Items.Add(new cmbItem("150822", "磴口"));
                        cmbArea.Items.Add(new cmbItem("150823", "乌拉特前旗"));
                        cmbArea.Items.Add(new cmbItem("150824", "乌拉特中旗"));
                        cmbArea.Items.Add(new cmbItem("150825", "乌拉特后旗"));
                        cmbArea.Items.Add(new cmbItem("150826", "杭锦后旗"));
                        break;
                    // Eleven items, with a gap-free run from 150921 to 150929 between 集宁 (150902)
                    // and 丰镇 (150981). 察哈尔右翼前旗, 察哈尔右翼中旗 and 察哈尔右翼后旗 are three consecutive items
                    // that differ only in their sixth character. A picker that truncates text
                    // could show them as the same.
                    case "150900":
                        cmbArea.Items.Add(new cmbItem("150902", "集宁"));
                        cmbArea.Items.Add(new cmbItem("150921", "卓资"));
                        cmbArea.Items.Add(new cmbItem("150922", "化德"));
                        cmbArea.Items.Add(new cmbItem("150923", "商都"));
                        cmbArea.Items.Add(new cmbItem("150924", "兴和"));
                        cmbArea.Items.Add(new cmbItem("150925", "凉城"));
                        cmbArea.Items.Add(new cmbItem("150926", "察哈尔右翼前旗"));
                        cmbArea.Items.Add(new cmbItem("150927", "察哈尔右翼中旗"));
                        cmbArea.Items.Add(new cmbItem("150928", "察哈尔右翼后旗"));
                        cmbArea.Items.Add(new cmbItem("150929", "四子王"));
                        cmbArea.Items.Add(new cmbItem("150981", "丰镇"));
                        break;
                    // Six items, and the first code is 152201, ending in 01 as in 110100. 科尔沁右翼前旗
                    // and 科尔沁右翼中旗 keep 旗. 152222's text differs from 科尔沁左翼中旗 in the 150500 block
                    // only by 右 against 左. 扎赉特 shares its first two characters with 扎赉诺尔 at
                    // 150703.
                    case "152200":
                        cmbArea.Items.Add(new cmbItem("152201", "乌兰浩特"));
                        cmbArea.Items.Add(new cmbItem("152202", "阿尔山"));
                        cmbArea.Items.Add(new cmbItem("152221", "科尔沁右翼前旗"));
                        cmbArea.Items.Add(new cmbItem("152222", "科尔沁右翼中旗"));
                        cmbArea.Items.Add(new cmbItem("152223", "扎赉特"));
                        cmbArea.Items.Add(new cmbItem("152224", "突泉"));
                        break;
                    // Twelve items. 152501 and 152502 come first, then 152522 to 152531, with
                    // nothing from 152503 to 152521. 镶黄旗, 正镶白旗 and 正蓝旗 keep 旗 under the colour
                    // part of the shortening note, and 苏尼特左旗 and 苏尼特右旗 under the direction part.
                    // 东乌珠穆沁 and 西乌珠穆沁 are five characters each.
                    case "152500":
                        cmbArea.Items.Add(new cmbItem("152501", "二连浩特"));
                        cmbArea.Items.Add(new cmbItem("152502", "锡林浩特"));
                        cmbArea.Items.Add(new cmbItem("152522", "阿巴嘎"));
                        cmbArea.Items.Add(new cmbItem("152523", "苏尼特左旗"));
                        cmbArea.Items.Add(new cmbItem("152524", "苏尼特右旗"));
                        cmbArea.Items.Add(new cmbItem("152525", "东乌珠穆沁"));
                        cmbArea.Items.Add(new cmbItem("152526", "西乌珠穆沁"));
                        cmbArea.Items.Add(new cmbItem("152527", "太仆寺"));
                        cmbArea.Items.Add(new cmbItem("152528", "镶黄旗"));
                        cmbArea.Items.Add(new cmbItem("152529", "正镶白旗"));
                        cmbArea.Items.Add(new cmbItem("152530", "正蓝旗"));
                        cmbArea.Items.Add(new cmbItem("152531", "多伦"));
                        break;
                    // Three items, 152921 to 152923. No code here ends below 21, so the list
                    // begins directly with 阿拉善左旗 at index 0. 额济纳 carries no suffix, and both 阿拉善
                    // entries keep 旗.
                    case "152900":
                        cmbArea.Items.Add(new cmbItem("152921", "阿拉善左旗"));
                        cmbArea.Items.Add(new cmbItem("152922", "阿拉善右旗"));
                        cmbArea.Items.Add(new cmbItem("152923", "额济纳"));
                        break;
                    // Thirteen items. 和平 (210102) and 铁西 (210106) recur in other blocks: 和平 at
                    // 120101 and 441624, 铁西 at 210303 and 220302. The codes jump from 210106 to
                    // 210111 and from 210115 to 210123, so 康平 is Items[10] with code 210123.
                    case "210100":
                        cmbArea.Items.Add(new cmbItem("210102", "和平"));
                        cmbArea.Items.Add(new cmbItem("210103", "沈河"));
                        cmbArea.Items.Add(new cmbItem("210104", "大东"));
                        cmbArea.Items.Add(new cmbItem("210105", "皇姑"));
                        cmbArea.Items.Add(new cmbItem("210106", "铁西"));
                        cmbArea.Items.Add(new cmbItem("210111", "苏家屯"));
                        cmbArea.Items.Add(new cmbItem("210112", "浑南"));
                        cmbArea.Items.Add(new cmbItem("210113", "沈北"));
                        cmbArea.Items.Add(new cmbItem("210114", "于洪"));
                        cmbArea.Items.Add(new cmbItem("210115", "辽中"));
                        cmbArea.Items.Add(new cmbItem("210123", "康平"));
                        cmbArea.Items.Add(new cmbItem("210124", "法库"));
                        cmbArea.Items.Add(new cmbItem("210181", "新民"));
                        break;
                    // Ten items. 中山 at 210202 is a district entry with its own code. The city code
                    // of the same text, which the note at the top says adds nothing, never reaches
                    // this list because it matches no case. 长海 (210224) is the only code between
                    // 21 and 80, and 瓦房店 and 庄河 close the block at 210281 and 210283.
                    case "210200":
                        cmbArea.Items.Add(new cmbItem("210202", "中山"));
                        cmbArea.Items.Add(new cmbItem("210203", "西岗"));
                        cmbArea.Items.Add(new cmbItem("210204", "沙河口"));
                        cmbArea.Items.Add(new cmbItem("210211", "甘井子"));
                        cmbArea.Items.Add(new cmbItem("210212", "旅顺口"));
                        cmbArea.Items.Add(new cmbItem("210213", "金州"));
                        cmbArea.Items.Add(new cmbItem("210214", "普兰店"));
                        cmbArea.Items.Add(new cmbItem("210224", "长海"));
                        cmbArea.Items.Add(new cmbItem("210281", "瓦房店"));
                        cmbArea.Items.Add(new cmbItem("210283", "庄河"));
                        break;
                    // Seven items. 铁东 comes before 铁西 here (210302, 210303), while the 220300
                    // block has them the other way round (220302 铁西, 220303 铁东). The same two
                    // texts therefore sit at swapped indexes in the two lists. 海城 at 210381 also
                    // names 450502.
                    case "210300":
                        cmbArea.Items.Add(new cmbItem("210302", "铁东"));
                        cmbArea.Items.Add(new cmbItem("210303", "铁西"));
                        cmbArea.Items.Add(new cmbItem("210304", "立山"));
                        cmbArea.Items.Add(new cmbItem("210311", "千山"));
                        cmbArea.Items.Add(new cmbItem("210321", "台安"));
                        cmbArea.Items.Add(new cmbItem("210323", "岫岩"));
                        cmbArea.Items.Add(new cmbItem("210381", "海城"));
                        break;
                    // Seven items. 抚顺县 keeps its suffix under the repeat rule. 新宾 and 清原 close the
                    // block at 210422 and 210423, and no code here reaches 81.
                    case "210400":
                        cmbArea.Items.Add(new cmbItem("210402", "新抚"));
                        cmbArea.Items.Add(new cmbItem("210403", "东洲"));
                        cmbArea.Items.Add(new cmbItem("210404", "望花"));
                        cmbArea.Items.Add(new cmbItem("210411", "顺城"));
                        cmbArea.Items.Add(new cmbItem("210421", "抚顺县"));
                        cmbArea.Items.Add(new cmbItem("210422", "新宾"));
                        cmbArea.Items.Add(new cmbItem("210423", "清原"));
                        break;
                    // Six items. 本溪满族自治县 is kept whole, designation included, as one of the
                    // official names the shortening note keeps where the short form would repeat
                    // the city's. 南芬 (210505) is the last district, followed by 210521 and 210522.
                    case "210500":
                        cmbArea.Items.Add(new cmbItem("210502", "平山"));
                        cmbArea.Items.Add(new cmbItem("210503", "溪湖"));
                        cmbArea.Items.Add(new cmbItem("210504", "明山"));
                        cmbArea.Items.Add(new cmbItem("210505", "南芬"));
                        cmbArea.Items.Add(new cmbItem("210521", "本溪满族自治县"));
                        cmbArea.Items.Add(new cmbItem("210522", "桓仁"));
                        break;
                    // Six items: three districts, 210602 to 210604, then 210624 宽甸, 210681 东港 and
                    // 210682 凤城. 东港 appears again at 371102, so the text 东港 stands for two
                    // different codes in two blocks.
                    case "210600":
                        cmbArea.Items.Add(new cmbItem("210602", "元宝"));
                        cmbArea.Items.Add(new cmbItem("210603", "振兴"));
                        cmbArea.Items.Add(new cmbItem("210604", "振安"));
                        cmbArea.Items.Add(new cmbItem("210624", "宽甸"));
                        cmbArea.Items.Add(new cmbItem("210681", "东港"));
                        cmbArea.Items.Add(new cmbItem("210682", "凤城"));
                        break;
                    // Seven items. 义县 keeps its 县 as a one-character name. 太和 (210711) is also the
                    // text of 341222. After an emptied list, 北镇 is Items[6] with code 210782.
                    case "210700":
                        cmbArea.Items.Add(new cmbItem("210702", "古塔"));
                        cmbArea.Items.Add(new cmbItem("210703", "凌河"));
                        cmbArea.Items.Add(new cmbItem("210711", "太和"));
                        cmbArea.Items.Add(new cmbItem("210726", "黑山"));
                        cmbArea.Items.Add(new cmbItem("210727", "义县"));
                        cmbArea.Items.Add(new cmbItem("210781", "凌海"));
                        cmbArea.Items.Add(new cmbItem("210782", "北镇"));
                        break;
                    // Six items, 210802 to 210882. 鲅鱼圈 is the one three-character district name.
                    // 大石桥 (210882), also three characters, ends the block.
                    case "210800":
                        cmbArea.Items.Add(new cmbItem("210802", "站前"));
                        cmbArea.Items.Add(new cmbItem("210803", "西市"));
                        cmbArea.Items.Add(new cmbItem("210804", "鲅鱼圈"));
                        cmbArea.Items.Add(new cmbItem("210811", "老边"));
                        cmbArea.Items.Add(new cmbItem("210881", "盖州"));
                        cmbArea.Items.Add(new cmbItem("210882", "大石桥"));
                        break;
                    // Seven items. 阜新蒙古族自治县, eight characters, is kept whole for the same reason
                    // as 本溪满族自治县. 清河门 (210905) and the 清河 of 130534 and 211204 are different
                    // strings: an exact match on 清河 misses 210905, but a prefix match finds it.
                    case "210900":
                        cmbArea.Items.Add(new cmbItem("210902", "海州"));
                        cmbArea.Items.Add(new cmbItem("210903", "新邱"));
                        cmbArea.Items.Add(new cmbItem("210904", "太平"));
                        cmbArea.Items.Add(new cmbItem("210905", "清河门"));
                        cmbArea.Items.Add(new cmbItem("210911", "细河"));
                        cmbArea.Items.Add(new cmbItem("210921", "阜新蒙古族自治县"));
                        cmbArea.Items.Add(new cmbItem("210922", "彰武"));
                        break;
                    // Seven items: five districts from 211002 to 211011, then 辽阳县 (211021) and 灯塔
                    // (211081). 辽阳县 keeps its suffix under the repeat rule.
                    case "211000":
                        cmbArea.Items.Add(new cmbItem("211002", "白塔"));
                        cmbArea.Items.Add(new cmbItem("211003", "文圣"));
                        cmbArea.Items.Add(new cmbItem("211004", "宏伟"));
                        cmbArea.Items.Add(new cmbItem("211005", "弓长岭"));
                        cmbArea.Items.Add(new cmbItem("211011", "太子河"));
                        cmbArea.Items.Add(new cmbItem("211021", "辽阳县"));
                        cmbArea.Items.Add(new cmbItem("211081", "灯塔"));
                        break;
                    // Four items: three districts, 211102 to 211104, and 盘山 at 211122. No code
                    // reaches 81, so after an emptied list SelectedIndex 3 is 盘山.
                    case "211100":
                        cmbArea.Items.Add(new cmbItem("211102", "双台子"));
                        cmbArea.Items.Add(new cmbItem("211103", "兴隆台"));
                        cmbArea.Items.Add(new cmbItem("211104", "大洼"));
                        cmbArea.Items.Add(new cmbItem("211122", "盘山"));
                        break;
                    // Seven items. 211203 is unused, so 清河 (211204) follows 银州 (211202). 铁岭县 keeps
                    // its 县, and 调兵山 and 开原 close the block at 211281 and 211282.
                    case "211200":
                        cmbArea.Items.Add(new cmbItem("211202", "银州"));
                        cmbArea.Items.Add(new cmbItem("211204", "清河"));
                        cmbArea.Items.Add(new cmbItem("211221", "铁岭县"));
                        cmbArea.Items.Add(new cmbItem("211223", "西丰"));
                        cmbArea.Items.Add(new cmbItem("211224", "昌图"));
                        cmbArea.Items.Add(new cmbItem("211281", "调兵山"));
                        cmbArea.Items.Add(new cmbItem("211282", "开原"));
                        break;
                    // Seven items. 朝阳县 keeps its 县, while the bare text 朝阳 appears at 110105 and
                    // 220104. An exact text match keeps the three apart, but a prefix match on 朝阳
                    // reaches all of them. 喀喇沁左翼 is the short form used here and is distinct from
                    // 喀喇沁 at 150428.
                    case "211300":
                        cmbArea.Items.Add(new cmbItem("211302", "双塔"));
                        cmbArea.Items.Add(new cmbItem("211303", "龙城"));
                        cmbArea.Items.Add(new cmbItem("211321", "朝阳县"));
                        cmbArea.Items.Add(new cmbItem("211322", "建平"));
                        cmbArea.Items.Add(new cmbItem("211324", "喀喇沁左翼"));
                        cmbArea.Items.Add(new cmbItem("211381", "北票"));
                        cmbArea.Items.Add(new cmbItem("211382", "凌源"));
                        break;
                    // Six items. 连山 (211402) shares its text with 441825. It is followed by 龙港 and
                    // 南票, then 绥中, 建昌 and 兴城, the last at 211481.
                    case "211400":
                        cmbArea.Items.Add(new cmbItem("211402", "连山"));
                        cmbArea.Items.Add(new cmbItem("211403", "龙港"));
                        cmbArea.Items.Add(new cmbItem("211404", "南票"));
                        cmbArea.Items.Add(new cmbItem("211421", "绥中"));
                        cmbArea.Items.Add(new cmbItem("211422", "建昌"));
                        cmbArea.Items.Add(new cmbItem("211481", "兴城"));
                        break;
                    // Ten items. 宽城 (220103) also names 130827, and 朝阳 (220104) also names 110105,
                    // so this block holds two texts found in other cities' blocks. 220107 to
                    // 220111 are unused between 绿园 and 双阳.
                    case "220100":
                        cmbArea.Items.Add(new cmbItem("220102", "南关"));
                        cmbArea.Items.Add(new cmbItem("220103", "宽城"));
                        cmbArea.Items.Add(new cmbItem("220104", "朝阳"));
                        cmbArea.Items.Add(new cmbItem("220105", "二道"));
                        cmbArea.Items.Add(new cmbItem("220106", "绿园"));
                        cmbArea.Items.Add(new cmbItem("220112", "双阳"));
                        cmbArea.Items.Add(new cmbItem("220113", "九台"));
                        cmbArea.Items.Add(new cmbItem("220122", "农安"));
                        cmbArea.Items.Add(new cmbItem("220182", "榆树"));
                        cmbArea.Items.Add(new cmbItem("220183", "德惠"));
                        break;
                    // Nine items, from 220202 昌邑 to 220284 磐石. 昌邑 is also the text of 370786. Four
                    // of the nine codes are 81 or above.
                    case "220200":
                        cmbArea.Items.Add(new cmbItem("220202", "昌邑"));
                        cmbArea.Items.Add(new cmbItem("220203", "龙潭"));
                        cmbArea.Items.Add(new cmbItem("220204", "船营"));
                        cmbArea.Items.Add(new cmbItem("220211", "丰满"));
                        cmbArea.Items.Add(new cmbItem("220221", "永吉"));
                        cmbArea.Items.Add(new cmbItem("220281", "蛟河"));
                        cmbArea.Items.Add(new cmbItem("220282", "桦甸"));
                        cmbArea.Items.Add(new cmbItem("220283", "舒兰"));
                        cmbArea.Items.Add(new cmbItem("220284", "磐石"));
                        break;
                    // Six items. The order of 铁西 and 铁东 here is the reverse of the 210300 block.
                    // 公主岭 and 双辽 close the list at 220381 and 220382.
                    case "220300":
                        cmbArea.Items.Add(new cmbItem("220302", "铁西"));
                        cmbArea.Items.Add(new cmbItem("220303", "铁东"));
                        cmbArea.Items.Add(new cmbItem("220322", "梨树"));
                        cmbArea.Items.Add(new cmbItem("220323", "伊通"));
                        cmbArea.Items.Add(new cmbItem("220381", "公主岭"));
                        cmbArea.Items.Add(new cmbItem("220382", "双辽"));
                        break;
                    // Four items. 西安 (220403) recurs at 231005 and 龙山 (220402) at 433130, so half
                    // of this small block's texts are shared with other cities.
                    case "220400":
                        cmbArea.Items.Add(new cmbItem("220402", "龙山"));
                        cmbArea.Items.Add(new cmbItem("220403", "西安"));
                        cmbArea.Items.Add(new cmbItem("220421", "东丰"));
                        cmbArea.Items.Add(new cmbItem("220422", "东辽"));
                        break;
                    // Seven items. 通化县 keeps its suffix under the repeat rule. 二道江 (220503) and
                    // the 二道 of 220105 are different strings.
                    case "220500":
                        cmbArea.Items.Add(new cmbItem("220502", "东昌"));
                        cmbArea.Items.Add(new cmbItem("220503", "二道江"));
                        cmbArea.Items.Add(new cmbItem("220521", "通化县"));
                        cmbArea.Items.Add(new cmbItem("220523", "辉南"));
                        cmbArea.Items.Add(new cmbItem("220524", "柳河"));
                        cmbArea.Items.Add(new cmbItem("220581", "梅河口"));
                        cmbArea.Items.Add(new cmbItem("220582", "集安"));
                        break;
                    // Six items. The codes jump from 220602 to 220605, run 220621 to 220623, and
                    // end at 220681 临江.
                    case "220600":
                        cmbArea.Items.Add(new cmbItem("220602", "浑江"));
                        cmbArea.Items.Add(new cmbItem("220605", "江源"));
                        cmbArea.Items.Add(new cmbItem("220621", "抚松"));
                        cmbArea.Items.Add(new cmbItem("220622", "靖宇"));
                        cmbArea.Items.Add(new cmbItem("220623", "长白"));
                        cmbArea.Items.Add(new cmbItem("220681", "临江"));
                        break;
                    // Five items. 前郭尔罗斯, five characters, is the longest name in the 22 range. 扶余
                    // at 220781 closes the list.
                    case "220700":
                        cmbArea.Items.Add(new cmbItem("220702", "宁江"));
                        cmbArea.Items.Add(new cmbItem("220721", "前郭尔罗斯"));
                        cmbArea.Items.Add(new cmbItem("220722", "长岭"));
                        cmbArea.Items.Add(new cmbItem("220723", "乾安"));
                        cmbArea.Items.Add(new cmbItem("220781", "扶余"));
                        break;
                    // Five items. 大安 (220882) also names 510304 and is the last entry, at index 4
                    // after an emptied list.
                    case "220800":
                        cmbArea.Items.Add(new cmbItem("220802", "洮北"));
                        cmbArea.Items.Add(new cmbItem("220821", "镇赉"));
                        cmbArea.Items.Add(new cmbItem("220822", "通榆"));
                        cmbArea.Items.Add(new cmbItem("220881", "洮南"));
                        cmbArea.Items.Add(new cmbItem("220882", "大安"));
                        break;
                    // Eight items whose first code is 222401, an 01 start as in 152201. 222407 to
                    // 222423 and 222425 are unused, so 汪清 (222424) and 安图 (222426) are the only
                    // codes from 21 up.
                    case "222400":
                        cmbArea.Items.Add(new cmbItem("222401", "延吉"));
                        cmbArea.Items.Add(new cmbItem("222402", "图们"));
                        cmbArea.Items.Add(new cmbItem("222403", "敦化"));
                        cmbArea.Items.Add(new cmbItem("222404", "珲春"));
                        cmbArea.Items.Add(new cmbItem("222405", "龙井"));
                        cmbArea.Items.Add(new cmbItem("222406", "和龙"));
                        cmbArea.Items.Add(new cmbItem("222424", "汪清"));
                        cmbArea.Items.Add(new cmbItem("222426", "安图"));
                        break;
                    // Eighteen items. The districts skip 230105 to 230107, so 平房 (230108) is
                    // Items[3]. 宾县 keeps its 县 as a one-character name. 尚志 and 五常 close the block
                    // at 230183 and 230184.
                    case "230100":
                        cmbArea.Items.Add(new cmbItem("230102", "道里"));
                        cmbArea.Items.Add(new cmbItem("230103", "南岗"));
                        cmbArea.Items.Add(new cmbItem("230104", "道外"));
                        cmbArea.Items.Add(new cmbItem("230108", "平房"));
                        cmbArea.Items.Add(new cmbItem("230109", "松北"));
                        cmbArea.Items.Add(new cmbItem("230110", "香坊"));
                        cmbArea.Items.Add(new cmbItem("230111", "呼兰"));
                        cmbArea.Items.Add(new cmbItem("230112", "阿城"));
                        cmbArea.Items.Add(new cmbItem("230113", "双城"));
                        cmbArea.Items.Add(new cmbItem("230123", "依兰"));
                        cmbArea.Items.Add(new cmbItem("230124", "方正"));
                        cmbArea.Items.Add(new cmbItem("230125", "宾县"));
                        cmbArea.Items.Add(new cmbItem("230126", "巴彦"));
                        cmbArea.Items.Add(new cmbItem("230127", "木兰"));
                        cmbArea.Items.Add(new cmbItem("230128", "通河"));
                        cmbArea.Items.Add(new cmbItem("230129", "延寿"));
                        cmbArea.Items.Add(new cmbItem("230183", "尚志"));
                        cmbArea.Items.Add(new cmbItem("230184", "五常"));
                        break;
                    // Sixteen items: seven districts from 230202 to 230208, eight county codes
                    // with 230222, 230226 and 230228 unused, then 讷河 at 230281. 富拉尔基 is four
                    // characters.
                    case "230200":
                        cmbArea.Items.Add(new cmbItem("230202", "龙沙"));
                        cmbArea.Items.Add(new cmbItem("230203", "建华"));
                        cmbArea.Items.Add(new cmbItem("230204", "铁锋"));
                        cmbArea.Items.Add(new cmbItem("230205", "昂昂溪"));
                        cmbArea.Items.Add(new cmbItem("230206", "富拉尔基"));
                        cmbArea.Items.Add(new cmbItem("230207", "碾子山"));
                        cmbArea.Items.Add(new cmbItem("230208", "梅里斯"));
                        cmbArea.Items.Add(new cmbItem("230221", "龙江"));
                        cmbArea.Items.Add(new cmbItem("230223", "依安"));
                        cmbArea.Items.Add(new cmbItem("230224", "泰来"));
                        cmbArea.Items.Add(new cmbItem("230225", "甘南"));
                        cmbArea.Items.Add(new cmbItem("230227", "富裕"));
                        cmbArea.Items.Add(new cmbItem("230229", "克山"));
                        cmbArea.Items.Add(new cmbItem("230230", "克东"));
                        cmbArea.Items.Add(new cmbItem("230231", "拜泉"));
                        cmbArea.Items.Add(new cmbItem("230281", "讷河"));
                        break;
                    // Nine items. 梨树 (230305) shares its text with 220322. 鸡东 (230321) is the
                    // single code between 21 and 80, and 虎林 and 密山 take 230381 and 230382.
                    case "230300":
                        cmbArea.Items.Add(new cmbItem("230302", "鸡冠"));
                        cmbArea.Items.Add(new cmbItem("230303", "恒山"));
                        cmbArea.Items.Add(new cmbItem("230304", "滴道"));
                        cmbArea.Items.Add(new cmbItem("230305", "梨树"));
                        cmbArea.Items.Add(new cmbItem("230306", "城子河"));
                        cmbArea.Items.Add(new cmbItem("230307", "麻山"));
                        cmbArea.Items.Add(new cmbItem("230321", "鸡东"));
                        cmbArea.Items.Add(new cmbItem("230381", "虎林"));
                        cmbArea.Items.Add(new cmbItem("230382", "密山"));
                        break;
                    // Eight items, four of whose texts recur elsewhere: 向阳 (230803), 南山 (440305),
                    // 兴安 (450325) and 东山 (350626). Six districts run 230402 to 230407 without a
                    // gap.
                    case "230400":
                        cmbArea.Items.Add(new cmbItem("230402", "向阳"));
                        cmbArea.Items.Add(new cmbItem("230403", "工农"));
                        cmbArea.Items.Add(new cmbItem("230404", "南山"));
                        cmbArea.Items.Add(new cmbItem("230405", "兴安"));
                        cmbArea.Items.Add(new cmbItem("230406", "东山"));
                        cmbArea.Items.Add(new cmbItem("230407", "兴山"));
                        cmbArea.Items.Add(new cmbItem("230421", "萝北"));
                        cmbArea.Items.Add(new cmbItem("230422", "绥滨"));
                        break;
                    // Eight items. 230504 is unused, so 四方台 (230505) follows 岭东. 宝山 (230506) is
                    // also the text of 310113.
                    case "230500":
                        cmbArea.Items.Add(new cmbItem("230502", "尖山"));
                        cmbArea.Items.Add(new cmbItem("230503", "岭东"));
                        cmbArea.Items.Add(new cmbItem("230505", "四方台"));
                        cmbArea.Items.Add(new cmbItem("230506", "宝山"));
                        cmbArea.Items.Add(new cmbItem("230521", "集贤"));
                        cmbArea.Items.Add(new cmbItem("230522", "友谊"));
                        cmbArea.Items.Add(new cmbItem("230523", "宝清"));
                        cmbArea.Items.Add(new cmbItem("230524", "饶河"));
                        break;
                    // Nine items. 大同 (230606) is a district entry. The 140200 block adds 大同县
                    // instead, a different string, so an exact search on 大同 finds only this one.
                    // 杜尔伯特 at 230624 is the last item.
                    case "230600":
                        cmbArea.Items.Add(new cmbItem("230602", "萨尔图"));
                        cmbArea.Items.Add(new cmbItem("230603", "龙凤"));
                        cmbArea.Items.Add(new cmbItem("230604", "让胡路"));
                        cmbArea.Items.Add(new cmbItem("230605", "红岗"));
                        cmbArea.Items.Add(new cmbItem("230606", "大同"));
                        cmbArea.Items.Add(new cmbItem("230621", "肇州"));
                        cmbArea.Items.Add(new cmbItem("230622", "肇源"));
                        cmbArea.Items.Add(new cmbItem("230623", "林甸"));
                        cmbArea.Items.Add(new cmbItem("230624", "杜尔伯特"));
                        break;
                    // Seventeen items: fifteen districts from 230702 to 230716 with no gap, then
                    // 嘉荫 (230722) and 铁力 (230781). 伊春区 keeps its 区 as one of the official names
                    // the shortening note keeps. After an emptied list, Items[14] is 230716 上甘岭.
                    case "230700":
                        cmbArea.Items.Add(new cmbItem("230702", "伊春区"));
                        cmbArea.Items.Add(new cmbItem("230703", "南岔"));
                        cmbArea.Items.Add(new cmbItem("230704", "友好"));
                        cmbArea.Items.Add(new cmbItem("230705", "西林"));
                        cmbArea.Items.Add(new cmbItem("230706", "翠峦"));
                        cmbArea.Items.Add(new cmbItem("230707", "新青"));
                        cmbArea.Items.Add(new cmbItem("230708", "美溪"));
                        cmbArea.Items.Add(new cmbItem("230709", "金山屯"));
                        cmbArea.Items.Add(new cmbItem("230710", "五营"));
                        cmbArea.Items.Add(new cmbItem("230711", "乌马河"));
                        cmbArea.Items.Add(new cmbItem("230712", "汤旺河"));
                        cmbArea.Items.Add(new cmbItem("230713", "带岭"));
                        cmbArea.Items.Add(new cmbItem("230714", "乌伊岭"));
                        cmbArea.Items.Add(new cmbItem("230715", "红星"));
                        cmbArea.Items.Add(new cmbItem("230716", "上甘岭"));
                        cmbArea.Items.Add(new cmbItem("230722", "嘉荫"));
                        cmbArea.Items.Add(new cmbItem("230781", "铁力"));
                        break;
                    // Ten items starting at 230803, not at 01 or 02. 向阳 repeats the text of
                    // 230402, and 郊区 that of 140311, 140411 and 340711. 230822, 230826 and 230828
                    // are the only codes between 21 and 80, followed by three from 230881 to
                    // 230883.
                    case "230800":
                        cmbArea.Items.Add(new cmbItem("230803", "向阳"));
                        cmbArea.Items.Add(new cmbItem("230804", "前进"));
                        cmbArea.Items.Add(new cmbItem("230805", "东风"));
                        cmbArea.Items.Add(new cmbItem("230811", "郊区"));
                        cmbArea.Items.Add(new cmbItem("230822", "桦南"));
                        cmbArea.Items.Add(new cmbItem("230826", "桦川"));
                        cmbArea.Items.Add(new cmbItem("230828", "汤原"));
                        cmbArea.Items.Add(new cmbItem("230881", "同江"));
                        cmbArea.Items.Add(new cmbItem("230882", "富锦"));
                        cmbArea.Items.Add(new cmbItem("230883", "抚远"));
                        break;
                    // Four items: 230902 新兴, 230903 桃山, 230904 茄子河 and 230921 勃利. 新兴 is also the
                    // text of 445321.
                    case "230900":
                        cmbArea.Items.Add(new cmbItem("230902", "新兴"));
                        cmbArea.Items.Add(new cmbItem("230903", "桃山"));
                        cmbArea.Items.Add(new cmbItem("230904", "茄子河"));
                        cmbArea.Items.Add(new cmbItem("230921", "勃利"));
                        break;
                    // Ten items. 西安 at 231005 repeats the text of 220403. 林口 (231025) is the only
                    // middle-range code, and five codes from 231081 to 231086 follow, with 231082
                    // unused.
                    case "231000":
                        cmbArea.Items.Add(new cmbItem("231002", "东安"));
                        cmbArea.Items.Add(new cmbItem("231003", "阳明"));
                        cmbArea.Items.Add(new cmbItem("231004", "爱民"));
                        cmbArea.Items.Add(new cmbItem("231005", "西安"));
                        cmbArea.Items.Add(new cmbItem("231025", "林口"));
                        cmbArea.Items.Add(new cmbItem("231081", "绥芬河"));
                        cmbArea.Items.Add(new cmbItem("231083", "海林"));
                        cmbArea.Items.Add(new cmbItem("231084", "宁安"));
                        cmbArea.Items.Add(new cmbItem("231085", "穆棱"));
                        cmbArea.Items.Add(new cmbItem("231086", "东宁"));
                        break;
                    // Six items, from 231102 爱辉 to 231182 五大连池. 231122 is unused between 嫩江 and
                    // 逊克.
                    case "231100":
                        cmbArea.Items.Add(new cmbItem("231102", "爱辉"));
                        cmbArea.Items.Add(new cmbItem("231121", "嫩江"));
                        cmbArea.Items.Add(new cmbItem("231123", "逊克"));
                        cmbArea.Items.Add(new cmbItem("231124", "孙吴"));
                        cmbArea.Items.Add(new cmbItem("231181", "北安"));
                        cmbArea.Items.Add(new cmbItem("231182", "五大连池"));
                        break;
                    // Ten items: 北林, six consecutive codes from 231221 to 231226, and three from
                    // 231281 to 231283. After an emptied list, Items[1] to Items[6] match 231221
                    // to 231226 in order.
                    case "231200":
                        cmbArea.Items.Add(new cmbItem("231202", "北林"));
                        cmbArea.Items.Add(new cmbItem("231221", "望奎"));
                        cmbArea.Items.Add(new cmbItem("231222", "兰西"));
                        cmbArea.Items.Add(new cmbItem("231223", "青冈"));
                        cmbArea.Items.Add(new cmbItem("231224", "庆安"));
                        cmbArea.Items.Add(new cmbItem("231225", "明水"));
                        cmbArea.Items.Add(new cmbItem("231226", "绥棱"));
                        cmbArea.Items.Add(new cmbItem("231281", "安达"));
                        cmbArea.Items.Add(new cmbItem("231282", "肇东"));
                        cmbArea.Items.Add(new cmbItem("231283", "海伦"));
                        break;
                    // Three items, 232721 to 232723, with no code below 21, like 152900.
                    case "232700":
                        cmbArea.Items.Add(new cmbItem("232721", "呼玛"));
                        cmbArea.Items.Add(new cmbItem("232722", "塔河"));
                        cmbArea.Items.Add(new cmbItem("232723", "漠河"));
                        break;
                    // Sixteen items starting at 310101. The run ends with 310120 奉贤 and then jumps
                    // to 310151 崇明, so the last code is 31 above the one before it. 普陀 (310107)
                    // and 宝山 (310113) also name 330903 and 230506.
                    case "310100":
                        cmbArea.Items.Add(new cmbItem("310101", "黄浦"));
                        cmbArea.Items.Add(new cmbItem("310104", "徐汇"));
                        cmbArea.Items.Add(new cmbItem("310105", "长宁"));
                        cmbArea.Items.Add(new cmbItem("310106", "静安"));
                        cmbArea.Items.Add(new cmbItem("310107", "普陀"));
                        cmbArea.Items.Add(new cmbItem("310109", "虹口"));
                        cmbArea.Items.Add(new cmbItem("310110", "杨浦"));
                        cmbArea.Items.Add(new cmbItem("310112", "闵行"));
                        cmbArea.Items.Add(new cmbItem("310113", "宝山"));
                        cmbArea.Items.Add(new cmbItem("310114", "嘉定"));
                        cmbArea.Items.Add(new cmbItem("310115", "浦东"));
                        cmbArea.Items.Add(new cmbItem("310116", "金山"));
                        cmbArea.Items.Add(new cmbItem("310117", "松江"));
                        cmbArea.Items.Add(new cmbItem("310118", "青浦"));
                        cmbArea.Items.Add(new cmbItem("310120", "奉贤"));
                        cmbArea.Items.Add(new cmbItem("310151", "崇明"));
                        break;
                    // Eleven items. 鼓楼 (320106) is one of four entries with that text, the others
                    // being 320302, 350102 and 410204. That ties it with 市中 and 郊区, behind 城区's
                    // five.
                    case "320100":
                        cmbArea.Items.Add(new cmbItem("320102", "玄武"));
                        cmbArea.Items.Add(new cmbItem("320104", "秦淮"));
                        cmbArea.Items.Add(new cmbItem("320105", "建邺"));
                        cmbArea.Items.Add(new cmbItem("320106", "鼓楼"));
                        cmbArea.Items.Add(new cmbItem("320111", "浦口"));
                        cmbArea.Items.Add(new cmbItem("320113", "栖霞"));
                        cmbArea.Items.Add(new cmbItem("320114", "雨花台"));
                        cmbArea.Items.Add(new cmbItem("320115", "江宁"));
                        cmbArea.Items.Add(new cmbItem("320116", "六合"));
                        cmbArea.Items.Add(new cmbItem("320117", "溧水"));
                        cmbArea.Items.Add(new cmbItem("320118", "高淳"));
                        break;
                    // Seven items beginning at 320205. 梁溪 (320213) and 新吴 (320214) come after 滨湖
                    // (320211), so the district codes here are not evenly spaced either.
                    case "320200":
                        cmbArea.Items.Add(new cmbItem("320205", "锡山"));
                        cmbArea.Items.Add(new cmbItem("320206", "惠山"));
                        cmbArea.Items.Add(new cmbItem("320211", "滨湖"));
                        cmbArea.Items.Add(new cmbItem("320213", "梁溪"));
                        cmbArea.Items.Add(new cmbItem("320214", "新吴"));
                        cmbArea.Items.Add(new cmbItem("320281", "江阴"));
                        cmbArea.Items.Add(new cmbItem("320282", "宜兴"));
                        break;
                    // Ten items. 鼓楼 appears again (320302), and 丰县 and 沛县 keep 县 as one-character
                    // names. 320323 is unused between 沛县 and 睢宁.
                    case "320300":
                        cmbArea.Items.Add(new cmbItem("320302", "鼓楼"));
                        cmbArea.Items.Add(new cmbItem("320303", "云龙"));
                        cmbArea.Items.Add(new cmbItem("320305", "贾汪"));
                        cmbArea.Items.Add(new cmbItem("320311", "泉山"));
                        cmbArea.Items.Add(new cmbItem("320312", "铜山"));
                        cmbArea.Items.Add(new cmbItem("320321", "丰县"));
                        cmbArea.Items.Add(new cmbItem("320322", "沛县"));
                        cmbArea.Items.Add(new cmbItem("320324", "睢宁"));
                        cmbArea.Items.Add(new cmbItem("320381", "新沂"));
                        cmbArea.Items.Add(new cmbItem("320382", "邳州"));
                        break;
                    // Six items. 320403 is unused between 天宁 and 钟楼, and 溧阳 stands alone at
                    // 320481.
                    case "320400":
                        cmbArea.Items.Add(new cmbItem("320402", "天宁"));
                        cmbArea.Items.Add(new cmbItem("320404", "钟楼"));
                        cmbArea.Items.Add(new cmbItem("320411", "新北"));
                        cmbArea.Items.Add(new cmbItem("320412", "武进"));
                        cmbArea.Items.Add(new cmbItem("320413", "金坛"));
                        cmbArea.Items.Add(new cmbItem("320481", "溧阳"));
                        break;
                    // Nine items starting at 虎丘 (320505). 320584 does not occur, so 太仓 (320585)
                    // follows 昆山 (320583). The last four entries all have codes of 81 or above.
                    case "320500":
                        cmbArea.Items.Add(new cmbItem("320505", "虎丘"));
                        cmbArea.Items.Add(new cmbItem("320506", "吴中"));
                        cmbArea.Items.Add(new cmbItem("320507", "相城"));
                        cmbArea.Items.Add(new cmbItem("320508", "姑苏"));
                        cmbArea.Items.Add(new cmbItem("320509", "吴江"));
                        cmbArea.Items.Add(new cmbItem("320581", "常熟"));
                        cmbArea.Items.Add(new cmbItem("320582", "张家港"));
                        cmbArea.Items.Add(new cmbItem("320583", "昆山"));
                        cmbArea.Items.Add(new cmbItem("320585", "太仓"));
                        break;
                    // Eight items. 通州 (320612) also names 110112. 海安 (320621) and 如东 (320623) are
                    // the middle-range codes, followed by three from 320681.
                    case "320600":
                        cmbArea.Items.Add(new cmbItem("320602", "崇川"));
                        cmbArea.Items.Add(new cmbItem("320611", "港闸"));
                        cmbArea.Items.Add(new cmbItem("320612", "通州"));
                        cmbArea.Items.Add(new cmbItem("320621", "海安"));
                        cmbArea.Items.Add(new cmbItem("320623", "如东"));
                        cmbArea.Items.Add(new cmbItem("320681", "启东"));
                        cmbArea.Items.Add(new cmbItem("320682", "如皋"));
                        cmbArea.Items.Add(new cmbItem("320684", "海门"));
                        break;
                    // Six items starting at 320703. 海州 (320706) also names 210902.
                    case "320700":
                        cmbArea.Items.Add(new cmbItem("320703", "连云"));
                        cmbArea.Items.Add(new cmbItem("320706", "海州"));
                        cmbArea.Items.Add(new cmbItem("320707", "赣榆"));
                        cmbArea.Items.Add(new cmbItem("320722", "东海"));
                        cmbArea.Items.Add(new cmbItem("320723", "灌云"));
                        cmbArea.Items.Add(new cmbItem("320724", "灌南"));
                        break;
                    // Seven items. 淮安区 keeps its 区 as one of the kept official names, with 淮阴 at
                    // 320804 and 清江浦 at 320812 after it. 盱眙 (320830) and 金湖 (320831) close the
                    // block, which has no code from 81 up.
                    case "320800":
                        cmbArea.Items.Add(new cmbItem("320803", "淮安区"));
                        cmbArea.Items.Add(new cmbItem("320804", "淮阴"));
                        cmbArea.Items.Add(new cmbItem("320812", "清江浦"));
                        cmbArea.Items.Add(new cmbItem("320813", "洪泽"));
                        cmbArea.Items.Add(new cmbItem("320826", "涟水"));
                        cmbArea.Items.Add(new cmbItem("320830", "盱眙"));
                        cmbArea.Items.Add(new cmbItem("320831", "金湖"));
                        break;
                    // Nine items. 滨海 (320922) also names 120116. 东台 at 320981 closes the block.
                    case "320900":
                        cmbArea.Items.Add(new cmbItem("320902", "亭湖"));
                        cmbArea.Items.Add(new cmbItem("320903", "盐都"));
                        cmbArea.Items.Add(new cmbItem("320904", "大丰"));
                        cmbArea.Items.Add(new cmbItem("320921", "响水"));
                        cmbArea.Items.Add(new cmbItem("320922", "滨海"));
                        cmbArea.Items.Add(new cmbItem("320923", "阜宁"));
                        cmbArea.Items.Add(new cmbItem("320924", "射阳"));
                        cmbArea.Items.Add(new cmbItem("320925", "建湖"));
                        cmbArea.Items.Add(new cmbItem("320981", "东台"));
                        break;
                    // Six items. 江都 at 321012 sits between the districts and 宝应 (321023), and 仪征
                    // and 高邮 close the block at 321081 and 321084.
                    case "321000":
                        cmbArea.Items.Add(new cmbItem("321002", "广陵"));
                        cmbArea.Items.Add(new cmbItem("321003", "邗江"));
                        cmbArea.Items.Add(new cmbItem("321012", "江都"));
                        cmbArea.Items.Add(new cmbItem("321023", "宝应"));
                        cmbArea.Items.Add(new cmbItem("321081", "仪征"));
                        cmbArea.Items.Add(new cmbItem("321084", "高邮"));
                        break;
                    case "321100":
                        cmbArea.Items.Add(new cmbItem("321102", "京口"));
                        cmbArea.Items.Add(new cmbItem("321111", "润州"));
                        cmbArea.Items.Add(new cmbItem("321112", "丹徒"));
                        cmbArea.Items.Add(new cmbItem("321181", "丹阳"));
                        cmbArea.Items.Add(new cmbItem("321182", "扬中"));
                        cmbArea.Items.Add(new cmbItem("321183", "句容"));
                        break;
                    // Six items: 321202 to 321204, then 兴化, 靖江 and 泰兴 at 321281 to 321283. This
                    // block has no code between 21 and 80.
                    case "321200":
                        cmbArea.Items.Add(new cmbItem("321202", "海陵"));
                        cmbArea.Items.Add(new cmbItem("321203", "高港"));
                        cmbArea.Items.Add(new cmbItem("321204", "姜堰"));
                        cmbArea.Items.Add(new cmbItem("321281", "兴化"));
                        cmbArea.Items.Add(new cmbItem("321282", "靖江"));
                        cmbArea.Items.Add(new cmbItem("321283", "泰兴"));
                        break;
                    // Five items ending at 321324 泗洪, with no code from 81 up.
                    case "321300":
                        cmbArea.Items.Add(new cmbItem("321302", "宿城"));
                        cmbArea.Items.Add(new cmbItem("321311", "宿豫"));
                        cmbArea.Items.Add(new cmbItem("321322", "沭阳"));
                        cmbArea.Items.Add(new cmbItem("321323", "泗阳"));
                        cmbArea.Items.Add(new cmbItem("321324", "泗洪"));
                        break;
                    // Thirteen items. 西湖 (330106) also names 360103. 330107 is unused, so 滨江
                    // (330108) follows 西湖. 建德 (330182) and 临安 (330185) are the two high codes.
                    case "330100":
                        cmbArea.Items.Add(new cmbItem("330102", "上城"));
                        cmbArea.Items.Add(new cmbItem("330103", "下城"));
                        cmbArea.Items.Add(new cmbItem("330104", "江干"));
                        cmbArea.Items.Add(new cmbItem("330105", "拱墅"));
                        cmbArea.Items.Add(new cmbItem("330106", "西湖"));
                        cmbArea.Items.Add(new cmbItem("330108", "滨江"));
                        cmbArea.Items.Add(new cmbItem("330109", "萧山"));
                        cmbArea.Items.Add(new cmbItem("330110", "余杭"));
                        cmbArea.Items.Add(new cmbItem("330111", "富阳"));
                        cmbArea.Items.Add(new cmbItem("330122", "桐庐"));
                        cmbArea.Items.Add(new cmbItem("330127", "淳安"));
                        cmbArea.Items.Add(new cmbItem("330182", "建德"));
                        cmbArea.Items.Add(new cmbItem("330185", "临安"));
                        break;
                    // Eleven items starting at 330203. 江北 (330205) also names 500105. Three codes
                    // from 330281 to 330283 close the block.
                    case "330200":
                        cmbArea.Items.Add(new cmbItem("330203", "海曙"));
                        cmbArea.Items.Add(new cmbItem("330204", "江东"));
                        cmbArea.Items.Add(new cmbItem("330205", "江北"));
                        cmbArea.Items.Add(new cmbItem("330206", "北仑"));
                        cmbArea.Items.Add(new cmbItem("330211", "镇海"));
                        cmbArea.Items.Add(new cmbItem("330212", "鄞州"));
                        cmbArea.Items.Add(new cmbItem("330225", "象山"));
                        cmbArea.Items.Add(new cmbItem("330226", "宁海"));
                        cmbArea.Items.Add(new cmbItem("330281", "余姚"));
                        cmbArea.Items.Add(new cmbItem("330282", "慈溪"));
                        cmbArea.Items.Add(new cmbItem("330283", "奉化"));
                        break;
                    // Eleven items. 洞头 (330305) is the last district, then five codes from 330324
                    // to 330329 with 330325 unused, then 瑞安 and 乐清.
                    case "330300":
                        cmbArea.Items.Add(new cmbItem("330302", "鹿城"));
                        cmbArea.Items.Add(new cmbItem("330303", "龙湾"));
                        cmbArea.Items.Add(new cmbItem("330304", "瓯海"));
                        cmbArea.Items.Add(new cmbItem("330305", "洞头"));
                        cmbArea.Items.Add(new cmbItem("330324", "永嘉"));
                        cmbArea.Items.Add(new cmbItem("330326", "平阳"));
                        cmbArea.Items.Add(new cmbItem("330327", "苍南"));
                        cmbArea.Items.Add(new cmbItem("330328", "文成"));
                        cmbArea.Items.Add(new cmbItem("330329", "泰顺"));
                        cmbArea.Items.Add(new cmbItem("330381", "瑞安"));
                        cmbArea.Items.Add(new cmbItem("330382", "乐清"));
                        break;
                    // Seven items: 南湖 (330402) and 秀洲 (330411), then 嘉善 and 海盐, then three codes
                    // from 330481 to 330483.
                    case "330400":
                        cmbArea.Items.Add(new cmbItem("330402", "南湖"));
                        cmbArea.Items.Add(new cmbItem("330411", "秀洲"));
                        cmbArea.Items.Add(new cmbItem("330421", "嘉善"));
                        cmbArea.Items.Add(new cmbItem("330424", "海盐"));
                        cmbArea.Items.Add(new cmbItem("330481", "海宁"));
                        cmbArea.Items.Add(new cmbItem("330482", "平湖"));
                        cmbArea.Items.Add(new cmbItem("330483", "桐乡"));
                        break;
                    case "330500":
                        cmbArea.Items.Add(new cmbItem("330502", "吴兴"));
                        cmbArea.Items.Add(new cmbItem("330503", "南浔"));
                        cmbArea.Items.Add(new cmbItem("330521", "德清"));
                        cmbArea.Items.Add(new cmbItem("330522", "长兴"));
                        cmbArea.Items.Add(new cmbItem("330523", "安吉"));
                        break;
                    case "330600":
                        cmbArea.Items.Add(new cmbItem("330602", "越城"));
                        cmbArea.Items.Add(new cmbItem("330603", "柯桥"));
                        cmbArea.Items.Add(new cmbItem("330604", "上虞"));
                        cmbArea.Items.Add(new cmbItem("330624", "新昌"));
                        cmbArea.Items.Add(new cmbItem("330681", "诸暨"));
                        cmbArea.Items.Add(new cmbItem("330683", "嵊州"));
                        break;
                    // Nine items, four of them from 330781 to 330784. 330722, 330724 and 330725
                    // are unused between 金东 and 浦江.
                    case "330700":
                        cmbArea.Items.Add(new cmbItem("330702", "婺城"));
                        cmbArea.Items.Add(new cmbItem("330703", "金东"));
                        cmbArea.Items.Add(new cmbItem("330723", "武义"));
                        cmbArea.Items.Add(new cmbItem("330726", "浦江"));
                        cmbArea.Items.Add(new cmbItem("330727", "磐安"));
                        cmbArea.Items.Add(new cmbItem("330781", "兰溪"));
                        cmbArea.Items.Add(new cmbItem("330782", "义乌"));
                        cmbArea.Items.Add(new cmbItem("330783", "东阳"));
                        cmbArea.Items.Add(new cmbItem("330784", "永康"));
                        break;
                    case "330800":
                        cmbArea.Items.Add(new cmbItem("330802", "柯城"));
                        cmbArea.Items.Add(new cmbItem("330803", "衢江"));
                        cmbArea.Items.Add(new cmbItem("330822", "常山"));
                        cmbArea.Items.Add(new cmbItem("330824", "开化"));
                        cmbArea.Items.Add(new cmbItem("330825", "龙游"));
                        cmbArea.Items.Add(new cmbItem("330881", "江山"));
                        break;
                    // Four items. 普陀 (330903) also names 310107, so the two cities' lists share a
                    // text.
                    case "330900":
                        cmbArea.Items.Add(new cmbItem("330902", "定海"));
                        cmbArea.Items.Add(new cmbItem("330903", "普陀"));
                        cmbArea.Items.Add(new cmbItem("330921", "岱山"));
                        cmbArea.Items.Add(new cmbItem("330922", "嵊泗"));
                        break;
                    case "331000":
                        cmbArea.Items.Add(new cmbItem("331002", "椒江"));
                        cmbArea.Items.Add(new cmbItem("331003", "黄岩"));
                        cmbArea.Items.Add(new cmbItem("331004", "路桥"));
                        cmbArea.Items.Add(new cmbItem("331021", "玉环"));
                        cmbArea.Items.Add(new cmbItem("331022", "三门"));
                        cmbArea.Items.Add(new cmbItem("331023", "天台"));
                        cmbArea.Items.Add(new cmbItem("331024", "仙居"));
                        cmbArea.Items.Add(new cmbItem("331081", "温岭"));
                        cmbArea.Items.Add(new cmbItem("331082", "临海"));
                        break;
                    // Nine items: 莲都, seven consecutive county codes from 331121 to 331127, and 龙泉
                    // at 331181.
                    case "331100":
                        cmbArea.Items.Add(new cmbItem("331102", "莲都"));
                        cmbArea.Items.Add(new cmbItem("331121", "青田"));
                        cmbArea.Items.Add(new cmbItem("331122", "缙云"));
                        cmbArea.Items.Add(new cmbItem("331123", "遂昌"));
                        cmbArea.Items.Add(new cmbItem("331124", "松阳"));
                        cmbArea.Items.Add(new cmbItem("331125", "云和"));
                        cmbArea.Items.Add(new cmbItem("331126", "庆元"));
                        cmbArea.Items.Add(new cmbItem("331127", "景宁"));
                        cmbArea.Items.Add(new cmbItem("331181", "龙泉"));
                        break;
                    // Nine items. 巢湖 at 340181 is the only high code.
                    case "340100":
                        cmbArea.Items.Add(new cmbItem("340102", "瑶海"));
                        cmbArea.Items.Add(new cmbItem("340103", "庐阳"));
                        cmbArea.Items.Add(new cmbItem("340104", "蜀山"));
                        cmbArea.Items.Add(new cmbItem("340111", "包河"));
                        cmbArea.Items.Add(new cmbItem("340121", "长丰"));
                        cmbArea.Items.Add(new cmbItem("340122", "肥东"));
                        cmbArea.Items.Add(new cmbItem("340123", "肥西"));
                        cmbArea.Items.Add(new cmbItem("340124", "庐江"));
                        cmbArea.Items.Add(new cmbItem("340181", "巢湖"));
                        break;
                    // Eight items. 芜湖县 keeps its suffix under the repeat rule, and 340224 is
                    // unused before 无为.
                    case "340200":
                        cmbArea.Items.Add(new cmbItem("340202", "镜湖"));
                        cmbArea.Items.Add(new cmbItem("340203", "弋江"));
                        cmbArea.Items.Add(new cmbItem("340207", "鸠江"));
                        cmbArea.Items.Add(new cmbItem("340208", "三山"));
                        cmbArea.Items.Add(new cmbItem("340221", "芜湖县"));
                        cmbArea.Items.Add(new cmbItem("340222", "繁昌"));
                        cmbArea.Items.Add(new cmbItem("340223", "南陵"));
                        cmbArea.Items.Add(new cmbItem("340225", "无为"));
                        break;
                    case "340300":
                        cmbArea.Items.Add(new cmbItem("340302", "龙子湖"));
                        cmbArea.Items.Add(new cmbItem("340303", "蚌山"));
                        cmbArea.Items.Add(new cmbItem("340304", "禹会"));
                        cmbArea.Items.Add(new cmbItem("340311", "淮上"));
                        cmbArea.Items.Add(new cmbItem("340321", "怀远"));
                        cmbArea.Items.Add(new cmbItem("340322", "五河"));
                        cmbArea.Items.Add(new cmbItem("340323", "固镇"));
                        break;
                    // Seven items. 寿县 keeps its 县. 大通 (340402) shares its text with 630121.
                    case "340400":
                        cmbArea.Items.Add(new cmbItem("340402", "大通"));
                        cmbArea.Items.Add(new cmbItem("340403", "田家庵"));
                        cmbArea.Items.Add(new cmbItem("340404", "谢家集"));
                        cmbArea.Items.Add(new cmbItem("340405", "八公山"));
                        cmbArea.Items.Add(new cmbItem("340406", "潘集"));
                        cmbArea.Items.Add(new cmbItem("340421", "凤台"));
                        cmbArea.Items.Add(new cmbItem("340422", "寿县"));
                        break;
                    // Six items starting at 340503. 和县 keeps its 县 as a one-character name.
                    case "340500":
                        cmbArea.Items.Add(new cmbItem("340503", "花山"));
                        cmbArea.Items.Add(new cmbItem("340504", "雨山"));
                        cmbArea.Items.Add(new cmbItem("340506", "博望"));
                        cmbArea.Items.Add(new cmbItem("340521", "当涂"));
                        cmbArea.Items.Add(new cmbItem("340522", "含山"));
                        cmbArea.Items.Add(new cmbItem("340523", "和县"));
                        break;
                    case "340600":
                        cmbArea.Items.Add(new cmbItem("340602", "杜集"));
                        cmbArea.Items.Add(new cmbItem("340603", "相山"));
                        cmbArea.Items.Add(new cmbItem("340604", "烈山"));
                        cmbArea.Items.Add(new cmbItem("340621", "濉溪"));
                        break;
                    // Four items starting at 340705. 郊区 (340711) is the fourth entry with that
                    // text.
                    case "340700":
                        cmbArea.Items.Add(new cmbItem("340705", "铜官"));
                        cmbArea.Items.Add(new cmbItem("340706", "义安"));
                        cmbArea.Items.Add(new cmbItem("340711", "郊区"));
                        cmbArea.Items.Add(new cmbItem("340722", "枞阳"));
                        break;
                    case "340800":
                        cmbArea.Items.Add(new cmbItem("340802", "迎江"));
                        cmbArea.Items.Add(new cmbItem("340803", "大观"));
                        cmbArea.Items.Add(new cmbItem("340811", "宜秀"));
                        cmbArea.Items.Add(new cmbItem("340822", "怀宁"));
                        cmbArea.Items.Add(new cmbItem("340824", "潜山"));
                        cmbArea.Items.Add(new cmbItem("340825", "太湖"));
                        cmbArea.Items.Add(new cmbItem("340826", "宿松"));
                        cmbArea.Items.Add(new cmbItem("340827", "望江"));
                        cmbArea.Items.Add(new cmbItem("340828", "岳西"));
                        cmbArea.Items.Add(new cmbItem("340881", "桐城"));
                        break;
                    // Seven items. 黄山区 keeps its 区, and 歙县 and 黟县 keep their 县.
                    case "341000":
                        cmbArea.Items.Add(new cmbItem("341002", "屯溪"));
                        cmbArea.Items.Add(new cmbItem("341003", "黄山区"));
                        cmbArea.Items.Add(new cmbItem("341004", "徽州"));
                        cmbArea.Items.Add(new cmbItem("341021", "歙县"));
                        cmbArea.Items.Add(new cmbItem("341022", "休宁"));
                        cmbArea.Items.Add(new cmbItem("341023", "黟县"));
                        cmbArea.Items.Add(new cmbItem("341024", "祁门"));
                        break;
                    case "341100":
                        cmbArea.Items.Add(new cmbItem("341102", "琅琊"));
                        cmbArea.Items.Add(new cmbItem("341103", "南谯"));
                        cmbArea.Items.Add(new cmbItem("341122", "来安"));
                        cmbArea.Items.Add(new cmbItem("341124", "全椒"));
                        cmbArea.Items.Add(new cmbItem("341125", "定远"));
                        cmbArea.Items.Add(new cmbItem("341126", "凤阳"));
                        cmbArea.Items.Add(new cmbItem("341181", "天长"));
                        cmbArea.Items.Add(new cmbItem("341182", "明光"));
                        break;
                    // Eight items. 太和 (341222) shares its text with 210711. 341223 and 341224 are
                    // unused.
                    case "341200":
                        cmbArea.Items.Add(new cmbItem("341202", "颍州"));
                        cmbArea.Items.Add(new cmbItem("341203", "颍东"));
                        cmbArea.Items.Add(new cmbItem("341204", "颍泉"));
                        cmbArea.Items.Add(new cmbItem("341221", "临泉"));
                        cmbArea.Items.Add(new cmbItem("341222", "太和"));
                        cmbArea.Items.Add(new cmbItem("341225", "阜南"));
                        cmbArea.Items.Add(new cmbItem("341226", "颍上"));
                        cmbArea.Items.Add(new cmbItem("341282", "界首"));
                        break;
                    // Five items. 萧县 and 泗县 keep their 县 as one-character names.
                    case "341300":
                        cmbArea.Items.Add(new cmbItem("341302", "埇桥"));
                        cmbArea.Items.Add(new cmbItem("341321", "砀山"));
                        cmbArea.Items.Add(new cmbItem("341322", "萧县"));
                        cmbArea.Items.Add(new cmbItem("341323", "灵璧"));
                        cmbArea.Items.Add(new cmbItem("341324", "泗县"));
                        break;
                    // Seven items. 叶集 at 341504 is the third district. There is no 341400 case
                    // between this and 341300, so that code adds nothing.
                    case "341500":
                        cmbArea.Items.Add(new cmbItem("341502", "金安"));
                        cmbArea.Items.Add(new cmbItem("341503", "裕安"));
                        cmbArea.Items.Add(new cmbItem("341504", "叶集"));
                        cmbArea.Items.Add(new cmbItem("341522", "霍邱"));
                        cmbArea.Items.Add(new cmbItem("341523", "舒城"));
                        cmbArea.Items.Add(new cmbItem("341524", "金寨"));
                        cmbArea.Items.Add(new cmbItem("341525", "霍山"));
                        break;
                    case "341600":
                        cmbArea.Items.Add(new cmbItem("341602", "谯城"));
                        cmbArea.Items.Add(new cmbItem("341621", "涡阳"));
                        cmbArea.Items.Add(new cmbItem("341622", "蒙城"));
                        cmbArea.Items.Add(new cmbItem("341623", "利辛"));
                        break;
                    case "341700":
                        cmbArea.Items.Add(new cmbItem("341702", "贵池"));
                        cmbArea.Items.Add(new cmbItem("341721", "东至"));
                        cmbArea.Items.Add(new cmbItem("341722", "石台"));
                        cmbArea.Items.Add(new cmbItem("341723", "青阳"));
                        break;
                    case "341800":
                        cmbArea.Items.Add(new cmbItem("341802", "宣州"));
                        cmbArea.Items.Add(new cmbItem("341821", "郎溪"));
                        cmbArea.Items.Add(new cmbItem("341822", "广德"));
                        cmbArea.Items.Add(new cmbItem("341823", "泾县"));
                        cmbArea.Items.Add(new cmbItem("341824", "绩溪"));
                        cmbArea.Items.Add(new cmbItem("341825", "旌德"));
                        cmbArea.Items.Add(new cmbItem("341881", "宁国"));
                        break;
                    // Thirteen items. 鼓楼 appears for the third time, and 台江 (350103) shares its
                    // text with 522630. 350126 and 350127 are unused, so 平潭 (350128) follows 永泰;
                    // after an emptied list Items[10] is 350128.
                    case "350100":
                        cmbArea.Items.Add(new cmbItem("350102", "鼓楼"));
                        cmbArea.Items.Add(new cmbItem("350103", "台江"));
                        cmbArea.Items.Add(new cmbItem("350104", "仓山"));
                        cmbArea.Items.Add(new cmbItem("350105", "马尾"));
                        cmbArea.Items.Add(new cmbItem("350111", "晋安"));
                        cmbArea.Items.Add(new cmbItem("350121", "闽侯"));
                        cmbArea.Items.Add(new cmbItem("350122", "连江"));
                        cmbArea.Items.Add(new cmbItem("350123", "罗源"));
                        cmbArea.Items.Add(new cmbItem("350124", "闽清"));
                        cmbArea.Items.Add(new cmbItem("350125", "永泰"));
                        cmbArea.Items.Add(new cmbItem("350128", "平潭"));
                        cmbArea.Items.Add(new cmbItem("350181", "福清"));
                        cmbArea.Items.Add(new cmbItem("350182", "长乐"));
                        break;
                    case "350200":
                        cmbArea.Items.Add(new cmbItem("350203", "思明"));
                        cmbArea.Items.Add(new cmbItem("350205", "海沧"));
                        cmbArea.Items.Add(new cmbItem("350206", "湖里"));
                        cmbArea.Items.Add(new cmbItem("350211", "集美"));
                        cmbArea.Items.Add(new cmbItem("350212", "同安"));
                        cmbArea.Items.Add(new cmbItem("350213", "翔安"));
                        break;
                    case "350300":
                        cmbArea.Items.Add(new cmbItem("350302", "城厢"));
                        cmbArea.Items.Add(new cmbItem("350303", "涵江"));
                        cmbArea.Items.Add(new cmbItem("350304", "荔城"));
                        cmbArea.Items.Add(new cmbItem("350305", "秀屿"));
                        cmbArea.Items.Add(new cmbItem("350322", "仙游"));
                        break;
                    // Twelve items. 350422 is unused, and 沙县 keeps its 县. Eight codes from 350423
                    // to 350430 run without a gap.
                    case "350400":
                        cmbArea.Items.Add(new cmbItem("350402", "梅列"));
                        cmbArea.Items.Add(new cmbItem("350403", "三元"));
                        cmbArea.Items.Add(new cmbItem("350421", "明溪"));
                        cmbArea.Items.Add(new cmbItem("350423", "清流"));
                        cmbArea.Items.Add(new cmbItem("350424", "宁化"));
                        cmbArea.Items.Add(new cmbItem("350425", "大田"));
                        cmbArea.Items.Add(new cmbItem("350426", "尤溪"));
                        cmbArea.Items.Add(new cmbItem("350427", "沙县"));
                        cmbArea.Items.Add(new cmbItem("350428", "将乐"));
                        cmbArea.Items.Add(new cmbItem("350429", "泰宁"));
                        cmbArea.Items.Add(new cmbItem("350430", "建宁"));
                        cmbArea.Items.Add(new cmbItem("350481", "永安"));
                        break;
                    // Twelve items. 350522 and 350523 are unused, 金门 sits at 350527, and three
                    // codes from 350581 close the block.
                    case "350500":
                        cmbArea.Items.Add(new cmbItem("350502", "鲤城"));
                        cmbArea.Items.Add(new cmbItem("350503", "丰泽"));
                        cmbArea.Items.Add(new cmbItem("350504", "洛江"));
                        cmbArea.Items.Add(new cmbItem("350505", "泉港"));
                        cmbArea.Items.Add(new cmbItem("350521", "惠安"));
                        cmbArea.Items.Add(new cmbItem("350524", "安溪"));
                        cmbArea.Items.Add(new cmbItem("350525", "永春"));
                        cmbArea.Items.Add(new cmbItem("350526", "德化"));
                        cmbArea.Items.Add(new cmbItem("350527", "金门"));
                        cmbArea.Items.Add(new cmbItem("350581", "石狮"));
                        cmbArea.Items.Add(new cmbItem("350582", "晋江"));
                        cmbArea.Items.Add(new cmbItem("350583", "南安"));
                        break;
                    // Eleven items. 东山 (350626) shares its text with 230406, and 350621 is unused.
                    case "350600":
                        cmbArea.Items.Add(new cmbItem("350602", "芗城"));
                        cmbArea.Items.Add(new cmbItem("350603", "龙文"));
                        cmbArea.Items.Add(new cmbItem("350622", "云霄"));
                        cmbArea.Items.Add(new cmbItem("350623", "漳浦"));
                        cmbArea.Items.Add(new cmbItem("350624", "诏安"));
                        cmbArea.Items.Add(new cmbItem("350625", "长泰"));
                        cmbArea.Items.Add(new cmbItem("350626", "东山"));
                        cmbArea.Items.Add(new cmbItem("350627", "南靖"));
                        cmbArea.Items.Add(new cmbItem("350628", "平和"));
                        cmbArea.Items.Add(new cmbItem("350629", "华安"));
                        cmbArea.Items.Add(new cmbItem("350681", "龙海"));
                        break;
                    case "350700":
                        cmbArea.Items.Add(new cmbItem("350702", "延平"));
                        cmbArea.Items.Add(new cmbItem("350703", "建阳"));
                        cmbArea.Items.Add(new cmbItem("350721", "顺昌"));
                        cmbArea.Items.Add(new cmbItem("350722", "浦城"));
                        cmbArea.Items.Add(new cmbItem("350723", "光泽"));
                        cmbArea.Items.Add(new cmbItem("350724", "松溪"));
                        cmbArea.Items.Add(new cmbItem("350725", "政和"));
                        cmbArea.Items.Add(new cmbItem("350781", "邵武"));
                        cmbArea.Items.Add(new cmbItem("350782", "武夷山"));
                        cmbArea.Items.Add(new cmbItem("350783", "建瓯"));
                        break;
                    // Seven items. 永定 (350803) shares its text with 430802.
                    case "350800":
                        cmbArea.Items.Add(new cmbItem("350802", "新罗"));
                        cmbArea.Items.Add(new cmbItem("350803", "永定"));
                        cmbArea.Items.Add(new cmbItem("350821", "长汀"));
                        cmbArea.Items.Add(new cmbItem("350823", "上杭"));
                        cmbArea.Items.Add(new cmbItem("350824", "武平"));
                        cmbArea.Items.Add(new cmbItem("350825", "连城"));
                        cmbArea.Items.Add(new cmbItem("350881", "漳平"));
                        break;
                    case "350900":
                        cmbArea.Items.Add(new cmbItem("350902", "蕉城"));
                        cmbArea.Items.Add(new cmbItem("350921", "霞浦"));
                        cmbArea.Items.Add(new cmbItem("350922", "古田"));
                        cmbArea.Items.Add(new cmbItem("350923", "屏南"));
                        cmbArea.Items.Add(new cmbItem("350924", "寿宁"));
                        cmbArea.Items.Add(new cmbItem("350925", "周宁"));
                        cmbArea.Items.Add(new cmbItem("350926", "柘荣"));
                        cmbArea.Items.Add(new cmbItem("350981", "福安"));
                        cmbArea.Items.Add(new cmbItem("350982", "福鼎"));
                        break;
                    // Nine items. 南昌县 keeps its suffix under the repeat rule. 西湖 (360103) shares
                    // its text with 330106.
                    case "360100":
                        cmbArea.Items.Add(new cmbItem("360102", "东湖"));
                        cmbArea.Items.Add(new cmbItem("360103", "西湖"));
                        cmbArea.Items.Add(new cmbItem("360104", "青云谱"));
                        cmbArea.Items.Add(new cmbItem("360105", "湾里"));
                        cmbArea.Items.Add(new cmbItem("360111", "青山湖"));
                        cmbArea.Items.Add(new cmbItem("360112", "新建"));
                        cmbArea.Items.Add(new cmbItem("360121", "南昌县"));
                        cmbArea.Items.Add(new cmbItem("360123", "安义"));
                        cmbArea.Items.Add(new cmbItem("360124", "进贤"));
                        break;
                    case "360200":
                        cmbArea.Items.Add(new cmbItem("360202", "昌江"));
                        cmbArea.Items.Add(new cmbItem("360203", "珠山"));
                        cmbArea.Items.Add(new cmbItem("360222", "浮梁"));
                        cmbArea.Items.Add(new cmbItem("360281", "乐平"));
                        break;
                    case "360300":
                        cmbArea.Items.Add(new cmbItem("360302", "安源"));
                        cmbArea.Items.Add(new cmbItem("360313", "湘东"));
                        cmbArea.Items.Add(new cmbItem("360321", "莲花"));
                        cmbArea.Items.Add(new cmbItem("360322", "上栗"));
                        cmbArea.Items.Add(new cmbItem("360323", "芦溪"));
                        break;
                    // Thirteen items. 九江县 keeps its suffix, 360427 is unused, and three codes from
                    // 360481 close the block.
                    case "360400":
                        cmbArea.Items.Add(new cmbItem("360402", "濂溪"));
                        cmbArea.Items.Add(new cmbItem("360403", "浔阳"));
                        cmbArea.Items.Add(new cmbItem("360421", "九江县"));
                        cmbArea.Items.Add(new cmbItem("360423", "武宁"));
                        cmbArea.Items.Add(new cmbItem("360424", "修水"));
                        cmbArea.Items.Add(new cmbItem("360425", "永修"));
                        cmbArea.Items.Add(new cmbItem("360426", "德安"));
                        cmbArea.Items.Add(new cmbItem("360428", "都昌"));
                        cmbArea.Items.Add(new cmbItem("360429", "湖口"));
                        cmbArea.Items.Add(new cmbItem("360430", "彭泽"));
                        cmbArea.Items.Add(new cmbItem("360481", "瑞昌"));
                        cmbArea.Items.Add(new cmbItem("360482", "共青城"));
                        cmbArea.Items.Add(new cmbItem("360483", "庐山"));
                        break;
                    // Two items, 360502 渝水 and 360521 分宜, one of three two-item blocks along with
                    // 371200 and 620300. Calling this right after "360400" without clearing gives
                    // 13 + 2 = 15 items.
                    case "360500":
                        cmbArea.Items.Add(new cmbItem("360502", "渝水"));
                        cmbArea.Items.Add(new cmbItem("360521", "分宜"));
                        break;
                    case "360600":
                        cmbArea.Items.Add(new cmbItem("360602", "月湖"));
                        cmbArea.Items.Add(new cmbItem("360622", "余江"));
                        cmbArea.Items.Add(new cmbItem("360681", "贵溪"));
                        break;
                    // Eighteen items. 赣县 keeps its 县. Fifteen codes from 360721 to 360735 run
                    // without a gap, so after an emptied list Items[2] to Items[16] match them in
                    // order, and 瑞金 (360781) is Items[17].
                    case "360700":
                        cmbArea.Items.Add(new cmbItem("360702", "章贡"));
                        cmbArea.Items.Add(new cmbItem("360703", "南康"));
                        cmbArea.Items.Add(new cmbItem("360721", "赣县"));
                        cmbArea.Items.Add(new cmbItem("360722", "信丰"));
                        cmbArea.Items.Add(new cmbItem("360723", "大余"));
                        cmbArea.Items.Add(new cmbItem("360724", "上犹"));
                        cmbArea.Items.Add(new cmbItem("360725", "崇义"));
                        cmbArea.Items.Add(new cmbItem("360726", "安远"));
                        cmbArea.Items.Add(new cmbItem("360727", "龙南"));
                        cmbArea.Items.Add(new cmbItem("360728", "定南"));
                        cmbArea.Items.Add(new cmbItem("360729", "全南"));
                        cmbArea.Items.Add(new cmbItem("360730", "宁都"));
                        cmbArea.Items.Add(new cmbItem("360731", "于都"));
                        cmbArea.Items.Add(new cmbItem("360732", "兴国"));
                        cmbArea.Items.Add(new cmbItem("360733", "会昌"));
                        cmbArea.Items.Add(new cmbItem("360734", "寻乌"));
                        cmbArea.Items.Add(new cmbItem("360735", "石城"));
                        cmbArea.Items.Add(new cmbItem("360781", "瑞金"));
                        break;
                    // Thirteen items. 吉安县 keeps its suffix under the repeat rule, and 井冈山 at
                    // 360881 ends the block.
                    case "360800":
                        cmbArea.Items.Add(new cmbItem("360802", "吉州"));
                        cmbArea.Items.Add(new cmbItem("360803", "青原"));
                        cmbArea.Items.Add(new cmbItem("360821", "吉安县"));
                        cmbArea.Items.Add(new cmbItem("360822", "吉水"));
                        cmbArea.Items.Add(new cmbItem("360823", "峡江"));
                        cmbArea.Items.Add(new cmbItem("360824", "新干"));
                        cmbArea.Items.Add(new cmbItem("360825", "永丰"));
                        cmbArea.Items.Add(new cmbItem("360826", "泰和"));
                        cmbArea.Items.Add(new cmbItem("360827", "遂川"));
                        cmbArea.Items.Add(new cmbItem("360828", "万安"));
                        cmbArea.Items.Add(new cmbItem("360829", "安福"));
                        cmbArea.Items.Add(new cmbItem("360830", "永新"));
                        cmbArea.Items.Add(new cmbItem("360881", "井冈山"));
                        break;
                    case "360900":
                        cmbArea.Items.Add(new cmbItem("360902", "袁州"));
                        cmbArea.Items.Add(new cmbItem("360921", "奉新"));
                        cmbArea.Items.Add(new cmbItem("360922", "万载"));
                        cmbArea.Items.Add(new cmbItem("360923", "上高"));
                        cmbArea.Items.Add(new cmbItem("360924", "宜丰"));
                        cmbArea.Items.Add(new cmbItem("360925", "靖安"));
                        cmbArea.Items.Add(new cmbItem("360926", "铜鼓"));
                        cmbArea.Items.Add(new cmbItem("360981", "丰城"));
                        cmbArea.Items.Add(new cmbItem("360982", "樟树"));
                        cmbArea.Items.Add(new cmbItem("360983", "高安"));
                        break;
                    // Eleven items. 东乡 (361029) shares its text with 622926. Ten codes from 361021
                    // to 361030 follow 临川 with no gap.
                    case "361000":
                        cmbArea.Items.Add(new cmbItem("361002", "临川"));
                        cmbArea.Items.Add(new cmbItem("361021", "南城"));
                        cmbArea.Items.Add(new cmbItem("361022", "黎川"));
                        cmbArea.Items.Add(new cmbItem("361023", "南丰"));
                        cmbArea.Items.Add(new cmbItem("361024", "崇仁"));
                        cmbArea.Items.Add(new cmbItem("361025", "乐安"));
                        cmbArea.Items.Add(new cmbItem("361026", "宜黄"));
                        cmbArea.Items.Add(new cmbItem("361027", "金溪"));
                        cmbArea.Items.Add(new cmbItem("361028", "资溪"));
                        cmbArea.Items.Add(new cmbItem("361029", "东乡"));
                        cmbArea.Items.Add(new cmbItem("361030", "广昌"));
                        break;
                    // Twelve items. 上饶县 keeps its suffix, and 361122 is unused.
                    case "361100":
                        cmbArea.Items.Add(new cmbItem("361102", "信州"));
                        cmbArea.Items.Add(new cmbItem("361103", "广丰"));
                        cmbArea.Items.Add(new cmbItem("361121", "上饶县"));
                        cmbArea.Items.Add(new cmbItem("361123", "玉山"));
                        cmbArea.Items.Add(new cmbItem("361124", "铅山"));
                        cmbArea.Items.Add(new cmbItem("361125", "横峰"));
                        cmbArea.Items.Add(new cmbItem("361126", "弋阳"));
                        cmbArea.Items.Add(new cmbItem("361127", "余干"));
                        cmbArea.Items.Add(new cmbItem("361128", "鄱阳"));
                        cmbArea.Items.Add(new cmbItem("361129", "万年"));
                        cmbArea.Items.Add(new cmbItem("361130", "婺源"));
                        cmbArea.Items.Add(new cmbItem("361181", "德兴"));
                        break;
                    // Ten items. 市中 (370103) is the first of four entries with that text, the
                    // others being 370402, 511002 and 511102.
                    case "370100":
                        cmbArea.Items.Add(new cmbItem("370102", "历下"));
                        cmbArea.Items.Add(new cmbItem("370103", "市中"));
                        cmbArea.Items.Add(new cmbItem("370104", "槐荫"));
                        cmbArea.Items.Add(new cmbItem("370105", "天桥"));
                        cmbArea.Items.Add(new cmbItem("370112", "历城"));
                        cmbArea.Items.Add(new cmbItem("370113", "长清"));
                        cmbArea.Items.Add(new cmbItem("370124", "平阴"));
                        cmbArea.Items.Add(new cmbItem("370125", "济阳"));
                        cmbArea.Items.Add(new cmbItem("370126", "商河"));
                        cmbArea.Items.Add(new cmbItem("370181", "章丘"));
                        break;
                    case "370200":
                        cmbArea.Items.Add(new cmbItem("370202", "市南"));
                        cmbArea.Items.Add(new cmbItem("370203", "市北"));
                        cmbArea.Items.Add(new cmbItem("370211", "黄岛"));
                        cmbArea.Items.Add(new cmbItem("370212", "崂山"));
                        cmbArea.Items.Add(new cmbItem("370213", "李沧"));
                        cmbArea.Items.Add(new cmbItem("370214", "城阳"));
                        cmbArea.Items.Add(new cmbItem("370281", "胶州"));
                        cmbArea.Items.Add(new cmbItem("370282", "即墨"));
                        cmbArea.Items.Add(new cmbItem("370283", "平度"));
                        cmbArea.Items.Add(new cmbItem("370285", "莱西"));
                        break;
                    case "370300":
                        cmbArea.Items.Add(new cmbItem("370302", "淄川"));
                        cmbArea.Items.Add(new cmbItem("370303", "张店"));
                        cmbArea.Items.Add(new cmbItem("370304", "博山"));
                        cmbArea.Items.Add(new cmbItem("370305", "临淄"));
                        cmbArea.Items.Add(new cmbItem("370306", "周村"));
                        cmbArea.Items.Add(new cmbItem("370321", "桓台"));
                        cmbArea.Items.Add(new cmbItem("370322", "高青"));
                        cmbArea.Items.Add(new cmbItem("370323", "沂源"));
                        break;
                    // Six items. 市中 (370402) appears here again, so two cities in the 37 range add
                    // the same text.
                    case "370400":
                        cmbArea.Items.Add(new cmbItem("370402", "市中"));
                        cmbArea.Items.Add(new cmbItem("370403", "薛城"));
                        cmbArea.Items.Add(new cmbItem("370404", "峄城"));
                        cmbArea.Items.Add(new cmbItem("370405", "台儿庄"));
                        cmbArea.Items.Add(new cmbItem("370406", "山亭"));
                        cmbArea.Items.Add(new cmbItem("370481", "滕州"));
                        break;
                    // Five items. 东营区 keeps its 区, and 河口 (370503) shares its text with 532532.
                    case "370500":
                        cmbArea.Items.Add(new cmbItem("370502", "东营区"));
                        cmbArea.Items.Add(new cmbItem("370503", "河口"));
                        cmbArea.Items.Add(new cmbItem("370505", "垦利"));
                        cmbArea.Items.Add(new cmbItem("370522", "利津"));
                        cmbArea.Items.Add(new cmbItem("370523", "广饶"));
                        break;
                    // Twelve items. 长岛 (370634) is the only middle-range code, and seven codes
                    // from 370681 to 370687 close the block.
                    case "370600":
                        cmbArea.Items.Add(new cmbItem("370602", "芝罘"));
                        cmbArea.Items.Add(new cmbItem("370611", "福山"));
                        cmbArea.Items.Add(new cmbItem("370612", "牟平"));
                        cmbArea.Items.Add(new cmbItem("370613", "莱山"));
                        cmbArea.Items.Add(new cmbItem("370634", "长岛"));
                        cmbArea.Items.Add(new cmbItem("370681", "龙口"));
                        cmbArea.Items.Add(new cmbItem("370682", "莱阳"));
                        cmbArea.Items.Add(new cmbItem("370683", "莱州"));
                        cmbArea.Items.Add(new cmbItem("370684", "蓬莱"));
                        cmbArea.Items.Add(new cmbItem("370685", "招远"));
                        cmbArea.Items.Add(new cmbItem("370686", "栖霞"));
                        cmbArea.Items.Add(new cmbItem("370687", "海阳"));
                        break;
                    // Twelve items. 昌邑 (370786) shares its text with 220202, and six codes from
                    // 370781 to 370786 end the block.
                    case "370700":
                        cmbArea.Items.Add(new cmbItem("370702", "潍城"));
                        cmbArea.Items.Add(new cmbItem("370703", "寒亭"));
                        cmbArea.Items.Add(new cmbItem("370704", "坊子"));
                        cmbArea.Items.Add(new cmbItem("370705", "奎文"));
                        cmbArea.Items.Add(new cmbItem("370724", "临朐"));
                        cmbArea.Items.Add(new cmbItem("370725", "昌乐"));
                        cmbArea.Items.Add(new cmbItem("370781", "青州"));
                        cmbArea.Items.Add(new cmbItem("370782", "诸城"));
                        cmbArea.Items.Add(new cmbItem("370783", "寿光"));
                        cmbArea.Items.Add(new cmbItem("370784", "安丘"));
                        cmbArea.Items.Add(new cmbItem("370785", "高密"));
                        cmbArea.Items.Add(new cmbItem("370786", "昌邑"));
                        break;
                    // Eleven items starting at 370811 rather than at 01 or 02.
                    case "370800":
                        cmbArea.Items.Add(new cmbItem("370811", "任城"));
                        cmbArea.Items.Add(new cmbItem("370812", "兖州"));
                        cmbArea.Items.Add(new cmbItem("370826", "微山"));
                        cmbArea.Items.Add(new cmbItem("370827", "鱼台"));
                        cmbArea.Items.Add(new cmbItem("370828", "金乡"));
                        cmbArea.Items.Add(new cmbItem("370829", "嘉祥"));
                        cmbArea.Items.Add(new cmbItem("370830", "汶上"));
                        cmbArea.Items.Add(new cmbItem("370831", "泗水"));
                        cmbArea.Items.Add(new cmbItem("370832", "梁山"));
                        cmbArea.Items.Add(new cmbItem("370881", "曲阜"));
                        cmbArea.Items.Add(new cmbItem("370883", "邹城"));
                        break;
                    case "370900":
                        cmbArea.Items.Add(new cmbItem("370902", "泰山"));
                        cmbArea.Items.Add(new cmbItem("370911", "岱岳"));
                        cmbArea.Items.Add(new cmbItem("370921", "宁阳"));
                        cmbArea.Items.Add(new cmbItem("370923", "东平"));
                        cmbArea.Items.Add(new cmbItem("370982", "新泰"));
                        cmbArea.Items.Add(new cmbItem("370983", "肥城"));
                        break;
                    case "371000":
                        cmbArea.Items.Add(new cmbItem("371002", "环翠"));
                        cmbArea.Items.Add(new cmbItem("371003", "文登"));
                        cmbArea.Items.Add(new cmbItem("371082", "荣成"));
                        cmbArea.Items.Add(new cmbItem("371083", "乳山"));
                        break;
                    // Four items. 东港 (371102) shares its text with 210681, and 莒县 keeps its 县.
                    case "371100":
                        cmbArea.Items.Add(new cmbItem("371102", "东港"));
                        cmbArea.Items.Add(new cmbItem("371103", "岚山"));
                        cmbArea.Items.Add(new cmbItem("371121", "五莲"));
                        cmbArea.Items.Add(new cmbItem("371122", "莒县"));
                        break;
                    // Two items, 371202 莱城 and 371203 钢城, with no code from 21 up.
                    case "371200":
                        cmbArea.Items.Add(new cmbItem("371202", "莱城"));
                        cmbArea.Items.Add(new cmbItem("371203", "钢城"));
                        break;
                    // Twelve items. 河东 (371312) shares its text with 120102, and 费县 keeps its 县.
                    // Nine codes from 371321 to 371329 run without a gap.
                    case "371300":
                        cmbArea.Items.Add(new cmbItem("371302", "兰山"));
                        cmbArea.Items.Add(new cmbItem("371311", "罗庄"));
                        cmbArea.Items.Add(new cmbItem("371312", "河东"));
                        cmbArea.Items.Add(new cmbItem("371321", "沂南"));
                        cmbArea.Items.Add(new cmbItem("371322", "郯城"));
                        cmbArea.Items.Add(new cmbItem("371323", "沂水"));
                        cmbArea.Items.Add(new cmbItem("371324", "兰陵"));
                        cmbArea.Items.Add(new cmbItem("371325", "费县"));
                        cmbArea.Items.Add(new cmbItem("371326", "平邑"));
                        cmbArea.Items.Add(new cmbItem("371327", "莒南"));
                        cmbArea.Items.Add(new cmbItem("371328", "蒙阴"));
                        cmbArea.Items.Add(new cmbItem("371329", "临沭"));
                        break;
                    case "371400":
                        cmbArea.Items.Add(new cmbItem("371402", "德城"));
                        cmbArea.Items.Add(new cmbItem("371403", "陵城"));
                        cmbArea.Items.Add(new cmbItem("371422", "宁津"));
                        cmbArea.Items.Add(new cmbItem("371423", "庆云"));
                        cmbArea.Items.Add(new cmbItem("371424", "临邑"));
                        cmbArea.Items.Add(new cmbItem("371425", "齐河"));
                        cmbArea.Items.Add(new cmbItem("371426", "平原"));
                        cmbArea.Items.Add(new cmbItem("371427", "夏津"));
                        cmbArea.Items.Add(new cmbItem("371428", "武城"));
                        cmbArea.Items.Add(new cmbItem("371481", "乐陵"));
                        cmbArea.Items.Add(new cmbItem("371482", "禹城"));
                        break;
                    // Eight items. 莘县 and 冠县 keep their 县 as one-character names.
                    case "371500":
                        cmbArea.Items.Add(new cmbItem("371502", "东昌府"));
                        cmbArea.Items.Add(new cmbItem("371521", "阳谷"));
                        cmbArea.Items.Add(new cmbItem("371522", "莘县"));
                        cmbArea.Items.Add(new cmbItem("371523", "茌平"));
                        cmbArea.Items.Add(new cmbItem("371524", "东阿"));
                        cmbArea.Items.Add(new cmbItem("371525", "冠县"));
                        cmbArea.Items.Add(new cmbItem("371526", "高唐"));
                        cmbArea.Items.Add(new cmbItem("371581", "临清"));
                        break;
                    case "371600":
                        cmbArea.Items.Add(new cmbItem("371602", "滨城"));
                        cmbArea.Items.Add(new cmbItem("371603", "沾化"));
                        cmbArea.Items.Add(new cmbItem("371621", "惠民"));
                        cmbArea.Items.Add(new cmbItem("371622", "阳信"));
                        cmbArea.Items.Add(new cmbItem("371623", "无棣"));
                        cmbArea.Items.Add(new cmbItem("371625", "博兴"));
                        cmbArea.Items.Add(new cmbItem("371626", "邹平"));
                        break;
                    // Nine items. 曹县 and 单县 keep their 县, and 371727 is unused.
                    case "371700":
                        cmbArea.Items.Add(new cmbItem("371702", "牡丹"));
                        cmbArea.Items.Add(new cmbItem("371703", "定陶"));
                        cmbArea.Items.Add(new cmbItem("371721", "曹县"));
                        cmbArea.Items.Add(new cmbItem("371722", "单县"));
                        cmbArea.Items.Add(new cmbItem("371723", "成武"));
                        cmbArea.Items.Add(new cmbItem("371724", "巨野"));
                        cmbArea.Items.Add(new cmbItem("371725", "郓城"));
                        cmbArea.Items.Add(new cmbItem("371726", "鄄城"));
                        cmbArea.Items.Add(new cmbItem("371728", "东明"));
                        break;
                    // Twelve items. 410107 is unused. After 中牟 (410122), five codes from 410181 to
                    // 410185 close the block.
                    case "410100":
                        cmbArea.Items.Add(new cmbItem("410102", "中原"));
                        cmbArea.Items.Add(new cmbItem("410103", "二七"));
                        cmbArea.Items.Add(new cmbItem("410104", "管城"));
                        cmbArea.Items.Add(new cmbItem("410105", "金水"));
                        cmbArea.Items.Add(new cmbItem("410106", "上街"));
                        cmbArea.Items.Add(new cmbItem("410108", "惠济"));
                        cmbArea.Items.Add(new cmbItem("410122", "中牟"));
                        cmbArea.Items.Add(new cmbItem("410181", "巩义"));
                        cmbArea.Items.Add(new cmbItem("410182", "荥阳"));
                        cmbArea.Items.Add(new cmbItem("410183", "新密"));
                        cmbArea.Items.Add(new cmbItem("410184", "新郑"));
                        cmbArea.Items.Add(new cmbItem("410185", "登封"));
                        break;
                    // Ten items. 鼓楼 (410204) is its fourth occurrence. 杞县 keeps its 县, and 410224
                    // is unused.
                    case "410200":
                        cmbArea.Items.Add(new cmbItem("410202", "龙亭"));
                        cmbArea.Items.Add(new cmbItem("410203", "顺河"));
                        cmbArea.Items.Add(new cmbItem("410204", "鼓楼"));
                        cmbArea.Items.Add(new cmbItem("410205", "禹王台"));
                        cmbArea.Items.Add(new cmbItem("410211", "金明"));
                        cmbArea.Items.Add(new cmbItem("410212", "祥符"));
                        cmbArea.Items.Add(new cmbItem("410221", "杞县"));
                        cmbArea.Items.Add(new cmbItem("410222", "通许"));
                        cmbArea.Items.Add(new cmbItem("410223", "尉氏"));
                        cmbArea.Items.Add(new cmbItem("410225", "兰考"));
                        break;
                    // Fifteen items. 嵩县 keeps its 县. Eight codes from 410322 to 410329 run without
                    // a gap.
                    case "410300":
                        cmbArea.Items.Add(new cmbItem("410302", "老城"));
                        cmbArea.Items.Add(new cmbItem("410303", "西工"));
                        cmbArea.Items.Add(new cmbItem("410304", "瀍河"));
                        cmbArea.Items.Add(new cmbItem("410305", "涧西"));
                        cmbArea.Items.Add(new cmbItem("410306", "吉利"));
                        cmbArea.Items.Add(new cmbItem("410311", "洛龙"));
                        cmbArea.Items.Add(new cmbItem("410322", "孟津"));
                        cmbArea.Items.Add(new cmbItem("410323", "新安"));
                        cmbArea.Items.Add(new cmbItem("410324", "栾川"));
                        cmbArea.Items.Add(new cmbItem("410325", "嵩县"));
                        cmbArea.Items.Add(new cmbItem("410326", "汝阳"));
                        cmbArea.Items.Add(new cmbItem("410327", "宜阳"));
                        cmbArea.Items.Add(new cmbItem("410328", "洛宁"));
                        cmbArea.Items.Add(new cmbItem("410329", "伊川"));
                        cmbArea.Items.Add(new cmbItem("410381", "偃师"));
                        break;
                    // Ten items. 新华 (410402) is its third occurrence, and 叶县 and 郏县 keep their 县.
                    case "410400":
                        cmbArea.Items.Add(new cmbItem("410402", "新华"));
                        cmbArea.Items.Add(new cmbItem("410403", "卫东"));
                        cmbArea.Items.Add(new cmbItem("410404", "石龙"));
                        cmbArea.Items.Add(new cmbItem("410411", "湛河"));
                        cmbArea.Items.Add(new cmbItem("410421", "宝丰"));
                        cmbArea.Items.Add(new cmbItem("410422", "叶县"));
                        cmbArea.Items.Add(new cmbItem("410423", "鲁山"));
                        cmbArea.Items.Add(new cmbItem("410425", "郏县"));
                        cmbArea.Items.Add(new cmbItem("410481", "舞钢"));
                        cmbArea.Items.Add(new cmbItem("410482", "汝州"));
                        break;
                    // Nine items. 安阳县 keeps its suffix under the repeat rule, and 滑县 keeps its 县.
                    case "410500":
                        cmbArea.Items.Add(new cmbItem("410502", "文峰"));
                        cmbArea.Items.Add(new cmbItem("410503", "北关"));
                        cmbArea.Items.Add(new cmbItem("410505", "殷都"));
                        cmbArea.Items.Add(new cmbItem("410506", "龙安"));
                        cmbArea.Items.Add(new cmbItem("410522", "安阳县"));
                        cmbArea.Items.Add(new cmbItem("410523", "汤阴"));
                        cmbArea.Items.Add(new cmbItem("410526", "滑县"));
                        cmbArea.Items.Add(new cmbItem("410527", "内黄"));
                        cmbArea.Items.Add(new cmbItem("410581", "林州"));
                        break;
                    // Five items. 鹤山 (410602) shares its text with 440784, and 浚县 and 淇县 keep
                    // their 县.
                    case "410600":
                        cmbArea.Items.Add(new cmbItem("410602", "鹤山"));
                        cmbArea.Items.Add(new cmbItem("410603", "山城"));
                        cmbArea.Items.Add(new cmbItem("410611", "淇滨"));
                        cmbArea.Items.Add(new cmbItem("410621", "浚县"));
                        cmbArea.Items.Add(new cmbItem("410622", "淇县"));
                        break;
                    // Twelve items. 新乡县 keeps its suffix, and 辉县 at 410782 keeps 县 although its
                    // code is in the high range.
                    case "410700":
                        cmbArea.Items.Add(new cmbItem("410702", "红旗"));
                        cmbArea.Items.Add(new cmbItem("410703", "卫滨"));
                        cmbArea.Items.Add(new cmbItem("410704", "凤泉"));
                        cmbArea.Items.Add(new cmbItem("410711", "牧野"));
                        cmbArea.Items.Add(new cmbItem("410721", "新乡县"));
                        cmbArea.Items.Add(new cmbItem("410724", "获嘉"));
                        cmbArea.Items.Add(new cmbItem("410725", "原阳"));
                        cmbArea.Items.Add(new cmbItem("410726", "延津"));
                        cmbArea.Items.Add(new cmbItem("410727", "封丘"));
                        cmbArea.Items.Add(new cmbItem("410728", "长垣"));
                        cmbArea.Items.Add(new cmbItem("410781", "卫辉"));
                        cmbArea.Items.Add(new cmbItem("410782", "辉县"));
                        break;
                    case "410800":
                        cmbArea.Items.Add(new cmbItem("410802", "解放"));
                        cmbArea.Items.Add(new cmbItem("410803", "中站"));
                        cmbArea.Items.Add(new cmbItem("410804", "马村"));
                        cmbArea.Items.Add(new cmbItem("410811", "山阳"));
                        cmbArea.Items.Add(new cmbItem("410821", "修武"));
                        cmbArea.Items.Add(new cmbItem("410822", "博爱"));
                        cmbArea.Items.Add(new cmbItem("410823", "武陟"));
                        cmbArea.Items.Add(new cmbItem("410825", "温县"));
                        cmbArea.Items.Add(new cmbItem("410882", "沁阳"));
                        cmbArea.Items.Add(new cmbItem("410883", "孟州"));
                        break;
                    // Six items. 濮阳县 comes last, as 410928 after 台前 (410927), because the items
                    // follow code order rather than name.
                    case "410900":
                        cmbArea.Items.Add(new cmbItem("410902", "华龙"));
                        cmbArea.Items.Add(new cmbItem("410922", "清丰"));
                        cmbArea.Items.Add(new cmbItem("410923", "南乐"));
                        cmbArea.Items.Add(new cmbItem("410926", "范县"));
                        cmbArea.Items.Add(new cmbItem("410927", "台前"));
                        cmbArea.Items.Add(new cmbItem("410928", "濮阳县"));
                        break;
                    // Six items. 许昌县 keeps its suffix, and 襄城 (411025) shares its text with
                    // 420602.
                    case "411000":
                        cmbArea.Items.Add(new cmbItem("411002", "魏都"));
                        cmbArea.Items.Add(new cmbItem("411023", "许昌县"));
                        cmbArea.Items.Add(new cmbItem("411024", "鄢陵"));
                        cmbArea.Items.Add(new cmbItem("411025", "襄城"));
                        cmbArea.Items.Add(new cmbItem("411081", "禹州"));
                        cmbArea.Items.Add(new cmbItem("411082", "长葛"));
                        break;
                    case "411100":
                        cmbArea.Items.Add(new cmbItem("411102", "源汇"));
                        cmbArea.Items.Add(new cmbItem("411103", "郾城"));
                        cmbArea.Items.Add(new cmbItem("411104", "召陵"));
                        cmbArea.Items.Add(new cmbItem("411121", "舞阳"));
                        cmbArea.Items.Add(new cmbItem("411122", "临颍"));
                        break;
                    case "411200":
                        cmbArea.Items.Add(new cmbItem("411202", "湖滨"));
                        cmbArea.Items.Add(new cmbItem("411203", "陕州"));
                        cmbArea.Items.Add(new cmbItem("411221", "渑池"));
                        cmbArea.Items.Add(new cmbItem("411224", "卢氏"));
                        cmbArea.Items.Add(new cmbItem("411281", "义马"));
                        cmbArea.Items.Add(new cmbItem("411282", "灵宝"));
                        break;
                    // Thirteen items. Ten codes from 411321 to 411330 run without a gap, and 邓州
                    // (411381) ends the block.
                    case "411300":
                        cmbArea.Items.Add(new cmbItem("411302", "宛城"));
                        cmbArea.Items.Add(new cmbItem("411303", "卧龙"));
                        cmbArea.Items.Add(new cmbItem("411321", "南召"));
                        cmbArea.Items.Add(new cmbItem("411322", "方城"));
                        cmbArea.Items.Add(new cmbItem("411323", "西峡"));
                        cmbArea.Items.Add(new cmbItem("411324", "镇平"));
                        cmbArea.Items.Add(new cmbItem("411325", "内乡"));
                        cmbArea.Items.Add(new cmbItem("411326", "淅川"));
                        cmbArea.Items.Add(new cmbItem("411327", "社旗"));
                        cmbArea.Items.Add(new cmbItem("411328", "唐河"));
                        cmbArea.Items.Add(new cmbItem("411329", "新野"));
                        cmbArea.Items.Add(new cmbItem("411330", "桐柏"));
                        cmbArea.Items.Add(new cmbItem("411381", "邓州"));
                        break;
                    // Nine items. 睢县 keeps its 县 as a one-character name.
                    case "411400":
                        cmbArea.Items.Add(new cmbItem("411402", "梁园"));
                        cmbArea.Items.Add(new cmbItem("411403", "睢阳"));
                        cmbArea.Items.Add(new cmbItem("411421", "民权"));
                        cmbArea.Items.Add(new cmbItem("411422", "睢县"));
                        cmbArea.Items.Add(new cmbItem("411423", "宁陵"));
                        cmbArea.Items.Add(new cmbItem("411424", "柘城"));
                        cmbArea.Items.Add(new cmbItem("411425", "虞城"));
                        cmbArea.Items.Add(new cmbItem("411426", "夏邑"));
                        cmbArea.Items.Add(new cmbItem("411481", "永城"));
                        break;
                    // Ten items. 新县 and 息县 keep their 县.
                    case "411500":
                        cmbArea.Items.Add(new cmbItem("411502", "浉河"));
                        cmbArea.Items.Add(new cmbItem("411503", "平桥"));
                        cmbArea.Items.Add(new cmbItem("411521", "罗山"));
                        cmbArea.Items.Add(new cmbItem("411522", "光山"));
                        cmbArea.Items.Add(new cmbItem("411523", "新县"));
                        cmbArea.Items.Add(new cmbItem("411524", "商城"));
                        cmbArea.Items.Add(new cmbItem("411525", "固始"));
                        cmbArea.Items.Add(new cmbItem("411526", "潢川"));
                        cmbArea.Items.Add(new cmbItem("411527", "淮滨"));
                        cmbArea.Items.Add(new cmbItem("411528", "息县"));
                        break;
                    case "411600":
                        cmbArea.Items.Add(new cmbItem("411602", "川汇"));
                        cmbArea.Items.Add(new cmbItem("411621", "扶沟"));
                        cmbArea.Items.Add(new cmbItem("411622", "西华"));
                        cmbArea.Items.Add(new cmbItem("411623", "商水"));
                        cmbArea.Items.Add(new cmbItem("411624", "沈丘"));
                        cmbArea.Items.Add(new cmbItem("411625", "郸城"));
                        cmbArea.Items.Add(new cmbItem("411626", "淮阳"));
                        cmbArea.Items.Add(new cmbItem("411627", "太康"));
                        cmbArea.Items.Add(new cmbItem("411628", "鹿邑"));
                        cmbArea.Items.Add(new cmbItem("411681", "项城"));
                        break;
                    // Ten items, none from 81 up, so the list ends on 新蔡 (411729).
                    case "411700":
                        cmbArea.Items.Add(new cmbItem("411702", "驿城"));
                        cmbArea.Items.Add(new cmbItem("411721", "西平"));
                        cmbArea.Items.Add(new cmbItem("411722", "上蔡"));
                        cmbArea.Items.Add(new cmbItem("411723", "平舆"));
                        cmbArea.Items.Add(new cmbItem("411724", "正阳"));
                        cmbArea.Items.Add(new cmbItem("411725", "确山"));
                        cmbArea.Items.Add(new cmbItem("411726", "泌阳"));
                        cmbArea.Items.Add(new cmbItem("411727", "汝南"));
                        cmbArea.Items.Add(new cmbItem("411728", "遂平"));
                        cmbArea.Items.Add(new cmbItem("411729", "新蔡"));
                        break;
                    // Thirteen items. 青山 (420107) shares its text with 150204.
                    case "420100":
                        cmbArea.Items.Add(new cmbItem("420102", "江岸"));
                        cmbArea.Items.Add(new cmbItem("420103", "江汉"));
                        cmbArea.Items.Add(new cmbItem("420104", "硚口"));
                        cmbArea.Items.Add(new cmbItem("420105", "汉阳"));
                        cmbArea.Items.Add(new cmbItem("420106", "武昌"));
                        cmbArea.Items.Add(new cmbItem("420107", "青山"));
                        cmbArea.Items.Add(new cmbItem("420111", "洪山"));
                        cmbArea.Items.Add(new cmbItem("420112", "东西湖"));
                        cmbArea.Items.Add(new cmbItem("420113", "汉南"));
                        cmbArea.Items.Add(new cmbItem("420114", "蔡甸"));
                        cmbArea.Items.Add(new cmbItem("420115", "江夏"));
                        cmbArea.Items.Add(new cmbItem("420116", "黄陂"));
                        cmbArea.Items.Add(new cmbItem("420117", "新洲"));
                        break;
                    case "420200":
                        cmbArea.Items.Add(new cmbItem("420202", "黄石港"));
                        cmbArea.Items.Add(new cmbItem("420203", "西塞山"));
                        cmbArea.Items.Add(new cmbItem("420204", "下陆"));
                        cmbArea.Items.Add(new cmbItem("420205", "铁山"));
                        cmbArea.Items.Add(new cmbItem("420222", "阳新"));
                        cmbArea.Items.Add(new cmbItem("420281", "大冶"));
                        break;
                    // Eight items. 房县 keeps its 县, and 丹江口 (420381) ends the block.
                    case "420300":
                        cmbArea.Items.Add(new cmbItem("420302", "茅箭"));
                        cmbArea.Items.Add(new cmbItem("420303", "张湾"));
                        cmbArea.Items.Add(new cmbItem("420304", "郧阳"));
                        cmbArea.Items.Add(new cmbItem("420322", "郧西"));
                        cmbArea.Items.Add(new cmbItem("420323", "竹山"));
                        cmbArea.Items.Add(new cmbItem("420324", "竹溪"));
                        cmbArea.Items.Add(new cmbItem("420325", "房县"));
                        cmbArea.Items.Add(new cmbItem("420381", "丹江口"));
                        break;
                    case "420500":
                        cmbArea.Items.Add(new cmbItem("420502", "西陵"));
                        cmbArea.Items.Add(new cmbItem("420503", "伍家岗"));
                        cmbArea.Items.Add(new cmbItem("420504", "点军"));
                        cmbArea.Items.Add(new cmbItem("420505", "猇亭"));
                        cmbArea.Items.Add(new cmbItem("420506", "夷陵"));
                        cmbArea.Items.Add(new cmbItem("420525", "远安"));
                        cmbArea.Items.Add(new cmbItem("420526", "兴山"));
                        cmbArea.Items.Add(new cmbItem("420527", "秭归"));
                        cmbArea.Items.Add(new cmbItem("420528", "长阳"));
                        cmbArea.Items.Add(new cmbItem("420529", "五峰"));
                        cmbArea.Items.Add(new cmbItem("420581", "宜都"));
                        cmbArea.Items.Add(new cmbItem("420582", "当阳"));
                        cmbArea.Items.Add(new cmbItem("420583", "枝江"));
                        break;
                    // Nine items. 襄城 (420602) shares its text with 411025.
                    case "420600":
                        cmbArea.Items.Add(new cmbItem("420602", "襄城"));
                        cmbArea.Items.Add(new cmbItem("420606", "樊城"));
                        cmbArea.Items.Add(new cmbItem("420607", "襄州"));
                        cmbArea.Items.Add(new cmbItem("420624", "南漳"));
                        cmbArea.Items.Add(new cmbItem("420625", "谷城"));
                        cmbArea.Items.Add(new cmbItem("420626", "保康"));
                        cmbArea.Items.Add(new cmbItem("420682", "老河口"));
                        cmbArea.Items.Add(new cmbItem("420683", "枣阳"));
                        cmbArea.Items.Add(new cmbItem("420684", "宜城"));
                        break;
                    // Three items. 华容 (420703) shares its text with 430623.
                    case "420700":
                        cmbArea.Items.Add(new cmbItem("420702", "梁子湖"));
                        cmbArea.Items.Add(new cmbItem("420703", "华容"));
                        cmbArea.Items.Add(new cmbItem("420704", "鄂城"));
                        break;
                    case "420800":
                        cmbArea.Items.Add(new cmbItem("420802", "东宝"));
                        cmbArea.Items.Add(new cmbItem("420804", "掇刀"));
                        cmbArea.Items.Add(new cmbItem("420821", "京山"));
                        cmbArea.Items.Add(new cmbItem("420822", "沙洋"));
                        cmbArea.Items.Add(new cmbItem("420881", "钟祥"));
                        break;
                    case "420900":
                        cmbArea.Items.Add(new cmbItem("420902", "孝南"));
                        cmbArea.Items.Add(new cmbItem("420921", "孝昌"));
                        cmbArea.Items.Add(new cmbItem("420922", "大悟"));
                        cmbArea.Items.Add(new cmbItem("420923", "云梦"));
                        cmbArea.Items.Add(new cmbItem("420981", "应城"));
                        cmbArea.Items.Add(new cmbItem("420982", "安陆"));
                        cmbArea.Items.Add(new cmbItem("420984", "汉川"));
                        break;
                    // Eight items. 荆州区 keeps its 区 as one of the kept official names.
                    case "421000":
                        cmbArea.Items.Add(new cmbItem("421002", "沙市"));
                        cmbArea.Items.Add(new cmbItem("421003", "荆州区"));
                        cmbArea.Items.Add(new cmbItem("421022", "公安"));
                        cmbArea.Items.Add(new cmbItem("421023", "监利"));
                        cmbArea.Items.Add(new cmbItem("421024", "江陵"));
                        cmbArea.Items.Add(new cmbItem("421081", "石首"));
                        cmbArea.Items.Add(new cmbItem("421083", "洪湖"));
                        cmbArea.Items.Add(new cmbItem("421087", "松滋"));
                        break;
                    case "421100":
                        cmbArea.Items.Add(new cmbItem("421102", "黄州"));
                        cmbArea.Items.Add(new cmbItem("421121", "团风"));
                        cmbArea.Items.Add(new cmbItem("421122", "红安"));
                        cmbArea.Items.Add(new cmbItem("421123", "罗田"));
                        cmbArea.Items.Add(new cmbItem("421124", "英山"));
                        cmbArea.Items.Add(new cmbItem("421125", "浠水"));
                        cmbArea.Items.Add(new cmbItem("421126", "蕲春"));
                        cmbArea.Items.Add(new cmbItem("421127", "黄梅"));
                        cmbArea.Items.Add(new cmbItem("421181", "麻城"));
                        cmbArea.Items.Add(new cmbItem("421182", "武穴"));
                        break;
                    case "421200":
                        cmbArea.Items.Add(new cmbItem("421202", "咸安"));
                        cmbArea.Items.Add(new cmbItem("421221", "嘉鱼"));
                        cmbArea.Items.Add(new cmbItem("421222", "通城"));
                        cmbArea.Items.Add(new cmbItem("421223", "崇阳"));
                        cmbArea.Items.Add(new cmbItem("421224", "通山"));
                        cmbArea.Items.Add(new cmbItem("421281", "赤壁"));
                        break;
                    // Three items starting at 421303. 随县 keeps its 县.
                    case "421300":
                        cmbArea.Items.Add(new cmbItem("421303", "曾都"));
                        cmbArea.Items.Add(new cmbItem("421321", "随县"));
                        cmbArea.Items.Add(new cmbItem("421381", "广水"));
                        break;
                    // Eight items starting at 422801. 恩施市 keeps its 市 as one of the kept official
                    // names.
                    case "422800":
                        cmbArea.Items.Add(new cmbItem("422801", "恩施市"));
                        cmbArea.Items.Add(new cmbItem("422802", "利川"));
                        cmbArea.Items.Add(new cmbItem("422822", "建始"));
                        cmbArea.Items.Add(new cmbItem("422823", "巴东"));
                        cmbArea.Items.Add(new cmbItem("422825", "宣恩"));
                        cmbArea.Items.Add(new cmbItem("422826", "咸丰"));
                        cmbArea.Items.Add(new cmbItem("422827", "来凤"));
                        cmbArea.Items.Add(new cmbItem("422828", "鹤峰"));
                        break;
                    // Nine items. 长沙县 keeps its suffix under the repeat rule.
                    case "430100":
                        cmbArea.Items.Add(new cmbItem("430102", "芙蓉"));
                        cmbArea.Items.Add(new cmbItem("430103", "天心"));
                        cmbArea.Items.Add(new cmbItem("430104", "岳麓"));
                        cmbArea.Items.Add(new cmbItem("430105", "开福"));
                        cmbArea.Items.Add(new cmbItem("430111", "雨花"));
                        cmbArea.Items.Add(new cmbItem("430112", "望城"));
                        cmbArea.Items.Add(new cmbItem("430121", "长沙县"));
                        cmbArea.Items.Add(new cmbItem("430124", "宁乡"));
                        cmbArea.Items.Add(new cmbItem("430181", "浏阳"));
                        break;
                    // Nine items. 株洲县 keeps its suffix, and 攸县 keeps 县 as a one-character name.
                    case "430200":
                        cmbArea.Items.Add(new cmbItem("430202", "荷塘"));
                        cmbArea.Items.Add(new cmbItem("430203", "芦淞"));
                        cmbArea.Items.Add(new cmbItem("430204", "石峰"));
                        cmbArea.Items.Add(new cmbItem("430211", "天元"));
                        cmbArea.Items.Add(new cmbItem("430221", "株洲县"));
                        cmbArea.Items.Add(new cmbItem("430223", "攸县"));
                        cmbArea.Items.Add(new cmbItem("430224", "茶陵"));
                        cmbArea.Items.Add(new cmbItem("430225", "炎陵"));
                        cmbArea.Items.Add(new cmbItem("430281", "醴陵"));
                        break;
                    // Five items. 湘潭县 keeps its suffix under the repeat rule.
                    case "430300":
                        cmbArea.Items.Add(new cmbItem("430302", "雨湖"));
                        cmbArea.Items.Add(new cmbItem("430304", "岳塘"));
                        cmbArea.Items.Add(new cmbItem("430321", "湘潭县"));
                        cmbArea.Items.Add(new cmbItem("430381", "湘乡"));
                        cmbArea.Items.Add(new cmbItem("430382", "韶山"));
                        break;
                    // Twelve items starting at 430405. 衡阳县 keeps its suffix.
                    case "430400":
                        cmbArea.Items.Add(new cmbItem("430405", "珠晖"));
                        cmbArea.Items.Add(new cmbItem("430406", "雁峰"));
                        cmbArea.Items.Add(new cmbItem("430407", "石鼓"));
                        cmbArea.Items.Add(new cmbItem("430408", "蒸湘"));
                        cmbArea.Items.Add(new cmbItem("430412", "南岳"));
                        cmbArea.Items.Add(new cmbItem("430421", "衡阳县"));
                        cmbArea.Items.Add(new cmbItem("430422", "衡南"));
                        cmbArea.Items.Add(new cmbItem("430423", "衡山"));
                        cmbArea.Items.Add(new cmbItem("430424", "衡东"));
                        cmbArea.Items.Add(new cmbItem("430426", "祁东"));
                        cmbArea.Items.Add(new cmbItem("430481", "耒阳"));
                        cmbArea.Items.Add(new cmbItem("430482", "常宁"));
                        break;
                    // Twelve items. 邵阳县 keeps its suffix.
                    case "430500":
                        cmbArea.Items.Add(new cmbItem("430502", "双清"));
                        cmbArea.Items.Add(new cmbItem("430503", "大祥"));
                        cmbArea.Items.Add(new cmbItem("430511", "北塔"));
                        cmbArea.Items.Add(new cmbItem("430521", "邵东"));
                        cmbArea.Items.Add(new cmbItem("430522", "新邵"));
                        cmbArea.Items.Add(new cmbItem("430523", "邵阳县"));
                        cmbArea.Items.Add(new cmbItem("430524", "隆回"));
                        cmbArea.Items.Add(new cmbItem("430525", "洞口"));
                        cmbArea.Items.Add(new cmbItem("430527", "绥宁"));
                        cmbArea.Items.Add(new cmbItem("430528", "新宁"));
                        cmbArea.Items.Add(new cmbItem("430529", "城步"));
                        cmbArea.Items.Add(new cmbItem("430581", "武冈"));
                        break;
                    // Nine items. 岳阳县 keeps its suffix, and 华容 (430623) shares its text with
                    // 420703.
                    case "430600":
                        cmbArea.Items.Add(new cmbItem("430602", "岳阳楼"));
                        cmbArea.Items.Add(new cmbItem("430603", "云溪"));
                        cmbArea.Items.Add(new cmbItem("430611", "君山"));
                        cmbArea.Items.Add(new cmbItem("430621", "岳阳县"));
                        cmbArea.Items.Add(new cmbItem("430623", "华容"));
                        cmbArea.Items.Add(new cmbItem("430624", "湘阴"));
                        cmbArea.Items.Add(new cmbItem("430626", "平江"));
                        cmbArea.Items.Add(new cmbItem("430681", "汨罗"));
                        cmbArea.Items.Add(new cmbItem("430682", "临湘"));
                        break;
                    // Nine items. 澧县 keeps its 县.
                    case "430700":
                        cmbArea.Items.Add(new cmbItem("430702", "武陵"));
                        cmbArea.Items.Add(new cmbItem("430703", "鼎城"));
                        cmbArea.Items.Add(new cmbItem("430721", "安乡"));
                        cmbArea.Items.Add(new cmbItem("430722", "汉寿"));
                        cmbArea.Items.Add(new cmbItem("430723", "澧县"));
                        cmbArea.Items.Add(new cmbItem("430724", "临澧"));
                        cmbArea.Items.Add(new cmbItem("430725", "桃源"));
                        cmbArea.Items.Add(new cmbItem("430726", "石门"));
                        cmbArea.Items.Add(new cmbItem("430781", "津市"));
                        break;
                    // Four items. 永定 (430802) shares its text with 350803.
                    case "430800":
                        cmbArea.Items.Add(new cmbItem("430802", "永定"));
                        cmbArea.Items.Add(new cmbItem("430811", "武陵源"));
                        cmbArea.Items.Add(new cmbItem("430821", "慈利"));
                        cmbArea.Items.Add(new cmbItem("430822", "桑植"));
                        break;
                    // Six items. 南县 keeps its 县.
                    case "430900":
                        cmbArea.Items.Add(new cmbItem("430902", "资阳"));
                        cmbArea.Items.Add(new cmbItem("430903", "赫山"));
                        cmbArea.Items.Add(new cmbItem("430921", "南县"));
                        cmbArea.Items.Add(new cmbItem("430922", "桃江"));
                        cmbArea.Items.Add(new cmbItem("430923", "安化"));
                        cmbArea.Items.Add(new cmbItem("430981", "沅江"));
                        break;
                    case "431000":
                        cmbArea.Items.Add(new cmbItem("431002", "北湖"));
                        cmbArea.Items.Add(new cmbItem("431003", "苏仙"));
                        cmbArea.Items.Add(new cmbItem("431021", "桂阳"));
                        cmbArea.Items.Add(new cmbItem("431022", "宜章"));
                        cmbArea.Items.Add(new cmbItem("431023", "永兴"));
                        cmbArea.Items.Add(new cmbItem("431024", "嘉禾"));
                        cmbArea.Items.Add(new cmbItem("431025", "临武"));
                        cmbArea.Items.Add(new cmbItem("431026", "汝城"));
                        cmbArea.Items.Add(new cmbItem("431027", "桂东"));
                        cmbArea.Items.Add(new cmbItem("431028", "安仁"));
                        cmbArea.Items.Add(new cmbItem("431081", "资兴"));
                        break;
                    // Eleven items. 道县 keeps its 县, and 东安 (431122) shares its text with 231002.
                    case "431100":
                        cmbArea.Items.Add(new cmbItem("431102", "零陵"));
                        cmbArea.Items.Add(new cmbItem("431103", "冷水滩"));
                        cmbArea.Items.Add(new cmbItem("431121", "祁阳"));
                        cmbArea.Items.Add(new cmbItem("431122", "东安"));
                        cmbArea.Items.Add(new cmbItem("431123", "双牌"));
                        cmbArea.Items.Add(new cmbItem("431124", "道县"));
                        cmbArea.Items.Add(new cmbItem("431125", "江永"));
                        cmbArea.Items.Add(new cmbItem("431126", "宁远"));
                        cmbArea.Items.Add(new cmbItem("431127", "蓝山"));
                        cmbArea.Items.Add(new cmbItem("431128", "新田"));
                        cmbArea.Items.Add(new cmbItem("431129", "江华"));
                        break;
                    case "431200":
                        cmbArea.Items.Add(new cmbItem("431202", "鹤城"));
                        cmbArea.Items.Add(new cmbItem("431221", "中方"));
                        cmbArea.Items.Add(new cmbItem("431222", "沅陵"));
                        cmbArea.Items.Add(new cmbItem("431223", "辰溪"));
                        cmbArea.Items.Add(new cmbItem("431224", "溆浦"));
                        cmbArea.Items.Add(new cmbItem("431225", "会同"));
                        cmbArea.Items.Add(new cmbItem("431226", "麻阳"));
                        cmbArea.Items.Add(new cmbItem("431227", "新晃"));
                        cmbArea.Items.Add(new cmbItem("431228", "芷江"));
                        cmbArea.Items.Add(new cmbItem("431229", "靖州"));
                        cmbArea.Items.Add(new cmbItem("431230", "通道"));
                        cmbArea.Items.Add(new cmbItem("431281", "洪江"));
                        break;
                    case "431300":
                        cmbArea.Items.Add(new cmbItem("431302", "娄星"));
                        cmbArea.Items.Add(new cmbItem("431321", "双峰"));
                        cmbArea.Items.Add(new cmbItem("431322", "新化"));
                        cmbArea.Items.Add(new cmbItem("431381", "冷水江"));
                        cmbArea.Items.Add(new cmbItem("431382", "涟源"));
                        break;
                    // Eight items starting at 433101. 龙山 (433130) shares its text with 220402.
                    case "433100":
                        cmbArea.Items.Add(new cmbItem("433101", "吉首"));
                        cmbArea.Items.Add(new cmbItem("433122", "泸溪"));
                        cmbArea.Items.Add(new cmbItem("433123", "凤凰"));
                        cmbArea.Items.Add(new cmbItem("433124", "花垣"));
                        cmbArea.Items.Add(new cmbItem("433125", "保靖"));
                        cmbArea.Items.Add(new cmbItem("433126", "古丈"));
                        cmbArea.Items.Add(new cmbItem("433127", "永顺"));
                        cmbArea.Items.Add(new cmbItem("433130", "龙山"));
                        break;
                    // Eleven items starting at 440103. 白云 (440111) shares its text with 520113.
                    case "440100":
                        cmbArea.Items.Add(new cmbItem("440103", "荔湾"));
                        cmbArea.Items.Add(new cmbItem("440104", "越秀"));
                        cmbArea.Items.Add(new cmbItem("440105", "海珠"));
                        cmbArea.Items.Add(new cmbItem("440106", "天河"));
                        cmbArea.Items.Add(new cmbItem("440111", "白云"));
                        cmbArea.Items.Add(new cmbItem("440112", "黄埔"));
                        cmbArea.Items.Add(new cmbItem("440113", "番禺"));
                        cmbArea.Items.Add(new cmbItem("440114", "花都"));
                        cmbArea.Items.Add(new cmbItem("440115", "南沙"));
                        cmbArea.Items.Add(new cmbItem("440117", "从化"));
                        cmbArea.Items.Add(new cmbItem("440118", "增城"));
                        break;
                    case "440200":
                        cmbArea.Items.Add(new cmbItem("440203", "武江"));
                        cmbArea.Items.Add(new cmbItem("440204", "浈江"));
                        cmbArea.Items.Add(new cmbItem("440205", "曲江"));
                        cmbArea.Items.Add(new cmbItem("440222", "始兴"));
                        cmbArea.Items.Add(new cmbItem("440224", "仁化"));
                        cmbArea.Items.Add(new cmbItem("440229", "翁源"));
                        cmbArea.Items.Add(new cmbItem("440232", "乳源"));
                        cmbArea.Items.Add(new cmbItem("440233", "新丰"));
                        cmbArea.Items.Add(new cmbItem("440281", "乐昌"));
                        cmbArea.Items.Add(new cmbItem("440282", "南雄"));
                        break;
                    // Six items. 南山 (440305) shares its text with 230404.
                    case "440300":
                        cmbArea.Items.Add(new cmbItem("440303", "罗湖"));
                        cmbArea.Items.Add(new cmbItem("440304", "福田"));
                        cmbArea.Items.Add(new cmbItem("440305", "南山"));
                        cmbArea.Items.Add(new cmbItem("440306", "宝安"));
                        cmbArea.Items.Add(new cmbItem("440307", "龙岗"));
                        cmbArea.Items.Add(new cmbItem("440308", "盐田"));
                        break;
                    case "440400":
                        cmbArea.Items.Add(new cmbItem("440402", "香洲"));
                        cmbArea.Items.Add(new cmbItem("440403", "斗门"));
                        cmbArea.Items.Add(new cmbItem("440404", "金湾"));
                        break;
                    // Seven items starting at 440507.
                    case "440500":
                        cmbArea.Items.Add(new cmbItem("440507", "龙湖"));
                        cmbArea.Items.Add(new cmbItem("440511", "金平"));
                        cmbArea.Items.Add(new cmbItem("440512", "濠江"));
                        cmbArea.Items.Add(new cmbItem("440513", "潮阳"));
                        cmbArea.Items.Add(new cmbItem("440514", "潮南"));
                        cmbArea.Items.Add(new cmbItem("440515", "澄海"));
                        cmbArea.Items.Add(new cmbItem("440523", "南澳"));
                        break;
                    case "440600":
                        cmbArea.Items.Add(new cmbItem("440604", "禅城"));
                        cmbArea.Items.Add(new cmbItem("440605", "南海"));
                        cmbArea.Items.Add(new cmbItem("440606", "顺德"));
                        cmbArea.Items.Add(new cmbItem("440607", "三水"));
                        cmbArea.Items.Add(new cmbItem("440608", "高明"));
                        break;
                    // Seven items. 开平 (440783) shares its text with 130205, and 鹤山 (440784) with
                    // 410602.
                    case "440700":
                        cmbArea.Items.Add(new cmbItem("440703", "蓬江"));
                        cmbArea.Items.Add(new cmbItem("440704", "江海"));
                        cmbArea.Items.Add(new cmbItem("440705", "新会"));
                        cmbArea.Items.Add(new cmbItem("440781", "台山"));
                        cmbArea.Items.Add(new cmbItem("440783", "开平"));
                        cmbArea.Items.Add(new cmbItem("440784", "鹤山"));
                        cmbArea.Items.Add(new cmbItem("440785", "恩平"));
                        break;
                    case "440800":
                        cmbArea.Items.Add(new cmbItem("440802", "赤坎"));
                        cmbArea.Items.Add(new cmbItem("440803", "霞山"));
                        cmbArea.Items.Add(new cmbItem("440804", "坡头"));
                        cmbArea.Items.Add(new cmbItem("440811", "麻章"));
                        cmbArea.Items.Add(new cmbItem("440823", "遂溪"));
                        cmbArea.Items.Add(new cmbItem("440825", "徐闻"));
                        cmbArea.Items.Add(new cmbItem("440881", "廉江"));
                        cmbArea.Items.Add(new cmbItem("440882", "雷州"));
                        cmbArea.Items.Add(new cmbItem("440883", "吴川"));
                        break;
                    case "440900":
                        cmbArea.Items.Add(new cmbItem("440902", "茂南"));
                        cmbArea.Items.Add(new cmbItem("440904", "电白"));
                        cmbArea.Items.Add(new cmbItem("440981", "高州"));
                        cmbArea.Items.Add(new cmbItem("440982", "化州"));
                        cmbArea.Items.Add(new cmbItem("440983", "信宜"));
                        break;
                    case "441200":
                        cmbArea.Items.Add(new cmbItem("441202", "端州"));
                        cmbArea.Items.Add(new cmbItem("441203", "鼎湖"));
                        cmbArea.Items.Add(new cmbItem("441204", "高要"));
                        cmbArea.Items.Add(new cmbItem("441223", "广宁"));
                        cmbArea.Items.Add(new cmbItem("441224", "怀集"));
                        cmbArea.Items.Add(new cmbItem("441225", "封开"));
                        cmbArea.Items.Add(new cmbItem("441226", "德庆"));
                        cmbArea.Items.Add(new cmbItem("441284", "四会"));
                        break;
                    case "441300":
                        cmbArea.Items.Add(new cmbItem("441302", "惠城"));
                        cmbArea.Items.Add(new cmbItem("441303", "惠阳"));
                        cmbArea.Items.Add(new cmbItem("441322", "博罗"));
                        cmbArea.Items.Add(new cmbItem("441323", "惠东"));
                        cmbArea.Items.Add(new cmbItem("441324", "龙门"));
                        break;
                    // Eight items. 梅县 keeps its 县, and 兴宁 (441481) shares its text with 450102.
                    case "441400":
                        cmbArea.Items.Add(new cmbItem("441402", "梅江"));
                        cmbArea.Items.Add(new cmbItem("441403", "梅县"));
                        cmbArea.Items.Add(new cmbItem("441422", "大埔"));
                        cmbArea.Items.Add(new cmbItem("441423", "丰顺"));
                        cmbArea.Items.Add(new cmbItem("441424", "五华"));
                        cmbArea.Items.Add(new cmbItem("441426", "平远"));
                        cmbArea.Items.Add(new cmbItem("441427", "蕉岭"));
                        cmbArea.Items.Add(new cmbItem("441481", "兴宁"));
                        break;
                    // Four items. 城区 (441502) is the fifth entry with that text.
                    case "441500":
                        cmbArea.Items.Add(new cmbItem("441502", "城区"));
                        cmbArea.Items.Add(new cmbItem("441521", "海丰"));
                        cmbArea.Items.Add(new cmbItem("441523", "陆河"));
                        cmbArea.Items.Add(new cmbItem("441581", "陆丰"));
                        break;
                    // Six items. 和平 (441624) is the third entry with that text.
                    case "441600":
                        cmbArea.Items.Add(new cmbItem("441602", "源城"));
                        cmbArea.Items.Add(new cmbItem("441621", "紫金"));
                        cmbArea.Items.Add(new cmbItem("441622", "龙川"));
                        cmbArea.Items.Add(new cmbItem("441623", "连平"));
                        cmbArea.Items.Add(new cmbItem("441624", "和平"));
                        cmbArea.Items.Add(new cmbItem("441625", "东源"));
                        break;
                    // Four items. 江城 (441702) shares its text with 530826.
                    case "441700":
                        cmbArea.Items.Add(new cmbItem("441702", "江城"));
                        cmbArea.Items.Add(new cmbItem("441704", "阳东"));
                        cmbArea.Items.Add(new cmbItem("441721", "阳西"));
                        cmbArea.Items.Add(new cmbItem("441781", "阳春"));
                        break;
                    // Eight items. 连山 (441825) shares its text with 211402.
                    case "441800":
                        cmbArea.Items.Add(new cmbItem("441802", "清城"));
                        cmbArea.Items.Add(new cmbItem("441803", "清新"));
                        cmbArea.Items.Add(new cmbItem("441821", "佛冈"));
                        cmbArea.Items.Add(new cmbItem("441823", "阳山"));
                        cmbArea.Items.Add(new cmbItem("441825", "连山"));
                        cmbArea.Items.Add(new cmbItem("441826", "连南"));
                        cmbArea.Items.Add(new cmbItem("441881", "英德"));
                        cmbArea.Items.Add(new cmbItem("441882", "连州"));
                        break;
                    case "445100":
                        cmbArea.Items.Add(new cmbItem("445102", "湘桥"));
                        cmbArea.Items.Add(new cmbItem("445103", "潮安"));
                        cmbArea.Items.Add(new cmbItem("445122", "饶平"));
                        break;
                    case "445200":
                        cmbArea.Items.Add(new cmbItem("445202", "榕城"));
                        cmbArea.Items.Add(new cmbItem("445203", "揭东"));
                        cmbArea.Items.Add(new cmbItem("445222", "揭西"));
                        cmbArea.Items.Add(new cmbItem("445224", "惠来"));
                        cmbArea.Items.Add(new cmbItem("445281", "普宁"));
                        break;
                    // Five items. 新兴 (445321) shares its text with 230902.
                    case "445300":
                        cmbArea.Items.Add(new cmbItem("445302", "云城"));
                        cmbArea.Items.Add(new cmbItem("445303", "云安"));
                        cmbArea.Items.Add(new cmbItem("445321", "新兴"));
                        cmbArea.Items.Add(new cmbItem("445322", "郁南"));
                        cmbArea.Items.Add(new cmbItem("445381", "罗定"));
                        break;
                    // Twelve items. 兴宁 (450102) shares its text with 441481, and 横县 keeps its 县.
                    case "450100":
                        cmbArea.Items.Add(new cmbItem("450102", "兴宁"));
                        cmbArea.Items.Add(new cmbItem("450103", "青秀"));
                        cmbArea.Items.Add(new cmbItem("450105", "江南"));
                        cmbArea.Items.Add(new cmbItem("450107", "西乡塘"));
                        cmbArea.Items.Add(new cmbItem("450108", "良庆"));
                        cmbArea.Items.Add(new cmbItem("450109", "邕宁"));
                        cmbArea.Items.Add(new cmbItem("450110", "武鸣"));
                        cmbArea.Items.Add(new cmbItem("450123", "隆安"));
                        cmbArea.Items.Add(new cmbItem("450124", "马山"));
                        cmbArea.Items.Add(new cmbItem("450125", "上林"));
                        cmbArea.Items.Add(new cmbItem("450126", "宾阳"));
                        cmbArea.Items.Add(new cmbItem("450127", "横县"));
                        break;
                    // Ten items. 城中 (450202) shares its text with 630103.
                    case "450200":
                        cmbArea.Items.Add(new cmbItem("450202", "城中"));
                        cmbArea.Items.Add(new cmbItem("450203", "鱼峰"));
                        cmbArea.Items.Add(new cmbItem("450204", "柳南"));
                        cmbArea.Items.Add(new cmbItem("450205", "柳北"));
                        cmbArea.Items.Add(new cmbItem("450206", "柳江"));
                        cmbArea.Items.Add(new cmbItem("450222", "柳城"));
                        cmbArea.Items.Add(new cmbItem("450223", "鹿寨"));
                        cmbArea.Items.Add(new cmbItem("450224", "融安"));
                        cmbArea.Items.Add(new cmbItem("450225", "融水"));
                        cmbArea.Items.Add(new cmbItem("450226", "三江"));
                        break;
                    // Seventeen items. 象山 (450304) shares its text with 330225, and 兴安 (450325)
                    // with 230405.
                    case "450300":
                        cmbArea.Items.Add(new cmbItem("450302", "秀峰"));
                        cmbArea.Items.Add(new cmbItem("450303", "叠彩"));
                        cmbArea.Items.Add(new cmbItem("450304", "象山"));
                        cmbArea.Items.Add(new cmbItem("450305", "七星"));
                        cmbArea.Items.Add(new cmbItem("450311", "雁山"));
                        cmbArea.Items.Add(new cmbItem("450312", "临桂"));
                        cmbArea.Items.Add(new cmbItem("450321", "阳朔"));
                        cmbArea.Items.Add(new cmbItem("450323", "灵川"));
                        cmbArea.Items.Add(new cmbItem("450324", "全州"));
                        cmbArea.Items.Add(new cmbItem("450325", "兴安"));
                        cmbArea.Items.Add(new cmbItem("450326", "永福"));
                        cmbArea.Items.Add(new cmbItem("450327", "灌阳"));
                        cmbArea.Items.Add(new cmbItem("450328", "龙胜"));
                        cmbArea.Items.Add(new cmbItem("450329", "资源"));
                        cmbArea.Items.Add(new cmbItem("450330", "平乐"));
                        cmbArea.Items.Add(new cmbItem("450331", "荔浦"));
                        cmbArea.Items.Add(new cmbItem("450332", "恭城"));
                        break;
                    // Seven items. 藤县 keeps its 县.
                    case "450400":
                        cmbArea.Items.Add(new cmbItem("450403", "万秀"));
                        cmbArea.Items.Add(new cmbItem("450405", "长洲"));
                        cmbArea.Items.Add(new cmbItem("450406", "龙圩"));
                        cmbArea.Items.Add(new cmbItem("450421", "苍梧"));
                        cmbArea.Items.Add(new cmbItem("450422", "藤县"));
                        cmbArea.Items.Add(new cmbItem("450423", "蒙山"));
                        cmbArea.Items.Add(new cmbItem("450481", "岑溪"));
                        break;
                    // Four items. 海城 (450502) shares its text with 210381.
                    case "450500":
                        cmbArea.Items.Add(new cmbItem("450502", "海城"));
                        cmbArea.Items.Add(new cmbItem("450503", "银海"));
                        cmbArea.Items.Add(new cmbItem("450512", "铁山港"));
                        cmbArea.Items.Add(new cmbItem("450521", "合浦"));
                        break;
                    // Four items. 东兴 (450681) shares its text with 511011.
                    case "450600":
                        cmbArea.Items.Add(new cmbItem("450602", "港口"));
                        cmbArea.Items.Add(new cmbItem("450603", "防城"));
                        cmbArea.Items.Add(new cmbItem("450621", "上思"));
                        cmbArea.Items.Add(new cmbItem("450681", "东兴"));
                        break;
                    case "450700":
                        cmbArea.Items.Add(new cmbItem("450702", "钦南"));
                        cmbArea.Items.Add(new cmbItem("450703", "钦北"));
                        cmbArea.Items.Add(new cmbItem("450721", "灵山"));
                        cmbArea.Items.Add(new cmbItem("450722", "浦北"));
                        break;
                    case "450800":
                        cmbArea.Items.Add(new cmbItem("450802", "港北"));
                        cmbArea.Items.Add(new cmbItem("450803", "港南"));
                        cmbArea.Items.Add(new cmbItem("450804", "覃塘"));
                        cmbArea.Items.Add(new cmbItem("450821", "平南"));
                        cmbArea.Items.Add(new cmbItem("450881", "桂平"));
                        break;
                    // Seven items. 容县 keeps its 县.
                    case "450900":
                        cmbArea.Items.Add(new cmbItem("450902", "玉州"));
                        cmbArea.Items.Add(new cmbItem("450903", "福绵"));
                        cmbArea.Items.Add(new cmbItem("450921", "容县"));
                        cmbArea.Items.Add(new cmbItem("450922", "陆川"));
                        cmbArea.Items.Add(new cmbItem("450923", "博白"));
                        cmbArea.Items.Add(new cmbItem("450924", "兴业"));
                        cmbArea.Items.Add(new cmbItem("450981", "北流"));
                        break;
                    case "451000":
                        cmbArea.Items.Add(new cmbItem("451002", "右江"));
                        cmbArea.Items.Add(new cmbItem("451021", "田阳"));
                        cmbArea.Items.Add(new cmbItem("451022", "田东"));
                        cmbArea.Items.Add(new cmbItem("451023", "平果"));
                        cmbArea.Items.Add(new cmbItem("451024", "德保"));
                        cmbArea.Items.Add(new cmbItem("451026", "那坡"));
                        cmbArea.Items.Add(new cmbItem("451027", "凌云"));
                        cmbArea.Items.Add(new cmbItem("451028", "乐业"));
                        cmbArea.Items.Add(new cmbItem("451029", "田林"));
                        cmbArea.Items.Add(new cmbItem("451030", "西林"));
                        cmbArea.Items.Add(new cmbItem("451031", "隆林"));
                        cmbArea.Items.Add(new cmbItem("451081", "靖西"));
                        break;
                    case "451100":
                        cmbArea.Items.Add(new cmbItem("451102", "八步"));
                        cmbArea.Items.Add(new cmbItem("451103", "平桂"));
                        cmbArea.Items.Add(new cmbItem("451121", "昭平"));
                        cmbArea.Items.Add(new cmbItem("451122", "钟山"));
                        cmbArea.Items.Add(new cmbItem("451123", "富川"));
                        break;
                    case "451200":
                        cmbArea.Items.Add(new cmbItem("451202", "金城江"));
                        cmbArea.Items.Add(new cmbItem("451221", "南丹"));
                        cmbArea.Items.Add(new cmbItem("451222", "天峨"));
                        cmbArea.Items.Add(new cmbItem("451223", "凤山"));
                        cmbArea.Items.Add(new cmbItem("451224", "东兰"));
                        cmbArea.Items.Add(new cmbItem("451225", "罗城"));
                        cmbArea.Items.Add(new cmbItem("451226", "环江"));
                        cmbArea.Items.Add(new cmbItem("451227", "巴马"));
                        cmbArea.Items.Add(new cmbItem("451228", "都安"));
                        cmbArea.Items.Add(new cmbItem("451229", "大化"));
                        cmbArea.Items.Add(new cmbItem("451281", "宜州"));
                        break;
                    case "451300":
                        cmbArea.Items.Add(new cmbItem("451302", "兴宾"));
                        cmbArea.Items.Add(new cmbItem("451321", "忻城"));
                        cmbArea.Items.Add(new cmbItem("451322", "象州"));
                        cmbArea.Items.Add(new cmbItem("451323", "武宣"));
                        cmbArea.Items.Add(new cmbItem("451324", "金秀"));
                        cmbArea.Items.Add(new cmbItem("451381", "合山"));
                        break;
                    case "451400":
                        cmbArea.Items.Add(new cmbItem("451402", "江州"));
                        cmbArea.Items.Add(new cmbItem("451421", "扶绥"));
                        cmbArea.Items.Add(new cmbItem("451422", "宁明"));
                        cmbArea.Items.Add(new cmbItem("451423", "龙州"));
                        cmbArea.Items.Add(new cmbItem("451424", "大新"));
                        cmbArea.Items.Add(new cmbItem("451425", "天等"));
                        cmbArea.Items.Add(new cmbItem("451481", "凭祥"));
                        break;
                    // Four items starting at 460105.
                    case "460100":
                        cmbArea.Items.Add(new cmbItem("460105", "秀英"));
                        cmbArea.Items.Add(new cmbItem("460106", "龙华"));
                        cmbArea.Items.Add(new cmbItem("460107", "琼山"));
                        cmbArea.Items.Add(new cmbItem("460108", "美兰"));
                        break;
                    case "460200":
                        cmbArea.Items.Add(new cmbItem("460202", "海棠"));
                        cmbArea.Items.Add(new cmbItem("460203", "吉阳"));
                        cmbArea.Items.Add(new cmbItem("460204", "天涯"));
                        cmbArea.Items.Add(new cmbItem("460205", "崖州"));
                        break;
                    // Thirty-eight items, the largest block: twenty-four codes from the 5001 block
                    // and fourteen from the 5002 block.
                    case "500100":
                        // 重庆 is a single city in lgLoadCmbCity, so its counties, whose codes use the
                        // 5002 block, are listed here after the 5001 districts. Code that finds a
                        // county's city by its first four digits gets 500200 for them, which
                        // lgLoadCmbCity does not offer.
                        cmbArea.Items.Add(new cmbItem("500101", "万州"));
                        cmbArea.Items.Add(new cmbItem("500102", "涪陵"));
                        cmbArea.Items.Add(new cmbItem("500103", "渝中"));
                        cmbArea.Items.Add(new cmbItem("500104", "大渡口"));
                        cmbArea.Items.Add(new cmbItem("500105", "江北"));
                        cmbArea.Items.Add(new cmbItem("500106", "沙坪坝"));
                        cmbArea.Items.Add(new cmbItem("500107", "九龙坡"));
                        cmbArea.Items.Add(new cmbItem("500108", "南岸"));
                        cmbArea.Items.Add(new cmbItem("500109", "北碚"));
                        cmbArea.Items.Add(new cmbItem("500110", "綦江"));
                        cmbArea.Items.Add(new cmbItem("500111", "大足"));
                        cmbArea.Items.Add(new cmbItem("500112", "渝北"));
                        cmbArea.Items.Add(new cmbItem("500113", "巴南"));
                        cmbArea.Items.Add(new cmbItem("500114", "黔江"));
                        cmbArea.Items.Add(new cmbItem("500115", "长寿"));
                        cmbArea.Items.Add(new cmbItem("500116", "江津"));
                        cmbArea.Items.Add(new cmbItem("500117", "合川"));
                        cmbArea.Items.Add(new cmbItem("500118", "永川"));
                        cmbArea.Items.Add(new cmbItem("500119", "南川"));
                        cmbArea.Items.Add(new cmbItem("500120", "璧山"));
                        cmbArea.Items.Add(new cmbItem("500151", "铜梁"));
                        cmbArea.Items.Add(new cmbItem("500152", "潼南"));
                        cmbArea.Items.Add(new cmbItem("500153", "荣昌"));
                        cmbArea.Items.Add(new cmbItem("500154", "开州"));
                        cmbArea.Items.Add(new cmbItem("500228", "梁平"));
                        cmbArea.Items.Add(new cmbItem("500229", "城口"));
                        cmbArea.Items.Add(new cmbItem("500230", "丰都"));
                        cmbArea.Items.Add(new cmbItem("500231", "垫江"));
                        cmbArea.Items.Add(new cmbItem("500232", "武隆"));
                        cmbArea.Items.Add(new cmbItem("500233", "忠县"));
                        cmbArea.Items.Add(new cmbItem("500235", "云阳"));
                        cmbArea.Items.Add(new cmbItem("500236", "奉节"));
                        cmbArea.Items.Add(new cmbItem("500237", "巫山"));
                        cmbArea.Items.Add(new cmbItem("500238", "巫溪"));
                        cmbArea.Items.Add(new cmbItem("500240", "石柱"));
                        cmbArea.Items.Add(new cmbItem("500241", "秀山"));
                        cmbArea.Items.Add(new cmbItem("500242", "酉阳"));
                        cmbArea.Items.Add(new cmbItem("500243", "彭水"));
                        break;
                    // Twenty items starting at 510104. 郫县 keeps its 县.
                    case "510100":
                        cmbArea.Items.Add(new cmbItem("510104", "锦江"));
                        cmbArea.Items.Add(new cmbItem("510105", "青羊"));
                        cmbArea.Items.Add(new cmbItem("510106", "金牛"));
                        cmbArea.Items.Add(new cmbItem("510107", "武侯"));
                        cmbArea.Items.Add(new cmbItem("510108", "成华"));
                        cmbArea.Items.Add(new cmbItem("510112", "龙泉驿"));
                        cmbArea.Items.Add(new cmbItem("510113", "青白江"));
                        cmbArea.Items.Add(new cmbItem("510114", "新都"));
                        cmbArea.Items.Add(new cmbItem("510115", "温江"));
                        cmbArea.Items.Add(new cmbItem("510116", "双流"));
                        cmbArea.Items.Add(new cmbItem("510121", "金堂"));
                        cmbArea.Items.Add(new cmbItem("510124", "郫县"));
                        cmbArea.Items.Add(new cmbItem("510129", "大邑"));
                        cmbArea.Items.Add(new cmbItem("510131", "蒲江"));
                        cmbArea.Items.Add(new cmbItem("510132", "新津"));
                        cmbArea.Items.Add(new cmbItem("510181", "都江堰"));
                        cmbArea.Items.Add(new cmbItem("510182", "彭州"));
                        cmbArea.Items.Add(new cmbItem("510183", "邛崃"));
                        cmbArea.Items.Add(new cmbItem("510184", "崇州"));
                        cmbArea.Items.Add(new cmbItem("510185", "简阳"));
                        break;
                    // Six items. 大安 (510304) shares its text with 220882, and 荣县 keeps its 县.
                    case "510300":
                        cmbArea.Items.Add(new cmbItem("510302", "自流井"));
                        cmbArea.Items.Add(new cmbItem("510303", "贡井"));
                        cmbArea.Items.Add(new cmbItem("510304", "大安"));
                        cmbArea.Items.Add(new cmbItem("510311", "沿滩"));
                        cmbArea.Items.Add(new cmbItem("510321", "荣县"));
                        cmbArea.Items.Add(new cmbItem("510322", "富顺"));
                        break;
                    // Five items. 东区 and 西区 keep their 区 as one-character names.
                    case "510400":
                        cmbArea.Items.Add(new cmbItem("510402", "东区"));
                        cmbArea.Items.Add(new cmbItem("510403", "西区"));
                        cmbArea.Items.Add(new cmbItem("510411", "仁和"));
                        cmbArea.Items.Add(new cmbItem("510421", "米易"));
                        cmbArea.Items.Add(new cmbItem("510422", "盐边"));
                        break;
                    // Seven items. 泸县 keeps its 县.
                    case "510500":
                        cmbArea.Items.Add(new cmbItem("510502", "江阳"));
                        cmbArea.Items.Add(new cmbItem("510503", "纳溪"));
                        cmbArea.Items.Add(new cmbItem("510504", "龙马潭"));
                        cmbArea.Items.Add(new cmbItem("510521", "泸县"));
                        cmbArea.Items.Add(new cmbItem("510522", "合江"));
                        cmbArea.Items.Add(new cmbItem("510524", "叙永"));
                        cmbArea.Items.Add(new cmbItem("510525", "古蔺"));
                        break;
                    case "510600":
                        cmbArea.Items.Add(new cmbItem("510603", "旌阳"));
                        cmbArea.Items.Add(new cmbItem("510623", "中江"));
                        cmbArea.Items.Add(new cmbItem("510626", "罗江"));
                        cmbArea.Items.Add(new cmbItem("510681", "广汉"));
                        cmbArea.Items.Add(new cmbItem("510682", "什邡"));
                        cmbArea.Items.Add(new cmbItem("510683", "绵竹"));
                        break;
                    case "510700":
                        cmbArea.Items.Add(new cmbItem("510703", "涪城"));
                        cmbArea.Items.Add(new cmbItem("510704", "游仙"));
                        cmbArea.Items.Add(new cmbItem("510705", "安州"));
                        cmbArea.Items.Add(new cmbItem("510722", "三台"));
                        cmbArea.Items.Add(new cmbItem("510723", "盐亭"));
                        cmbArea.Items.Add(new cmbItem("510725", "梓潼"));
                        cmbArea.Items.Add(new cmbItem("510726", "北川"));
                        cmbArea.Items.Add(new cmbItem("510727", "平武"));
                        cmbArea.Items.Add(new cmbItem("510781", "江油"));
                        break;
                    case "510800":
                        cmbArea.Items.Add(new cmbItem("510802", "利州"));
                        cmbArea.Items.Add(new cmbItem("510811", "昭化"));
                        cmbArea.Items.Add(new cmbItem("510812", "朝天"));
                        cmbArea.Items.Add(new cmbItem("510821", "旺苍"));
                        cmbArea.Items.Add(new cmbItem("510822", "青川"));
                        cmbArea.Items.Add(new cmbItem("510823", "剑阁"));
                        cmbArea.Items.Add(new cmbItem("510824", "苍溪"));
                        break;
                    case "510900":
                        cmbArea.Items.Add(new cmbItem("510903", "船山"));
                        cmbArea.Items.Add(new cmbItem("510904", "安居"));
                        cmbArea.Items.Add(new cmbItem("510921", "蓬溪"));
                        cmbArea.Items.Add(new cmbItem("510922", "射洪"));
                        cmbArea.Items.Add(new cmbItem("510923", "大英"));
                        break;
                    // Five items. 市中 (511002) is its third occurrence, and 东兴 (511011) shares its
                    // text with 450681.
                    case "511000":
                        cmbArea.Items.Add(new cmbItem("511002", "市中"));
                        cmbArea.Items.Add(new cmbItem("511011", "东兴"));
                        cmbArea.Items.Add(new cmbItem("511024", "威远"));
                        cmbArea.Items.Add(new cmbItem("511025", "资中"));
                        cmbArea.Items.Add(new cmbItem("511028", "隆昌"));
                        break;
                    // Eleven items. 市中 (511102) appears again, the same text as 511002 in the
                    // block before.
                    case "511100":
                        cmbArea.Items.Add(new cmbItem("511102", "市中"));
                        cmbArea.Items.Add(new cmbItem("511111", "沙湾"));
                        cmbArea.Items.Add(new cmbItem("511112", "五通桥"));
                        cmbArea.Items.Add(new cmbItem("511113", "金口河"));
                        cmbArea.Items.Add(new cmbItem("511123", "犍为"));
                        cmbArea.Items.Add(new cmbItem("511124", "井研"));
                        cmbArea.Items.Add(new cmbItem("511126", "夹江"));
                        cmbArea.Items.Add(new cmbItem("511129", "沐川"));
                        cmbArea.Items.Add(new cmbItem("511132", "峨边"));
                        cmbArea.Items.Add(new cmbItem("511133", "马边"));
                        cmbArea.Items.Add(new cmbItem("511181", "峨眉山"));
                        break;
                    case "511300":
                        cmbArea.Items.Add(new cmbItem("511302", "顺庆"));
                        cmbArea.Items.Add(new cmbItem("511303", "高坪"));
                        cmbArea.Items.Add(new cmbItem("511304", "嘉陵"));
                        cmbArea.Items.Add(new cmbItem("511321", "南部"));
                        cmbArea.Items.Add(new cmbItem("511322", "营山"));
                        cmbArea.Items.Add(new cmbItem("511323", "蓬安"));
                        cmbArea.Items.Add(new cmbItem("511324", "仪陇"));
                        cmbArea.Items.Add(new cmbItem("511325", "西充"));
                        cmbArea.Items.Add(new cmbItem("511381", "阆中"));
                        break;
                    case "511400":
                        cmbArea.Items.Add(new cmbItem("511402", "东坡"));
                        cmbArea.Items.Add(new cmbItem("511403", "彭山"));
                        cmbArea.Items.Add(new cmbItem("511421", "仁寿"));
                        cmbArea.Items.Add(new cmbItem("511423", "洪雅"));
                        cmbArea.Items.Add(new cmbItem("511424", "丹棱"));
                        cmbArea.Items.Add(new cmbItem("511425", "青神"));
                        break;
                    // Ten items. 宜宾县 keeps its suffix, 长宁 (511524) shares its text with 310105,
                    // and 高县 and 珙县 keep their 县.
                    case "511500":
                        cmbArea.Items.Add(new cmbItem("511502", "翠屏"));
                        cmbArea.Items.Add(new cmbItem("511503", "南溪"));
                        cmbArea.Items.Add(new cmbItem("511521", "宜宾县"));
                        cmbArea.Items.Add(new cmbItem("511523", "江安"));
                        cmbArea.Items.Add(new cmbItem("511524", "长宁"));
                        cmbArea.Items.Add(new cmbItem("511525", "高县"));
                        cmbArea.Items.Add(new cmbItem("511526", "珙县"));
                        cmbArea.Items.Add(new cmbItem("511527", "筠连"));
                        cmbArea.Items.Add(new cmbItem("511528", "兴文"));
                        cmbArea.Items.Add(new cmbItem("511529", "屏山"));
                        break;
                    // Six items. 广安区 keeps its 区.
                    case "511600":
                        cmbArea.Items.Add(new cmbItem("511602", "广安区"));
                        cmbArea.Items.Add(new cmbItem("511603", "前锋"));
                        cmbArea.Items.Add(new cmbItem("511621", "岳池"));
                        cmbArea.Items.Add(new cmbItem("511622", "武胜"));
                        cmbArea.Items.Add(new cmbItem("511623", "邻水"));
                        cmbArea.Items.Add(new cmbItem("511681", "华蓥"));
                        break;
                    // Seven items. 渠县 keeps its 县.
                    case "511700":
                        cmbArea.Items.Add(new cmbItem("511702", "通川"));
                        cmbArea.Items.Add(new cmbItem("511703", "达川"));
                        cmbArea.Items.Add(new cmbItem("511722", "宣汉"));
                        cmbArea.Items.Add(new cmbItem("511723", "开江"));
                        cmbArea.Items.Add(new cmbItem("511724", "大竹"));
                        cmbArea.Items.Add(new cmbItem("511725", "渠县"));
                        cmbArea.Items.Add(new cmbItem("511781", "万源"));
                        break;
                    case "511800":
                        cmbArea.Items.Add(new cmbItem("511802", "雨城"));
                        cmbArea.Items.Add(new cmbItem("511803", "名山"));
                        cmbArea.Items.Add(new cmbItem("511822", "荥经"));
                        cmbArea.Items.Add(new cmbItem("511823", "汉源"));
                        cmbArea.Items.Add(new cmbItem("511824", "石棉"));
                        cmbArea.Items.Add(new cmbItem("511825", "天全"));
                        cmbArea.Items.Add(new cmbItem("511826", "芦山"));
                        cmbArea.Items.Add(new cmbItem("511827", "宝兴"));
                        break;
                    case "511900":
                        cmbArea.Items.Add(new cmbItem("511902", "巴州"));
                        cmbArea.Items.Add(new cmbItem("511903", "恩阳"));
                        cmbArea.Items.Add(new cmbItem("511921", "通江"));
                        cmbArea.Items.Add(new cmbItem("511922", "南江"));
                        cmbArea.Items.Add(new cmbItem("511923", "平昌"));
                        break;
                    case "512000":
                        cmbArea.Items.Add(new cmbItem("512002", "雁江"));
                        cmbArea.Items.Add(new cmbItem("512021", "安岳"));
                        cmbArea.Items.Add(new cmbItem("512022", "乐至"));
                        break;
                    // Thirteen items starting at 513201. 阿坝县 keeps its suffix, 理县 and 茂县 keep
                    // their 县, and 金川 (513226) shares its text with 620302.
                    case "513200":
                        cmbArea.Items.Add(new cmbItem("513201", "马尔康"));
                        cmbArea.Items.Add(new cmbItem("513221", "汶川"));
                        cmbArea.Items.Add(new cmbItem("513222", "理县"));
                        cmbArea.Items.Add(new cmbItem("513223", "茂县"));
                        cmbArea.Items.Add(new cmbItem("513224", "松潘"));
                        cmbArea.Items.Add(new cmbItem("513225", "九寨沟"));
                        cmbArea.Items.Add(new cmbItem("513226", "金川"));
                        cmbArea.Items.Add(new cmbItem("513227", "小金"));
                        cmbArea.Items.Add(new cmbItem("513228", "黑水"));
                        cmbArea.Items.Add(new cmbItem("513230", "壤塘"));
                        cmbArea.Items.Add(new cmbItem("513231", "阿坝县"));
                        cmbArea.Items.Add(new cmbItem("513232", "若尔盖"));
                        cmbArea.Items.Add(new cmbItem("513233", "红原"));
                        break;
                    // Eighteen items. 甘孜县 keeps its suffix.
                    case "513300":
                        cmbArea.Items.Add(new cmbItem("513301", "康定"));
                        cmbArea.Items.Add(new cmbItem("513322", "泸定"));
                        cmbArea.Items.Add(new cmbItem("513323", "丹巴"));
                        cmbArea.Items.Add(new cmbItem("513324", "九龙"));
                        cmbArea.Items.Add(new cmbItem("513325", "雅江"));
                        cmbArea.Items.Add(new cmbItem("513326", "道孚"));
                        cmbArea.Items.Add(new cmbItem("513327", "炉霍"));
                        cmbArea.Items.Add(new cmbItem("513328", "甘孜县"));
                        cmbArea.Items.Add(new cmbItem("513329", "新龙"));
                        cmbArea.Items.Add(new cmbItem("513330", "德格"));
                        cmbArea.Items.Add(new cmbItem("513331", "白玉"));
                        cmbArea.Items.Add(new cmbItem("513332", "石渠"));
                        cmbArea.Items.Add(new cmbItem("513333", "色达"));
                        cmbArea.Items.Add(new cmbItem("513334", "理塘"));
                        cmbArea.Items.Add(new cmbItem("513335", "巴塘"));
                        cmbArea.Items.Add(new cmbItem("513336", "乡城"));
                        cmbArea.Items.Add(new cmbItem("513337", "稻城"));
                        cmbArea.Items.Add(new cmbItem("513338", "得荣"));
                        break;
                    // Seventeen items.
                    case "513400":
                        cmbArea.Items.Add(new cmbItem("513401", "西昌"));
                        cmbArea.Items.Add(new cmbItem("513422", "木里"));
                        cmbArea.Items.Add(new cmbItem("513423", "盐源"));
                        cmbArea.Items.Add(new cmbItem("513424", "德昌"));
                        cmbArea.Items.Add(new cmbItem("513425", "会理"));
                        cmbArea.Items.Add(new cmbItem("513426", "会东"));
                        cmbArea.Items.Add(new cmbItem("513427", "宁南"));
                        cmbArea.Items.Add(new cmbItem("513428", "普格"));
                        cmbArea.Items.Add(new cmbItem("513429", "布拖"));
                        cmbArea.Items.Add(new cmbItem("513430", "金阳"));
                        cmbArea.Items.Add(new cmbItem("513431", "昭觉"));
                        cmbArea.Items.Add(new cmbItem("513432", "喜德"));
                        cmbArea.Items.Add(new cmbItem("513433", "冕宁"));
                        cmbArea.Items.Add(new cmbItem("513434", "越西"));
                        cmbArea.Items.Add(new cmbItem("513435", "甘洛"));
                        cmbArea.Items.Add(new cmbItem("513436", "美姑"));
                        cmbArea.Items.Add(new cmbItem("513437", "雷波"));
                        break;
                    // Ten items. 白云 (520113) shares its text with 440111.
                    case "520100":
                        cmbArea.Items.Add(new cmbItem("520102", "南明"));
                        cmbArea.Items.Add(new cmbItem("520103", "云岩"));
                        cmbArea.Items.Add(new cmbItem("520111", "花溪"));
                        cmbArea.Items.Add(new cmbItem("520112", "乌当"));
                        cmbArea.Items.Add(new cmbItem("520113", "白云"));
                        cmbArea.Items.Add(new cmbItem("520115", "观山湖"));
                        cmbArea.Items.Add(new cmbItem("520121", "开阳"));
                        cmbArea.Items.Add(new cmbItem("520122", "息烽"));
                        cmbArea.Items.Add(new cmbItem("520123", "修文"));
                        cmbArea.Items.Add(new cmbItem("520181", "清镇"));
                        break;
                    // Four items starting at 520201. 钟山 (520201) shares its text with 451122, and
                    // 盘县 keeps its 县.
                    case "520200":
                        cmbArea.Items.Add(new cmbItem("520201", "钟山"));
                        cmbArea.Items.Add(new cmbItem("520203", "六枝"));
                        cmbArea.Items.Add(new cmbItem("520221", "水城"));
                        cmbArea.Items.Add(new cmbItem("520222", "盘县"));
                        break;
                    case "520300":
                        cmbArea.Items.Add(new cmbItem("520302", "红花岗"));
                        cmbArea.Items.Add(new cmbItem("520303", "汇川"));
                        cmbArea.Items.Add(new cmbItem("520304", "播州"));
                        cmbArea.Items.Add(new cmbItem("520322", "桐梓"));
                        cmbArea.Items.Add(new cmbItem("520323", "绥阳"));
                        cmbArea.Items.Add(new cmbItem("520324", "正安"));
                        cmbArea.Items.Add(new cmbItem("520325", "道真"));
                        cmbArea.Items.Add(new cmbItem("520326", "务川"));
                        cmbArea.Items.Add(new cmbItem("520327", "凤冈"));
                        cmbArea.Items.Add(new cmbItem("520328", "湄潭"));
                        cmbArea.Items.Add(new cmbItem("520329", "余庆"));
                        cmbArea.Items.Add(new cmbItem("520330", "习水"));
                        cmbArea.Items.Add(new cmbItem("520381", "赤水"));
                        cmbArea.Items.Add(new cmbItem("520382", "仁怀"));
                        break;
                    case "520400":
                        cmbArea.Items.Add(new cmbItem("520402", "西秀"));
                        cmbArea.Items.Add(new cmbItem("520403", "平坝"));
                        cmbArea.Items.Add(new cmbItem("520422", "普定"));
                        cmbArea.Items.Add(new cmbItem("520423", "镇宁"));
                        cmbArea.Items.Add(new cmbItem("520424", "关岭"));
                        cmbArea.Items.Add(new cmbItem("520425", "紫云"));
                        break;
                    case "522300":
                        cmbArea.Items.Add(new cmbItem("522301", "兴义"));
                        cmbArea.Items.Add(new cmbItem("522322", "兴仁"));
                        cmbArea.Items.Add(new cmbItem("522323", "普安"));
                        cmbArea.Items.Add(new cmbItem("522324", "晴隆"));
                        cmbArea.Items.Add(new cmbItem("522325", "贞丰"));
                        cmbArea.Items.Add(new cmbItem("522326", "望谟"));
                        cmbArea.Items.Add(new cmbItem("522327", "册亨"));
                        cmbArea.Items.Add(new cmbItem("522328", "安龙"));
                        break;
                    // Sixteen items. 台江 (522630) shares its text with 350103.
                    case "522600":
                        cmbArea.Items.Add(new cmbItem("522601", "凯里"));
                        cmbArea.Items.Add(new cmbItem("522622", "黄平"));
                        cmbArea.Items.Add(new cmbItem("522623", "施秉"));
                        cmbArea.Items.Add(new cmbItem("522624", "三穗"));
                        cmbArea.Items.Add(new cmbItem("522625", "镇远"));
                        cmbArea.Items.Add(new cmbItem("522626", "岑巩"));
                        cmbArea.Items.Add(new cmbItem("522627", "天柱"));
                        cmbArea.Items.Add(new cmbItem("522628", "锦屏"));
                        cmbArea.Items.Add(new cmbItem("522629", "剑河"));
                        cmbArea.Items.Add(new cmbItem("522630", "台江"));
                        cmbArea.Items.Add(new cmbItem("522631", "黎平"));
                        cmbArea.Items.Add(new cmbItem("522632", "榕江"));
                        cmbArea.Items.Add(new cmbItem("522633", "从江"));
                        cmbArea.Items.Add(new cmbItem("522634", "雷山"));
                        cmbArea.Items.Add(new cmbItem("522635", "麻江"));
                        cmbArea.Items.Add(new cmbItem("522636", "丹寨"));
                        break;
                    case "522700":
                        cmbArea.Items.Add(new cmbItem("522701", "都匀"));
                        cmbArea.Items.Add(new cmbItem("522702", "福泉"));
                        cmbArea.Items.Add(new cmbItem("522722", "荔波"));
                        cmbArea.Items.Add(new cmbItem("522723", "贵定"));
                        cmbArea.Items.Add(new cmbItem("522725", "瓮安"));
                        cmbArea.Items.Add(new cmbItem("522726", "独山"));
                        cmbArea.Items.Add(new cmbItem("522727", "平塘"));
                        cmbArea.Items.Add(new cmbItem("522728", "罗甸"));
                        cmbArea.Items.Add(new cmbItem("522729", "长顺"));
                        cmbArea.Items.Add(new cmbItem("522730", "龙里"));
                        cmbArea.Items.Add(new cmbItem("522731", "惠水"));
                        cmbArea.Items.Add(new cmbItem("522732", "三都"));
                        break;
                    // Fourteen items. 五华 (530102) shares its text with 441424, and 安宁 (530181)
                    // with 620105.
                    case "530100":
                        cmbArea.Items.Add(new cmbItem("530102", "五华"));
                        cmbArea.Items.Add(new cmbItem("530103", "盘龙"));
                        cmbArea.Items.Add(new cmbItem("530111", "官渡"));
                        cmbArea.Items.Add(new cmbItem("530112", "西山"));
                        cmbArea.Items.Add(new cmbItem("530113", "东川"));
                        cmbArea.Items.Add(new cmbItem("530114", "呈贡"));
                        cmbArea.Items.Add(new cmbItem("530122", "晋宁"));
                        cmbArea.Items.Add(new cmbItem("530124", "富民"));
                        cmbArea.Items.Add(new cmbItem("530125", "宜良"));
                        cmbArea.Items.Add(new cmbItem("530126", "石林"));
                        cmbArea.Items.Add(new cmbItem("530127", "嵩明"));
                        cmbArea.Items.Add(new cmbItem("530128", "禄劝"));
                        cmbArea.Items.Add(new cmbItem("530129", "寻甸"));
                        cmbArea.Items.Add(new cmbItem("530181", "安宁"));
                        break;
                    case "530300":
                        cmbArea.Items.Add(new cmbItem("530302", "麒麟"));
                        cmbArea.Items.Add(new cmbItem("530303", "沾益"));
                        cmbArea.Items.Add(new cmbItem("530321", "马龙"));
                        cmbArea.Items.Add(new cmbItem("530322", "陆良"));
                        cmbArea.Items.Add(new cmbItem("530323", "师宗"));
                        cmbArea.Items.Add(new cmbItem("530324", "罗平"));
                        cmbArea.Items.Add(new cmbItem("530325", "富源"));
                        cmbArea.Items.Add(new cmbItem("530326", "会泽"));
                        cmbArea.Items.Add(new cmbItem("530381", "宣威"));
                        break;
                    case "530400":
                        cmbArea.Items.Add(new cmbItem("530402", "红塔"));
                        cmbArea.Items.Add(new cmbItem("530403", "江川"));
                        cmbArea.Items.Add(new cmbItem("530422", "澄江"));
                        cmbArea.Items.Add(new cmbItem("530423", "通海"));
                        cmbArea.Items.Add(new cmbItem("530424", "华宁"));
                        cmbArea.Items.Add(new cmbItem("530425", "易门"));
                        cmbArea.Items.Add(new cmbItem("530426", "峨山"));
                        cmbArea.Items.Add(new cmbItem("530427", "新平"));
                        cmbArea.Items.Add(new cmbItem("530428", "元江"));
                        break;
                    case "530500":
                        cmbArea.Items.Add(new cmbItem("530502", "隆阳"));
                        cmbArea.Items.Add(new cmbItem("530521", "施甸"));
                        cmbArea.Items.Add(new cmbItem("530523", "龙陵"));
                        cmbArea.Items.Add(new cmbItem("530524", "昌宁"));
                        cmbArea.Items.Add(new cmbItem("530581", "腾冲"));
                        break;
                    case "530600":
                        cmbArea.Items.Add(new cmbItem("530602", "昭阳"));
                        cmbArea.Items.Add(new cmbItem("530621", "鲁甸"));
                        cmbArea.Items.Add(new cmbItem("530622", "巧家"));
                        cmbArea.Items.Add(new cmbItem("530623", "盐津"));
                        cmbArea.Items.Add(new cmbItem("530624", "大关"));
                        cmbArea.Items.Add(new cmbItem("530625", "永善"));
                        cmbArea.Items.Add(new cmbItem("530626", "绥江"));
                        cmbArea.Items.Add(new cmbItem("530627", "镇雄"));
                        cmbArea.Items.Add(new cmbItem("530628", "彝良"));
                        cmbArea.Items.Add(new cmbItem("530629", "威信"));
                        cmbArea.Items.Add(new cmbItem("530630", "水富"));
                        break;
                    case "530700":
                        cmbArea.Items.Add(new cmbItem("530702", "古城"));
                        cmbArea.Items.Add(new cmbItem("530721", "玉龙"));
                        cmbArea.Items.Add(new cmbItem("530722", "永胜"));
                        cmbArea.Items.Add(new cmbItem("530723", "华坪"));
                        cmbArea.Items.Add(new cmbItem("530724", "宁蒗"));
                        break;
                    case "530800":
                        cmbArea.Items.Add(new cmbItem("530802", "思茅"));
                        cmbArea.Items.Add(new cmbItem("530821", "宁洱"));
                        cmbArea.Items.Add(new cmbItem("530822", "墨江"));
                        cmbArea.Items.Add(new cmbItem("530823", "景东"));
                        cmbArea.Items.Add(new cmbItem("530824", "景谷"));
                        cmbArea.Items.Add(new cmbItem("530825", "镇沅"));
                        cmbArea.Items.Add(new cmbItem("530826", "江城"));
                        cmbArea.Items.Add(new cmbItem("530827", "孟连"));
                        cmbArea.Items.Add(new cmbItem("530828", "澜沧"));
                        cmbArea.Items.Add(new cmbItem("530829", "西盟"));
                        break;
                    // Eight items. 云县 keeps its 县.
                    case "530900":
                        cmbArea.Items.Add(new cmbItem("530902", "临翔"));
                        cmbArea.Items.Add(new cmbItem("530921", "凤庆"));
                        cmbArea.Items.Add(new cmbItem("530922", "云县"));
                        cmbArea.Items.Add(new cmbItem("530923", "永德"));
                        cmbArea.Items.Add(new cmbItem("530924", "镇康"));
                        cmbArea.Items.Add(new cmbItem("530925", "双江"));
                        cmbArea.Items.Add(new cmbItem("530926", "耿马"));
                        cmbArea.Items.Add(new cmbItem("530927", "沧源"));
                        break;
                    // Ten items. 楚雄市 keeps its 市.
                    case "532300":
                        cmbArea.Items.Add(new cmbItem("532301", "楚雄市"));
                        cmbArea.Items.Add(new cmbItem("532322", "双柏"));
                        cmbArea.Items.Add(new cmbItem("532323", "牟定"));
                        cmbArea.Items.Add(new cmbItem("532324", "南华"));
                        cmbArea.Items.Add(new cmbItem("532325", "姚安"));
                        cmbArea.Items.Add(new cmbItem("532326", "大姚"));
                        cmbArea.Items.Add(new cmbItem("532327", "永仁"));
                        cmbArea.Items.Add(new cmbItem("532328", "元谋"));
                        cmbArea.Items.Add(new cmbItem("532329", "武定"));
                        cmbArea.Items.Add(new cmbItem("532331", "禄丰"));
                        break;
                    // Thirteen items. 红河县 keeps its suffix, and 河口 (532532) shares its text with
                    // 370503.
                    case "532500":
                        cmbArea.Items.Add(new cmbItem("532501", "个旧"));
                        cmbArea.Items.Add(new cmbItem("532502", "开远"));
                        cmbArea.Items.Add(new cmbItem("532503", "蒙自"));
                        cmbArea.Items.Add(new cmbItem("532504", "弥勒"));
                        cmbArea.Items.Add(new cmbItem("532523", "屏边"));
                        cmbArea.Items.Add(new cmbItem("532524", "建水"));
                        cmbArea.Items.Add(new cmbItem("532525", "石屏"));
                        cmbArea.Items.Add(new cmbItem("532527", "泸西"));
                        cmbArea.Items.Add(new cmbItem("532528", "元阳"));
                        cmbArea.Items.Add(new cmbItem("532529", "红河县"));
                        cmbArea.Items.Add(new cmbItem("532530", "金平"));
                        cmbArea.Items.Add(new cmbItem("532531", "绿春"));
                        cmbArea.Items.Add(new cmbItem("532532", "河口"));
                        break;
                    // Eight items. 文山市 keeps its 市.
                    case "532600":
                        cmbArea.Items.Add(new cmbItem("532601", "文山市"));
                        cmbArea.Items.Add(new cmbItem("532622", "砚山"));
                        cmbArea.Items.Add(new cmbItem("532623", "西畴"));
                        cmbArea.Items.Add(new cmbItem("532624", "麻栗坡"));
                        cmbArea.Items.Add(new cmbItem("532625", "马关"));
                        cmbArea.Items.Add(new cmbItem("532626", "丘北"));
                        cmbArea.Items.Add(new cmbItem("532627", "广南"));
                        cmbArea.Items.Add(new cmbItem("532628", "富宁"));
                        break;
                    case "532800":
                        cmbArea.Items.Add(new cmbItem("532801", "景洪"));
                        cmbArea.Items.Add(new cmbItem("532822", "勐海"));
                        cmbArea.Items.Add(new cmbItem("532823", "勐腊"));
                        break;
                    // Twelve items. 大理市 keeps its 市, and 云龙 (532929) shares its text with 320303.
                    case "532900":
                        cmbArea.Items.Add(new cmbItem("532901", "大理市"));
                        cmbArea.Items.Add(new cmbItem("532922", "漾濞"));
                        cmbArea.Items.Add(new cmbItem("532923", "祥云"));
                        cmbArea.Items.Add(new cmbItem("532924", "宾川"));
                        cmbArea.Items.Add(new cmbItem("532925", "弥渡"));
                        cmbArea.Items.Add(new cmbItem("532926", "南涧"));
                        cmbArea.Items.Add(new cmbItem("532927", "巍山"));
                        cmbArea.Items.Add(new cmbItem("532928", "永平"));
                        cmbArea.Items.Add(new cmbItem("532929", "云龙"));
                        cmbArea.Items.Add(new cmbItem("532930", "洱源"));
                        cmbArea.Items.Add(new cmbItem("532931", "剑川"));
                        cmbArea.Items.Add(new cmbItem("532932", "鹤庆"));
                        break;
                    case "533100":
                        cmbArea.Items.Add(new cmbItem("533102", "瑞丽"));
                        cmbArea.Items.Add(new cmbItem("533103", "芒市"));
                        cmbArea.Items.Add(new cmbItem("533122", "梁河"));
                        cmbArea.Items.Add(new cmbItem("533123", "盈江"));
                        cmbArea.Items.Add(new cmbItem("533124", "陇川"));
                        break;
                    case "533300":
                        cmbArea.Items.Add(new cmbItem("533301", "泸水"));
                        cmbArea.Items.Add(new cmbItem("533323", "福贡"));
                        cmbArea.Items.Add(new cmbItem("533324", "贡山"));
                        cmbArea.Items.Add(new cmbItem("533325", "兰坪"));
                        break;
                    case "533400":
                        cmbArea.Items.Add(new cmbItem("533401", "香格里拉"));
                        cmbArea.Items.Add(new cmbItem("533422", "德钦"));
                        cmbArea.Items.Add(new cmbItem("533423", "维西"));
                        break;
                    // Eight items. 城关 (540102) shares its text with 620102.
                    case "540100":
                        cmbArea.Items.Add(new cmbItem("540102", "城关"));
                        cmbArea.Items.Add(new cmbItem("540103", "堆龙德庆"));
                        cmbArea.Items.Add(new cmbItem("540121", "林周"));
                        cmbArea.Items.Add(new cmbItem("540122", "当雄"));
                        cmbArea.Items.Add(new cmbItem("540123", "尼木"));
                        cmbArea.Items.Add(new cmbItem("540124", "曲水"));
                        cmbArea.Items.Add(new cmbItem("540126", "达孜"));
                        cmbArea.Items.Add(new cmbItem("540127", "墨竹工卡"));
                        break;
                    // Eleven items. 那曲县 keeps its suffix, and 索县 keeps 县.
                    case "542400":
                        cmbArea.Items.Add(new cmbItem("542421", "那曲县"));
                        cmbArea.Items.Add(new cmbItem("542422", "嘉黎"));
                        cmbArea.Items.Add(new cmbItem("542423", "比如"));
                        cmbArea.Items.Add(new cmbItem("542424", "聂荣"));
                        cmbArea.Items.Add(new cmbItem("542425", "安多"));
                        cmbArea.Items.Add(new cmbItem("542426", "申扎"));
                        cmbArea.Items.Add(new cmbItem("542427", "索县"));
                        cmbArea.Items.Add(new cmbItem("542428", "班戈"));
                        cmbArea.Items.Add(new cmbItem("542429", "巴青"));
                        cmbArea.Items.Add(new cmbItem("542430", "尼玛"));
                        cmbArea.Items.Add(new cmbItem("542431", "双湖"));
                        break;
                    case "542500":
                        cmbArea.Items.Add(new cmbItem("542521", "普兰"));
                        cmbArea.Items.Add(new cmbItem("542522", "札达"));
                        cmbArea.Items.Add(new cmbItem("542523", "噶尔"));
                        cmbArea.Items.Add(new cmbItem("542524", "日土"));
                        cmbArea.Items.Add(new cmbItem("542525", "革吉"));
                        cmbArea.Items.Add(new cmbItem("542526", "改则"));
                        cmbArea.Items.Add(new cmbItem("542527", "措勤"));
                        break;
                    // Thirteen items. 长安 (610116) shares its text with 130102, 新城 (610102) with
                    // 150102, and 户县 keeps its 县.
                    case "610100":
                        cmbArea.Items.Add(new cmbItem("610102", "新城"));
                        cmbArea.Items.Add(new cmbItem("610103", "碑林"));
                        cmbArea.Items.Add(new cmbItem("610104", "莲湖"));
                        cmbArea.Items.Add(new cmbItem("610111", "灞桥"));
                        cmbArea.Items.Add(new cmbItem("610112", "未央"));
                        cmbArea.Items.Add(new cmbItem("610113", "雁塔"));
                        cmbArea.Items.Add(new cmbItem("610114", "阎良"));
                        cmbArea.Items.Add(new cmbItem("610115", "临潼"));
                        cmbArea.Items.Add(new cmbItem("610116", "长安"));
                        cmbArea.Items.Add(new cmbItem("610117", "高陵"));
                        cmbArea.Items.Add(new cmbItem("610122", "蓝田"));
                        cmbArea.Items.Add(new cmbItem("610124", "周至"));
                        cmbArea.Items.Add(new cmbItem("610125", "户县"));
                        break;
                    case "610200":
                        cmbArea.Items.Add(new cmbItem("610202", "王益"));
                        cmbArea.Items.Add(new cmbItem("610203", "印台"));
                        cmbArea.Items.Add(new cmbItem("610204", "耀州"));
                        cmbArea.Items.Add(new cmbItem("610222", "宜君"));
                        break;
                    // Twelve items. 眉县, 陇县 and 凤县 keep their 县.
                    case "610300":
                        cmbArea.Items.Add(new cmbItem("610302", "渭滨"));
                        cmbArea.Items.Add(new cmbItem("610303", "金台"));
                        cmbArea.Items.Add(new cmbItem("610304", "陈仓"));
                        cmbArea.Items.Add(new cmbItem("610322", "凤翔"));
                        cmbArea.Items.Add(new cmbItem("610323", "岐山"));
                        cmbArea.Items.Add(new cmbItem("610324", "扶风"));
                        cmbArea.Items.Add(new cmbItem("610326", "眉县"));
                        cmbArea.Items.Add(new cmbItem("610327", "陇县"));
                        cmbArea.Items.Add(new cmbItem("610328", "千阳"));
                        cmbArea.Items.Add(new cmbItem("610329", "麟游"));
                        cmbArea.Items.Add(new cmbItem("610330", "凤县"));
                        cmbArea.Items.Add(new cmbItem("610331", "太白"));
                        break;
                    // Fourteen items. 乾县 and 彬县 keep their 县.
                    case "610400":
                        cmbArea.Items.Add(new cmbItem("610402", "秦都"));
                        cmbArea.Items.Add(new cmbItem("610403", "杨陵"));
                        cmbArea.Items.Add(new cmbItem("610404", "渭城"));
                        cmbArea.Items.Add(new cmbItem("610422", "三原"));
                        cmbArea.Items.Add(new cmbItem("610423", "泾阳"));
                        cmbArea.Items.Add(new cmbItem("610424", "乾县"));
                        cmbArea.Items.Add(new cmbItem("610425", "礼泉"));
                        cmbArea.Items.Add(new cmbItem("610426", "永寿"));
                        cmbArea.Items.Add(new cmbItem("610427", "彬县"));
                        cmbArea.Items.Add(new cmbItem("610428", "长武"));
                        cmbArea.Items.Add(new cmbItem("610429", "旬邑"));
                        cmbArea.Items.Add(new cmbItem("610430", "淳化"));
                        cmbArea.Items.Add(new cmbItem("610431", "武功"));
                        cmbArea.Items.Add(new cmbItem("610481", "兴平"));
                        break;
                    case "610500":
                        cmbArea.Items.Add(new cmbItem("610502", "临渭"));
                        cmbArea.Items.Add(new cmbItem("610503", "华州"));
                        cmbArea.Items.Add(new cmbItem("610522", "潼关"));
                        cmbArea.Items.Add(new cmbItem("610523", "大荔"));
                        cmbArea.Items.Add(new cmbItem("610524", "合阳"));
                        cmbArea.Items.Add(new cmbItem("610525", "澄城"));
                        cmbArea.Items.Add(new cmbItem("610526", "蒲城"));
                        cmbArea.Items.Add(new cmbItem("610527", "白水"));
                        cmbArea.Items.Add(new cmbItem("610528", "富平"));
                        cmbArea.Items.Add(new cmbItem("610581", "韩城"));
                        cmbArea.Items.Add(new cmbItem("610582", "华阴"));
                        break;
                    // Thirteen items. 富县 keeps its 县.
                    case "610600":
                        cmbArea.Items.Add(new cmbItem("610602", "宝塔"));
                        cmbArea.Items.Add(new cmbItem("610603", "安塞"));
                        cmbArea.Items.Add(new cmbItem("610621", "延长"));
                        cmbArea.Items.Add(new cmbItem("610622", "延川"));
                        cmbArea.Items.Add(new cmbItem("610623", "子长"));
                        cmbArea.Items.Add(new cmbItem("610625", "志丹"));
                        cmbArea.Items.Add(new cmbItem("610626", "吴起"));
                        cmbArea.Items.Add(new cmbItem("610627", "甘泉"));
                        cmbArea.Items.Add(new cmbItem("610628", "富县"));
                        cmbArea.Items.Add(new cmbItem("610629", "洛川"));
                        cmbArea.Items.Add(new cmbItem("610630", "宜川"));
                        cmbArea.Items.Add(new cmbItem("610631", "黄龙"));
                        cmbArea.Items.Add(new cmbItem("610632", "黄陵"));
                        break;
                    // Eleven items. 洋县 and 勉县 keep their 县.
                    case "610700":
                        cmbArea.Items.Add(new cmbItem("610702", "汉台"));
                        cmbArea.Items.Add(new cmbItem("610721", "南郑"));
                        cmbArea.Items.Add(new cmbItem("610722", "城固"));
                        cmbArea.Items.Add(new cmbItem("610723", "洋县"));
                        cmbArea.Items.Add(new cmbItem("610724", "西乡"));
                        cmbArea.Items.Add(new cmbItem("610725", "勉县"));
                        cmbArea.Items.Add(new cmbItem("610726", "宁强"));
                        cmbArea.Items.Add(new cmbItem("610727", "略阳"));
                        cmbArea.Items.Add(new cmbItem("610728", "镇巴"));
                        cmbArea.Items.Add(new cmbItem("610729", "留坝"));
                        cmbArea.Items.Add(new cmbItem("610730", "佛坪"));
                        break;
                    // Twelve items. 佳县 keeps its 县.
                    case "610800":
                        cmbArea.Items.Add(new cmbItem("610802", "榆阳"));
                        cmbArea.Items.Add(new cmbItem("610803", "横山"));
                        cmbArea.Items.Add(new cmbItem("610821", "神木"));
                        cmbArea.Items.Add(new cmbItem("610822", "府谷"));
                        cmbArea.Items.Add(new cmbItem("610824", "靖边"));
                        cmbArea.Items.Add(new cmbItem("610825", "定边"));
                        cmbArea.Items.Add(new cmbItem("610826", "绥德"));
                        cmbArea.Items.Add(new cmbItem("610827", "米脂"));
                        cmbArea.Items.Add(new cmbItem("610828", "佳县"));
                        cmbArea.Items.Add(new cmbItem("610829", "吴堡"));
                        cmbArea.Items.Add(new cmbItem("610830", "清涧"));
                        cmbArea.Items.Add(new cmbItem("610831", "子洲"));
                        break;
                    case "610900":
                        cmbArea.Items.Add(new cmbItem("610902", "汉滨"));
                        cmbArea.Items.Add(new cmbItem("610921", "汉阴"));
                        cmbArea.Items.Add(new cmbItem("610922", "石泉"));
                        cmbArea.Items.Add(new cmbItem("610923", "宁陕"));
                        cmbArea.Items.Add(new cmbItem("610924", "紫阳"));
                        cmbArea.Items.Add(new cmbItem("610925", "岚皋"));
                        cmbArea.Items.Add(new cmbItem("610926", "平利"));
                        cmbArea.Items.Add(new cmbItem("610927", "镇坪"));
                        cmbArea.Items.Add(new cmbItem("610928", "旬阳"));
                        cmbArea.Items.Add(new cmbItem("610929", "白河"));
                        break;
                    // Seven items. 山阳 (611024) shares its text with 410811.
                    case "611000":
                        cmbArea.Items.Add(new cmbItem("611002", "商州"));
                        cmbArea.Items.Add(new cmbItem("611021", "洛南"));
                        cmbArea.Items.Add(new cmbItem("611022", "丹凤"));
                        cmbArea.Items.Add(new cmbItem("611023", "商南"));
                        cmbArea.Items.Add(new cmbItem("611024", "山阳"));
                        cmbArea.Items.Add(new cmbItem("611025", "镇安"));
                        cmbArea.Items.Add(new cmbItem("611026", "柞水"));
                        break;
                    // Eight items. 城关 (620102) shares its text with 540102.
                    case "620100":
                        cmbArea.Items.Add(new cmbItem("620102", "城关"));
                        cmbArea.Items.Add(new cmbItem("620103", "七里河"));
                        cmbArea.Items.Add(new cmbItem("620104", "西固"));
                        cmbArea.Items.Add(new cmbItem("620105", "安宁"));
                        cmbArea.Items.Add(new cmbItem("620111", "红古"));
                        cmbArea.Items.Add(new cmbItem("620121", "永登"));
                        cmbArea.Items.Add(new cmbItem("620122", "皋兰"));
                        cmbArea.Items.Add(new cmbItem("620123", "榆中"));
                        break;
                    // Two items. 金川 (620302) shares its text with 513226.
                    case "620300":
                        cmbArea.Items.Add(new cmbItem("620302", "金川"));
                        cmbArea.Items.Add(new cmbItem("620321", "永昌"));
                        break;
                    // Five items. 白银区 keeps its 区.
                    case "620400":
                        cmbArea.Items.Add(new cmbItem("620402", "白银区"));
                        cmbArea.Items.Add(new cmbItem("620403", "平川"));
                        cmbArea.Items.Add(new cmbItem("620421", "靖远"));
                        cmbArea.Items.Add(new cmbItem("620422", "会宁"));
                        cmbArea.Items.Add(new cmbItem("620423", "景泰"));
                        break;
                    case "620500":
                        cmbArea.Items.Add(new cmbItem("620502", "秦州"));
                        cmbArea.Items.Add(new cmbItem("620503", "麦积"));
                        cmbArea.Items.Add(new cmbItem("620521", "清水"));
                        cmbArea.Items.Add(new cmbItem("620522", "秦安"));
                        cmbArea.Items.Add(new cmbItem("620523", "甘谷"));
                        cmbArea.Items.Add(new cmbItem("620524", "武山"));
                        cmbArea.Items.Add(new cmbItem("620525", "张家川"));
                        break;
                    case "620600":
                        cmbArea.Items.Add(new cmbItem("620602", "凉州"));
                        cmbArea.Items.Add(new cmbItem("620621", "民勤"));
                        cmbArea.Items.Add(new cmbItem("620622", "古浪"));
                        cmbArea.Items.Add(new cmbItem("620623", "天祝"));
                        break;
                    case "620700":
                        cmbArea.Items.Add(new cmbItem("620702", "甘州"));
                        cmbArea.Items.Add(new cmbItem("620721", "肃南"));
                        cmbArea.Items.Add(new cmbItem("620722", "民乐"));
                        cmbArea.Items.Add(new cmbItem("620723", "临泽"));
                        cmbArea.Items.Add(new cmbItem("620724", "高台"));
                        cmbArea.Items.Add(new cmbItem("620725", "山丹"));
                        break;
                    case "620800":
                        cmbArea.Items.Add(new cmbItem("620802", "崆峒"));
                        cmbArea.Items.Add(new cmbItem("620821", "泾川"));
                        cmbArea.Items.Add(new cmbItem("620822", "灵台"));
                        cmbArea.Items.Add(new cmbItem("620823", "崇信"));
                        cmbArea.Items.Add(new cmbItem("620824", "华亭"));
                        cmbArea.Items.Add(new cmbItem("620825", "庄浪"));
                        cmbArea.Items.Add(new cmbItem("620826", "静宁"));
                        break;
                    case "620900":
                        cmbArea.Items.Add(new cmbItem("620902", "肃州"));
                        cmbArea.Items.Add(new cmbItem("620921", "金塔"));
                        cmbArea.Items.Add(new cmbItem("620922", "瓜州"));
                        cmbArea.Items.Add(new cmbItem("620923", "肃北"));
                        cmbArea.Items.Add(new cmbItem("620924", "阿克塞"));
                        cmbArea.Items.Add(new cmbItem("620981", "玉门"));
                        cmbArea.Items.Add(new cmbItem("620982", "敦煌"));
                        break;
                    case "621000":
                        cmbArea.Items.Add(new cmbItem("621002", "西峰"));
                        cmbArea.Items.Add(new cmbItem("621021", "庆城"));
                        cmbArea.Items.Add(new cmbItem("621022", "环县"));
                        cmbArea.Items.Add(new cmbItem("621023", "华池"));
                        cmbArea.Items.Add(new cmbItem("621024", "合水"));
                        cmbArea.Items.Add(new cmbItem("621025", "正宁"));
                        cmbArea.Items.Add(new cmbItem("621026", "宁县"));
                        cmbArea.Items.Add(new cmbItem("621027", "镇原"));
                        break;
                    case "621100":
                        cmbArea.Items.Add(new cmbItem("621102", "安定"));
                        cmbArea.Items.Add(new cmbItem("621121", "通渭"));
                        cmbArea.Items.Add(new cmbItem("621122", "陇西"));
                        cmbArea.Items.Add(new cmbItem("621123", "渭源"));
                        cmbArea.Items.Add(new cmbItem("621124", "临洮"));
                        cmbArea.Items.Add(new cmbItem("621125", "漳县"));
                        cmbArea.Items.Add(new cmbItem("621126", "岷县"));
                        break;
                    case "621200":
                        cmbArea.Items.Add(new cmbItem("621202", "武都"));
                        cmbArea.Items.Add(new cmbItem("621221", "成县"));
                        cmbArea.Items.Add(new cmbItem("621222", "文县"));
                        cmbArea.Items.Add(new cmbItem("621223", "宕昌"));
                        cmbArea.Items.Add(new cmbItem("621224", "康县"));
                        cmbArea.Items.Add(new cmbItem("621225", "西和"));
                        cmbArea.Items.Add(new cmbItem("621226", "礼县"));
                        cmbArea.Items.Add(new cmbItem("621227", "徽县"));
                        cmbArea.Items.Add(new cmbItem("621228", "两当"));
                        break;
                    // Eight items. 临夏市 and 临夏县 both keep their suffixes, and 东乡 (622926) shares
                    // its text with 361029.
                    case "622900":
                        cmbArea.Items.Add(new cmbItem("622901", "临夏市"));
                        cmbArea.Items.Add(new cmbItem("622921", "临夏县"));
                        cmbArea.Items.Add(new cmbItem("622922", "康乐"));
                        cmbArea.Items.Add(new cmbItem("622923", "永靖"));
                        cmbArea.Items.Add(new cmbItem("622924", "广河"));
                        cmbArea.Items.Add(new cmbItem("622925", "和政"));
                        cmbArea.Items.Add(new cmbItem("622926", "东乡"));
                        cmbArea.Items.Add(new cmbItem("622927", "积石山"));
                        break;
                    case "623000":
                        cmbArea.Items.Add(new cmbItem("623001", "合作"));
                        cmbArea.Items.Add(new cmbItem("623021", "临潭"));
                        cmbArea.Items.Add(new cmbItem("623022", "卓尼"));
                        cmbArea.Items.Add(new cmbItem("623023", "舟曲"));
                        cmbArea.Items.Add(new cmbItem("623024", "迭部"));
                        cmbArea.Items.Add(new cmbItem("623025", "玛曲"));
                        cmbArea.Items.Add(new cmbItem("623026", "碌曲"));
                        cmbArea.Items.Add(new cmbItem("623027", "夏河"));
                        break;
                    // Seven items. 城中 (630103) shares its text with 450202, and 大通 (630121) with
                    // 340402.
                    case "630100":
                        cmbArea.Items.Add(new cmbItem("630102", "城东"));
                        cmbArea.Items.Add(new cmbItem("630103", "城中"));
                        cmbArea.Items.Add(new cmbItem("630104", "城西"));
                        cmbArea.Items.Add(new cmbItem("630105", "城北"));
                        cmbArea.Items.Add(new cmbItem("630121", "大通"));
                        cmbArea.Items.Add(new cmbItem("630122", "湟中"));
                        cmbArea.Items.Add(new cmbItem("630123", "湟源"));
                        break;
                    case "632200":
                        cmbArea.Items.Add(new cmbItem("632221", "门源"));
                        cmbArea.Items.Add(new cmbItem("632222", "祁连"));
                        cmbArea.Items.Add(new cmbItem("632223", "海晏"));
                        cmbArea.Items.Add(new cmbItem("632224", "刚察"));
                        break;
                    case "632300":
                        cmbArea.Items.Add(new cmbItem("632321", "同仁"));
                        cmbArea.Items.Add(new cmbItem("632322", "尖扎"));
                        cmbArea.Items.Add(new cmbItem("632323", "泽库"));
                        cmbArea.Items.Add(new cmbItem("632324", "河南"));
                        break;
                    case "632500":
                        cmbArea.Items.Add(new cmbItem("632521", "共和"));
                        cmbArea.Items.Add(new cmbItem("632522", "同德"));
                        cmbArea.Items.Add(new cmbItem("632523", "贵德"));
                        cmbArea.Items.Add(new cmbItem("632524", "兴海"));
                        cmbArea.Items.Add(new cmbItem("632525", "贵南"));
                        break;
                    case "632600":
                        cmbArea.Items.Add(new cmbItem("632621", "玛沁"));
                        cmbArea.Items.Add(new cmbItem("632622", "班玛"));
                        cmbArea.Items.Add(new cmbItem("632623", "甘德"));
                        cmbArea.Items.Add(new cmbItem("632624", "达日"));
                        cmbArea.Items.Add(new cmbItem("632625", "久治"));
                        cmbArea.Items.Add(new cmbItem("632626", "玛多"));
                        break;
                    // Six items. 玉树市 keeps its 市.
                    case "632700":
                        cmbArea.Items.Add(new cmbItem("632701", "玉树市"));
                        cmbArea.Items.Add(new cmbItem("632722", "杂多"));
                        cmbArea.Items.Add(new cmbItem("632723", "称多"));
                        cmbArea.Items.Add(new cmbItem("632724", "治多"));
                        cmbArea.Items.Add(new cmbItem("632725", "囊谦"));
                        cmbArea.Items.Add(new cmbItem("632726", "曲麻莱"));
                        break;
                    case "632800":
                        cmbArea.Items.Add(new cmbItem("632801", "格尔木"));
                        cmbArea.Items.Add(new cmbItem("632802", "德令哈"));
                        cmbArea.Items.Add(new cmbItem("632821", "乌兰"));
                        cmbArea.Items.Add(new cmbItem("632822", "都兰"));
                        cmbArea.Items.Add(new cmbItem("632823", "天峻"));
                        break;
                    case "640100":
                        cmbArea.Items.Add(new cmbItem("640104", "兴庆"));
                        cmbArea.Items.Add(new cmbItem("640105", "西夏"));
                        cmbArea.Items.Add(new cmbItem("640106", "金凤"));
                        cmbArea.Items.Add(new cmbItem("640121", "永宁"));
                        cmbArea.Items.Add(new cmbItem("640122", "贺兰"));
                        cmbArea.Items.Add(new cmbItem("640181", "灵武"));
                        break;
                    case "640200":
                        cmbArea.Items.Add(new cmbItem("640202", "大武口"));
                        cmbArea.Items.Add(new cmbItem("640205", "惠农"));
                        cmbArea.Items.Add(new cmbItem("640221", "平罗"));
                        break;
                    case "640300":
                        cmbArea.Items.Add(new cmbItem("640302", "利通"));
                        cmbArea.Items.Add(new cmbItem("640303", "红寺堡"));
                        cmbArea.Items.Add(new cmbItem("640323", "盐池"));
                        cmbArea.Items.Add(new cmbItem("640324", "同心"));
                        cmbArea.Items.Add(new cmbItem("640381", "青铜峡"));
                        break;
                    case "640400":
                        cmbArea.Items.Add(new cmbItem("640402", "原州"));
                        cmbArea.Items.Add(new cmbItem("640422", "西吉"));
                        cmbArea.Items.Add(new cmbItem("640423", "隆德"));
                        cmbArea.Items.Add(new cmbItem("640424", "泾源"));
                        cmbArea.Items.Add(new cmbItem("640425", "彭阳"));
                        break;
                    case "640500":
                        cmbArea.Items.Add(new cmbItem("640502", "沙坡头"));
                        cmbArea.Items.Add(new cmbItem("640521", "中宁"));
                        cmbArea.Items.Add(new cmbItem("640522", "海原"));
                        break;
                    // Eight items. 乌鲁木齐县 keeps its suffix.
                    case "650100":
                        cmbArea.Items.Add(new cmbItem("650102", "天山"));
                        cmbArea.Items.Add(new cmbItem("650103", "沙依巴克"));
                        cmbArea.Items.Add(new cmbItem("650104", "新市"));
                        cmbArea.Items.Add(new cmbItem("650105", "水磨沟"));
                        cmbArea.Items.Add(new cmbItem("650106", "头屯河"));
                        cmbArea.Items.Add(new cmbItem("650107", "达坂城"));
                        cmbArea.Items.Add(new cmbItem("650109", "米东"));
                        cmbArea.Items.Add(new cmbItem("650121", "乌鲁木齐县"));
                        break;
                    // Four items. 克拉玛依区 keeps its 区.
                    case "650200":
                        cmbArea.Items.Add(new cmbItem("650202", "独山子"));
                        cmbArea.Items.Add(new cmbItem("650203", "克拉玛依区"));
                        cmbArea.Items.Add(new cmbItem("650204", "白碱滩"));
                        cmbArea.Items.Add(new cmbItem("650205", "乌尔禾"));
                        break;
                    // Seven items. 昌吉市 keeps its 市.
                    case "652300":
                        cmbArea.Items.Add(new cmbItem("652301", "昌吉市"));
                        cmbArea.Items.Add(new cmbItem("652302", "阜康"));
                        cmbArea.Items.Add(new cmbItem("652323", "呼图壁"));
                        cmbArea.Items.Add(new cmbItem("652324", "玛纳斯"));
                        cmbArea.Items.Add(new cmbItem("652325", "奇台"));
                        cmbArea.Items.Add(new cmbItem("652327", "吉木萨尔"));
                        cmbArea.Items.Add(new cmbItem("652328", "木垒"));
                        break;
                    case "652700":
                        cmbArea.Items.Add(new cmbItem("652701", "博乐"));
                        cmbArea.Items.Add(new cmbItem("652702", "阿拉山口"));
                        cmbArea.Items.Add(new cmbItem("652722", "精河"));
                        cmbArea.Items.Add(new cmbItem("652723", "温泉"));
                        break;
                    case "652800":
                        cmbArea.Items.Add(new cmbItem("652801", "库尔勒"));
                        cmbArea.Items.Add(new cmbItem("652822", "轮台"));
                        cmbArea.Items.Add(new cmbItem("652823", "尉犁"));
                        cmbArea.Items.Add(new cmbItem("652824", "若羌"));
                        cmbArea.Items.Add(new cmbItem("652825", "且末"));
                        cmbArea.Items.Add(new cmbItem("652826", "焉耆"));
                        cmbArea.Items.Add(new cmbItem("652827", "和静"));
                        cmbArea.Items.Add(new cmbItem("652828", "和硕"));
                        cmbArea.Items.Add(new cmbItem("652829", "博湖"));
                        break;
                    // Nine items. 阿克苏市 keeps its 市.
                    case "652900":
                        cmbArea.Items.Add(new cmbItem("652901", "阿克苏市"));
                        cmbArea.Items.Add(new cmbItem("652922", "温宿"));
                        cmbArea.Items.Add(new cmbItem("652923", "库车"));
                        cmbArea.Items.Add(new cmbItem("652924", "沙雅"));
                        cmbArea.Items.Add(new cmbItem("652925", "新和"));
                        cmbArea.Items.Add(new cmbItem("652926", "拜城"));
                        cmbArea.Items.Add(new cmbItem("652927", "乌什"));
                        cmbArea.Items.Add(new cmbItem("652928", "阿瓦提"));
                        cmbArea.Items.Add(new cmbItem("652929", "柯坪"));
                        break;
                    case "653000":
                        cmbArea.Items.Add(new cmbItem("653001", "阿图什"));
                        cmbArea.Items.Add(new cmbItem("653022", "阿克陶"));
                        cmbArea.Items.Add(new cmbItem("653023", "阿合奇"));
                        cmbArea.Items.Add(new cmbItem("653024", "乌恰"));
                        break;
                    // Twelve items. 喀什市 keeps its 市.
                    case "653100":
                        cmbArea.Items.Add(new cmbItem("653101", "喀什市"));
                        cmbArea.Items.Add(new cmbItem("653121", "疏附"));
                        cmbArea.Items.Add(new cmbItem("653122", "疏勒"));
                        cmbArea.Items.Add(new cmbItem("653123", "英吉沙"));
                        cmbArea.Items.Add(new cmbItem("653124", "泽普"));
                        cmbArea.Items.Add(new cmbItem("653125", "莎车"));
                        cmbArea.Items.Add(new cmbItem("653126", "叶城"));
                        cmbArea.Items.Add(new cmbItem("653127", "麦盖提"));
                        cmbArea.Items.Add(new cmbItem("653128", "岳普湖"));
                        cmbArea.Items.Add(new cmbItem("653129", "伽师"));
                        cmbArea.Items.Add(new cmbItem("653130", "巴楚"));
                        cmbArea.Items.Add(new cmbItem("653131", "塔什库尔干"));
                        break;
                    // Eight items. 和田市 and 和田县 both keep their suffixes.
                    case "653200":
                        cmbArea.Items.Add(new cmbItem("653201", "和田市"));
                        cmbArea.Items.Add(new cmbItem("653221", "和田县"));
                        cmbArea.Items.Add(new cmbItem("653222", "墨玉"));
                        cmbArea.Items.Add(new cmbItem("653223", "皮山"));
                        cmbArea.Items.Add(new cmbItem("653224", "洛浦"));
                        cmbArea.Items.Add(new cmbItem("653225", "策勒"));
                        cmbArea.Items.Add(new cmbItem("653226", "于田"));
                        cmbArea.Items.Add(new cmbItem("653227", "民丰"));
                        break;
                    // Eleven items starting at 654002. 伊宁市 and 伊宁县 both keep their suffixes.
                    case "654000":
                        cmbArea.Items.Add(new cmbItem("654002", "伊宁市"));
                        cmbArea.Items.Add(new cmbItem("654003", "奎屯"));
                        cmbArea.Items.Add(new cmbItem("654004", "霍尔果斯"));
                        cmbArea.Items.Add(new cmbItem("654021", "伊宁县"));
                        cmbArea.Items.Add(new cmbItem("654022", "察布查尔"));
                        cmbArea.Items.Add(new cmbItem("654023", "霍城"));
                        cmbArea.Items.Add(new cmbItem("654024", "巩留"));
                        cmbArea.Items.Add(new cmbItem("654025", "新源"));
                        cmbArea.Items.Add(new cmbItem("654026", "昭苏"));
                        cmbArea.Items.Add(new cmbItem("654027", "特克斯"));
                        cmbArea.Items.Add(new cmbItem("654028", "尼勒克"));
                        break;
                    // Seven items. 塔城市 keeps its 市.
                    case "654200":
                        cmbArea.Items.Add(new cmbItem("654201", "塔城市"));
                        cmbArea.Items.Add(new cmbItem("654202", "乌苏"));
                        cmbArea.Items.Add(new cmbItem("654221", "额敏"));
                        cmbArea.Items.Add(new cmbItem("654223", "沙湾"));
                        cmbArea.Items.Add(new cmbItem("654224", "托里"));
                        cmbArea.Items.Add(new cmbItem("654225", "裕民"));
                        cmbArea.Items.Add(new cmbItem("654226", "和布克赛尔"));
                        break;
                    // Seven items, the last case. 阿勒泰市 keeps its 市.
                    case "654300":
                        cmbArea.Items.Add(new cmbItem("654301", "阿勒泰市"));
                        cmbArea.Items.Add(new cmbItem("654321", "布尔津"));
                        cmbArea.Items.Add(new cmbItem("654322", "富蕴"));
                        cmbArea.Items.Add(new cmbItem("654323", "福海"));
                        cmbArea.Items.Add(new cmbItem("654324", "哈巴河"));
                        cmbArea.Items.Add(new cmbItem("654325", "青河"));
                        cmbArea.Items.Add(new cmbItem("654326", "吉木乃"));
                        break;
                }
            }
            catch
            {
            }
        }
    }
}
