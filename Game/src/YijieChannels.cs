/*
 * Builds a fixed lookup table from channel ID strings to YijieChannelType records and hands it out
 * through a lazily created shared instance. The constructor first creates the dictionary, then
 * registers each entry through _add, which keeps the first record for any ID and ignores later
 * ones. getChannel upper-cases the caller's ID and returns the matching record, or null when none
 * matches. The table is filled only during construction, since _add is private and called nowhere
 * else.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
/// <summary>
/// 益接的渠道配置，在里面能够根据渠道ID获取渠道类型。
/// </summary>


public class YijieChannels
{
    /// <summary>
    /// Holds the shared table built by getInstance; it stays null until the first call, and objects
    /// made directly with the public constructor are never stored here.
    /// </summary>
    private static YijieChannels m_instance;
    /// <summary>
    /// Every construction rebuilds the whole table, so callers wanting one shared table should go
    /// through getInstance instead of new. Entries are added in the order written, and that order
    /// matters only for repeated IDs, because _add keeps whichever record comes first.
    /// </summary>
    public YijieChannels()
    {
        // Must run before any _add call: _add reads m_dic, so moving this line below the
        // registrations would throw a NullReferenceException on the first one.
        m_dic = new Dictionary<string, YijieChannelType>();
        // Each call passes the ID key, the display name and the subId; the IDs are written with
        // upper-case hex letters, which is what lets getChannel match after upper-casing the
        // caller's input.
        _add("{F52F35C5-A04A1876}", "UC", 1);
        _add("{11B5148E-C73B3613}", "斯凯科技（冒泡客）", 2);
        _add("{4B1F888A-DC64B8DE}", "百度多酷", 3);
        _add("{FC9729AE-50FCAD69}", "木蚂蚁", 4);
        _add("{FB589C6D-EBE9A197}", "当乐网", 5);
        _add("{F64D801F-9C555C7C}", "腾讯应用宝", 6);
        _add("{5FE465A0-70528702}", "电信爱游戏", 7);
        _add("{F7373E8E-BC2700D7}", "联通沃商店", 8);
        _add("{B4447B49-BC295EFE}", "豌豆荚", 9);
        _add("{E7FDED80-15C8FD56}", "360", 10);
        // The trailing spaces in this and several other names are kept in channelName exactly as
        // written, since nothing trims them.
        _add("{0993AC81-D95D4E48}", "金立    ", 11);

        _add("{CE1EC100-25C4FE44}", "移动游戏基地", 12);
        _add("{C826E32D-4F9C1C68}", "华为", 13);

        _add("{64A9CB03-9DF350BE}", "丫丫玩   ", 14);
        _add("{DD72FEA8-BCEE13F4}", "小米    ", 15);
        _add("{A2D2F4AE-D400E281}", "安智市场    ", 16);
        _add("{4CB4C42B-71641CB3}", "4399手机游戏", 17);
        _add("{152E84D3-CAB12856}", "机锋网", 18);
        _add("{3E1CD1D5-A636F2C7}", "N多市场   ", 19);
        _add("{164B940D-82A0EC42}", "OPPO   ", 20);
        _add("{81AB24E2-162D54BC}", "联想", 21);
        // This ID was already registered above with subId 4, so _add ignores this call, getChannel
        // returns the subId 4 record for it, and subId 22 is never stored.
        _add("{FC9729AE-50FCAD69}", "木蚂蚁", 22);

        _add("{3C3A138E-B2E6A951}", "糖果游戏", 23);
        _add("{C06EF2BF-7E87C46C}", "37玩", 24);
        _add("{ABF07CC5-115B9437}", "凤凰网", 25);
        _add("{C6B57081-95B3725C}", "HTC聚乐", 26);
        _add("{B347B2EB-94FF5130}", "百度开放云", 27);
        _add("{42AC3F04-D0229A31}", "海马", 28);
        _add("{8DD43FEC-E77A64DE}", "魅族", 29);
        _add("{BB544880-2D14C294}", "Itools", 30);
        _add("{E8761771-804DD523}", "五彩时空（柴米）", 31);
        _add("{F519CA22-173BFFF9}", "熊猫玩（游戏群）", 32);
        _add("{0EC79CB6-652AE5E2}", "好机友", 33);
        _add("{ECCE88F1-3CE492AE}", "宝软网", 34);
        _add("{7E8EA5F0-817DB486}", "斯凯冒泡社区", 35);
        _add("{486D4210-F3F79C16}", "七匣子", 36);
        _add("{4C2A9CE5-D302B8B3}", "遥望DQ", 37);
        _add("{4F881D64-67D18EC7}", "优酷网游", 38);
        _add("{A15DC579-667D6DA6}", "百度移动", 39);
        _add("{ACAA9433-B9649EA6}", "应用汇", 40);
        _add("{8C65AC64-3E812F5B}", "悠悠村", 41);
        _add("{C990BEDD-5EDEEEDE}", "酷派彩客易付", 42);
        _add("{5F9E9900-D9CCC2D0}", "酷派", 43);
        _add("{053B055E-4AC30169}", "腾凤易百", 44);
        _add("{19B6CC0C-3A315781}", "绿岸", 45);
        _add("{739B4522-E6151085}", "丫丫手游", 46);
        _add("{B531C2AA-5C613A8C}", "安锋网", 47);
        _add("{5B86A8C8-B04A50B6}", "PKPK", 48);
        _add("{83219852-FEA4191D}", "07073（圈圈游戏）", 49);
        _add("{E9B05A0D-BA742AFD}", "逗逗", 50);
        _add("{DB788E0B-B6C3D980}", "移动MM", 51);
        _add("{57ADC33A-8E62A919}", "PPS", 52);
        _add("{BAA3FA04-5593BAA9}", "千尺", 53);
        _add("{3481F08B-F45DB0D6}", "手盟", 54);
        _add("{A16624D6-3EB4DC0E}", "微游汇", 55);
        _add("{FA06CBE5-17C89009}", "泡椒网", 56);
        _add("{345491F8-80724180}", "8849游戏多", 57);
        _add("{5EFCB428-547E62B1}", "VIVO(步步高)", 58);
        _add("{B002C32E-F2E0D892}", "欧朋", 59);
        _add("{D7719F42-5E17430C}", "中青宝", 60);
        _add("{055EFE11-D0876B48}", "乐视", 61);
        _add("{DCBAA62A-619E0235}", "泰通", 62);
        _add("{8F3AAA41-5105B8F1}", "蜗牛移动商店", 63);
        _add("{9F6FFDC3-0F5F0E97}", "游龙", 64);
        _add("{83606A06-B70A4CC2}", "8868", 65);
        _add("{60AA725A-32D4C67B}", "酷狗", 66);
        _add("{48FA26AE-A2335CF1}", "掌阅", 67);
        _add("{29FFEFB9-2721B2CE}", "有信", 68);
        _add("{BA206D44-5AA44821}", "卓易市场", 69);
        _add("{2A801889-C0452124}", "点优", 70);
        _add("{C12A391C-3075D56B}", "酷我", 71);
        _add("{A17E41DF-8EE40915}", "i9133", 72);
        _add("{EED4ADC3-AB9B116E}", "44755", 73);
        _add("{CB9A60A7-EA8598A6}", "欢流", 74);
        _add("{2EDF698D-411B1045}", "艺果", 75);
        _add("{36F42757-72C11F55}", "65", 76);
        _add("{325A8295-826DA743}", "睿悦", 77);
        _add("{CE3AE153-EE2A4D8F}", "天海", 78);
        _add("{3C1E0461-6D94B39A}", "海尔", 79);
        _add("{C01C8CD8-B0932588}", "威游", 80);
        _add("{DD6E1FD7-24FFB2CB}", "联旭", 81);
        _add("{4100474C-5367F564}", "星尚（口袋）", 82);
        _add("{48A6A788-FC645BFC}", "乐逗", 83);
        _add("{71DCD3C3-68FB7F00}", "草花", 84);
        _add("{65C90E90-AECD89B2}", "偶玩", 85);
        _add("{14A1382E-C59A6F70}", "果盘（叉叉助手）", 86);
        _add("{E15B7691-09F0967C}", "蘑菇网（酷动XXX）", 87);
        _add("{72B55757-9C26DBFE}", "鱼丸互动", 88);
        _add("{EF4AE8F5-4D0BC074}", "暴风游戏", 89);
        _add("{35A17DD5-13863B07}", "乐游", 90);
        _add("{A0B7CD3D-FDB20F80}", "49you", 91);
        _add("{6AAECAD3-7284DBF9}", "乐非凡", 92);
        _add("{2BE115F0-3999EFA6}", "乐玩", 93);
        _add("{AC06E525-8AB2FB95}", "yy游戏机", 94);
        _add("{C5486653-AD4CC696}", "拇指游玩", 95);
        _add("{FB4D3879-4BE61CFF}", "手游天下", 96);
        _add("{17C5C7BB-FDF423B6}", "168yxSDK", 97);
        _add("{6D00ED5B-6E998C7D}", "PPTV", 98);
        _add("{CE359513-EF8FD4D6}", "博雅科诺", 99);
        _add("{6B322F0E-F99DAA51}", "琵琶网", 100);
        _add("{2907561A-A5331E0D}", "人人网", 101);
        _add("{06152E3E-44A4595A}", "迅雷", 102);
        _add("{D6A68065-78B689C4}", "腾讯游戏币", 103);
        _add("{3CBECEB4-C84C816E}", "搜狗", 104);
        _add("{34F75732-2B6C556F}", "3G门户（久邦） ", 105);
        _add("{7F5EC1E2-DF7BC99A}", "爱游就游", 106);
        _add("{C9D65DE5-AE5C64E9}", "魔苹", 107);
        _add("{8DC30018-87058B7A}", "乐视手游", 108);
        _add("{23D9C479-1D64FA2A}", "顺网", 109);
        _add("{4D68933A-04FBEA75}", "沃友玩", 110);
        _add("{81D1B69A-A649FF51}", "爱贝", 111);
        _add("{10248F0C-02D31D88}", "云荣天尙", 112);
        _add("{43F76264-F26FFB75}", "斯凯冒泡（第三方支付）", 113);
        _add("{B7B9EFC5-90C9F8D7}", "九城", 114);
        _add("{4D0ADE60-7D0930FC}", "小葱", 115);
        _add("{C18708E4-0FC32F54}", "猎宝", 116);
        _add("{18D513CA-F34CE724}", "好玩点", 117);
        _add("{90862779-15B337E3}", "17WO", 118);
        _add("{84C1B0C4-356B6863}", "拇指玩", 119);
        _add("{75B5169F-023D2316}", "7k7k", 120);
        _add("{0DFA91FD-D2DDF337}", "XY手游", 121);
        _add("{607D2B26-52250254}", "陌陌", 122);
        _add("{E278B61F-66DF8ADD}", "移动游戏基地渠道版", 123);
        _add("{0D3C6507-6B52DA30}", "掌娱", 124);
        _add("{09CE2B99-C22E6D06}", "91", 125);
        _add("{82CBE43F-60FC012A}", "爱上游戏", 126);
        _add("{159A43C7-136AFA2A}", "晃游", 127);
        _add("{11AEE396-DB063871}", "靠谱助手", 128);
        _add("{3CA844B9-C4BCEE52}", "同步率", 129);
        _add("{CAC0C827-9EF1765E}", "生菜支付", 130);
        _add("{5B9E4A0D-39524DF2}", "嗨游", 131);
        _add("{253CF564-4BD5BDF4}", "新浪游戏", 132);
        _add("{F0009BDA-633E32A9}", "乐嗨嗨", 133);
        _add("{F42B1CBE-AE0E9C4A}", "手游咖啡", 134);
        _add("{6D29322C-6D592D66}", "爱拍", 135);
        _add("{3436CD27-FEA81860}", "豆米游戏", 136);
        _add("{EFA6E809-0EB84A74}", "今日头条", 137);
        _add("{BBDACA3F-ED5DD8D9}", "益玩", 138);
        _add("{71B7D03E-C75425D1}", "斗鱼", 139);
        _add("{36AA8166-8561907D}", "6816手游", 140);
        _add("{5303DCBC-B9F92C98}", "93pk", 141);
        _add("{90636300-3FC9CACC}", "虫虫游戏", 142);
        _add("{4EE97C8C-7CEF6424}", "华硕", 143);
        _add("{C276B9FB-B57AE28D}", "任心游", 144);
        _add("{CBCCC1B8-A1A2A13F}", "要玩", 145);
        _add("{65E8DDB8-46FC6F1D}", "商都游戏", 146);
        _add("{1536DEC0-CC92A1A4}", "91wan", 147);
        _add("{C90B6EFA-B47065A8}", "游艺春秋", 148);
        _add("{C05CA11A-376B0383}", "联通沃商店（联运版）", 149);
        _add("{01BC95DC-2E53A05E}", "有玩", 150);
        _add("{4FB30E90-CB758620}", "搜狐", 151);
        _add("{4357B228-2150D299}", "11对战", 152);
        _add("{4223661A-47626A66}", "游戏坛子", 153);
        _add("{8698C5B6-DD175F01}", "福利宝", 154);
        _add("{72F05AAD-18F72BDA}", "友游（云点）", 155);
        _add("{FE74EAC0-1FA64B8E}", "人人游戏", 156);
        _add("{047EBD3D-9D8F3DDD}", "游乐猿", 157);
        _add("{47590168-C05A73A4}", "安趣", 158);
        _add("{03564B7A-E0F0E806}", "玉米支付", 159);
        _add("{A81B428D-362492AB}", "芒果玩", 160);
        _add("{5D698889-65327A57}", "唱吧", 161);
        _add("{08524CEB-3F3A4534}", "赏付", 162);
        _add("{7FA1F5DE-DA8F2A93}", "52游戏", 163);
        _add("{A75217CB-C81413BE}", "来伊份", 164);
        _add("{C9CA13AC-79C901C6}", "7723", 165);
        _add("{1AE18EDE-8DA726FD}", "聚玩", 166);
        _add("{D129D0B8-D016FC46}", "口袋巴士", 167);
        _add("{D743CF72-4EED5A85}", "松果", 168);
        _add("{C10E5843-DBB02181}", "游狐", 169);
        _add("{26132B53-B4025907}", "找乐助手", 170);
        _add("{91306CA8-BE0D98DD}", "TT语音", 171);
        _add("{07E7CE8B-E75365BF}", "51wan", 172);
        _add("{D2775209-7FDD1921}", "齐齐乐", 173);
        _add("{76CA924D-E79E3A4A}", "星宿传媒", 174);
        _add("{5D36F8D4-E8692B04}", "快玩", 175);
        _add("{7A32EAE9-236C7CEB}", "优贝", 176);
        _add("{D36DBB44-FCE1ACC6}", "麟游", 177);
        _add("{48260949-92CC2333}", "钱宝", 178);
        _add("{2A565016-7E745F96}", "狐狸", 179);
        _add("{2851AD01-83A4F622}", "3899玩", 180);
        _add("{F17606A1-4FEE1F21}", "87873", 181);
        _add("{CBD29905-6C9CC89B}", "快用", 182);
        _add("{8BFB48D3-BF9E847B}", "3721", 183);
        _add("{EBBBB298-3DEC4C4D}", "乐狗", 184);
        _add("{8300D7FD-B402F76E}", "7881", 185);
        _add("{B2E86127-33F723DA}", "朋友玩", 186);
        _add("{D8F3C871-F2A72D58}", "UU盟", 187);
        _add("{B9D45683-38D60384}", "ATET", 188);
        _add("{44D875DC-E6A9BAC8}", "力天", 189);
        _add("{E11FCAE9-D461E56A}", "东鑫科技", 190);
        _add("{ED098486-8A11146C}", "同游游", 191);
        _add("{BC3F66C7-0BD8F2B9}", "3456wan", 192);
        _add("{3F8C2687-023BE3C9}", "娱玩", 193);
        _add("{9B5A4A81-68809CFA}", "阿游戏", 194);
        _add("{07441320-EB983FC6}", "夜神模拟器", 195);
        _add("{D3520910-C84D9E98}", "badam", 196);
        _add("{B575C204-5A93BC4A}", "榴莲科技", 197);
        _add("{A76C2CFB-01A90853}", "内涵段子", 198);
        _add("{03D89579-0E589890}", "同步推", 199);
        _add("{CBDB0FBB-915C14D0}", "酷都", 200);
        _add("{8025A436-F20C5013}", "乐视体育", 201);
        _add("{E4352802-6F4DC6EF}", "钱宝游戏", 202);
        _add("{9A3AB304-0B6417B1}", "偶乐", 203);
        _add("{D2B4090C-508929FD}", "萌玩", 204);
        _add("{A58AFC6D-D426DB29}", "云霄堂", 205);
        _add("{F15E2FAE-715BF541}", "5Q(飓风)", 206);
        _add("{3895A762-CBF56075}", "盛讯游戏", 207);
        _add("{E5EC4FC4-C3BB9088}", "葡萄游戏", 208);
        _add("{CDAB1865-5AF14186}", "全民游戏", 209);
        _add("{EF6FB038-337D27B4}", "第一应用", 210);
        _add("{17A40FA5-C1D3545D}", "笑傲游戏", 211);
        _add("{1A7BFEC4-37B5D259}", "直通车（逗逗）", 212);
        _add("{D3CC11CD-6781F533}", "云顶", 213);
        _add("{23C6F930-A3747CC6}", "齐游", 214);
        _add("{49934FCE-1833D16D}", "奇葩盒子", 215);
        _add("{1B8DD7DD-6FC313A1}", "小葱网络", 216);
        _add("{D04946EA-7C22CEFE}", "i苹果", 217);
        _add("{A80FCDF4-62CC675F}", "果盘（越狱版）(叉叉助手)", 218);
        _add("{EFD95AAC-A185A71D}", "乐嗨嗨（越狱版）", 219);
        _add("{5D103574-C928CA46}", "海马玩（越狱版）", 220);
        _add("{D7A6A19D-F61EDE9E}", "百度移动游戏（越狱版）", 221);
        _add("{0C2B1D0F-AF90F7F9}", "同步推（越狱版）", 222);
        _add("{10BEDF27-31F29A71}", "快用（越狱版）", 223);
        _add("{4680E56B-5B4559E7}", "当乐（越狱版）", 224);
        _add("{87B8E6FE-2AAF1C07}", "PP助手（越狱版）", 225);
        _add("{3810E10B-F5E251E5}", "itools（越狱版）", 226);
        _add("{AA41112D-0CCA498D}", "爱思（越狱版）", 227);
        _add("{7395AC21-834B7E6B}", "9377苹果助手（越狱版）", 228);
        _add("{E36C3901-5AA935A8}", "xy苹果助手（越狱版）", 229);
        _add("{AD04DBB9-9ADE3D63}", "爱上游戏（越狱版）", 230);
        _add("{ADC18EF3-A58C425B}", "人人游戏（越狱版）", 231);
        _add("{559FCA85-24B454F9}", "44755（越狱版）", 232);
        _add("{9BDB0F4B-78178B67}", "乐8（越狱版）", 233);
        _add("{B065604C-9E468323}", "07073（越狱版）", 234);
        // This ID was already registered earlier with subId 217, so this call is ignored and subId
        // 235 never appears in the table.
        _add("{D04946EA-7C22CEFE}", "i苹果（越狱版）", 235);
        _add("{877A302B-65ACC069}", "51苹果助手（越狱版）", 236);

    }

    /// <summary>
    /// Creates the table on the first call and returns that same object on every later call, so the
    /// long constructor runs once for all callers that use this method.
    /// </summary>
    public static YijieChannels getInstance()
    {
        if (m_instance == null)
        {
            m_instance = new YijieChannels();
        }
        return m_instance;
    }

    /// <summary>
    /// Registers one channel under cid; when cid is already a key it leaves the existing record in
    /// place rather than letting Dictionary.Add throw an ArgumentException for the duplicate.
    /// Neither cname nor nid is checked, so different IDs may share a name or subId.
    /// </summary>
    private void _add(string cid, string cname, int nid)
    {
        if (!m_dic.ContainsKey(cid))
        {
            YijieChannelType newcls = new YijieChannelType(cid, cname, nid);
            m_dic.Add(cid, newcls);
        }
    }

    /// <summary>
    /// Keys are the channel ID strings exactly as passed to _add, compared with the default
    /// ordinal, case-sensitive string comparer, which is why getChannel normalises case before
    /// looking up.
    /// </summary>
    private Dictionary<string, YijieChannelType> m_dic;

    /// <summary>
    /// Looks up the channel record for cid and returns null for an unknown ID. The returned object
    /// is the one held in the table, so writing to its public fields changes what every later
    /// lookup of that ID sees.
    /// </summary>
    public YijieChannelType getChannel(string cid)
    {
        YijieChannelType ret = null;
        // Upper-casing lets "{f52f35c5-a04a1876}" find the "{F52F35C5-A04A1876}" entry with subId
        // 1; a null cid throws here before any lookup happens.
        cid = cid.ToUpper();
        // TryGetValue sets ret to null when the key is missing, so the method needs no separate
        // not-found branch.
        m_dic.TryGetValue(cid, out ret);
        return ret;
    }
}

/// <summary>
/// Plain record for one channel, filled only by its constructor; its fields are public and
/// writable, and nothing here validates them.
/// </summary>
public class YijieChannelType
{
    public string channelId;
    public string channelName;
    /// <summary>
    /// Holds the number given as the third argument to _add, which runs from 1 upward in
    /// registration order in the table above.
    /// </summary>
    public int subId;

    /// <summary>
    /// Copies the three arguments into the fields unchecked; YijieChannels passes the ID, the
    /// display name and the subId in that order, while the fields are assigned in a different order
    /// with no effect on the result.
    /// </summary>
    public YijieChannelType(string cid, string cname, int nid)
    {
        subId = nid; 
        channelId = cid;
        channelName = cname;
    }
}
