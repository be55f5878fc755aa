using System;
using System.Collections.Generic;
using System.Linq;
using BrataLia.COL;
using LanmeLor;
using Xunit;

namespace Tests
{
    /// <summary>The data layer against the platform server stand-in, a test a family of calls.</summary>
    public class BllTests
    {
        [Fact]
        public void LoginWithTheCodeTheServerSent()
        {
            Stub.Login("13800000002");
            Assert.NotEqual("", UserData.USER_TOKEN);
            Assert.Equal("2", UserData.mUserInfo.Approve_status_1);
            Assert.Equal("13800000002", BLLhuoyunHttps.cmdGetUserInfo("info").Mobile);

            BLLhuoyunHttps.cmdPostAuthCode("13800000002");
            Exception ex = Assert.ThrowsAny<Exception>(() => BLLhuoyunHttps.cmdPostCheckSMS("13800000002", "000000x"));
            Assert.Equal("验证码错误", ex.Message);
        }

        [Fact]
        public void FrozenAccountIsRefusedAsUnauthorised()
        {
            Stub.Login("13800000009");
            Exception ex = Assert.ThrowsAny<Exception>(() => BLLhuoyunHttps.cmdGetGoodsList("0", "0", "0", "0", "10"));
            Assert.Contains("未经授权", ex.Message);
        }

        [Fact]
        public void GoodsListFiltersByRegionAndPagesDownByMaxId()
        {
            Stub.Login("13800000001");
            List<ColGoodsList> first = BLLhuoyunHttps.cmdGetGoodsList("0", "0", "0", "0", "2");
            Assert.Equal(2, first.Count);
            Assert.True(int.Parse(first[0].Id) > int.Parse(first[1].Id));
            List<ColGoodsList> more = BLLhuoyunHttps.cmdGetGoodsList("0", "0", "0", first[1].Id, "2");
            Assert.NotEmpty(more);
            Assert.All(more, g => Assert.True(int.Parse(g.Id) < int.Parse(first[1].Id)));

            List<ColGoodsList> toHunan = BLLhuoyunHttps.cmdGetGoodsList("0", "430000", "0", "0", "50");
            Assert.NotEmpty(toHunan);
            Assert.All(toHunan, g => Assert.Contains("湖南", g.To_region));
        }

        [Fact]
        public void PublishedGoodsShowInMyGoodsAndToOthers()
        {
            Stub.Login("13800000001");
            string desc = "测试货物" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.NotNull(BLLhuoyunHttps.cmdSubmitGoods("440106", "450100", "", "", "1", "3", "9.6", "20", "10",
                DateTime.Now.ToString("yyyy-M-d") + "+8", "1", "普货", "高栏车", desc));
            ColGoodsInfo mine = BLLhuoyunHttps.cmdGetMyGoods().Single(g => g.Descriptions.Contains(desc));
            Assert.Equal("440106", mine.Go_county_id);

            Stub.Login("13800000002");
            Assert.Contains(BLLhuoyunHttps.cmdGetGoodsList("440000", "0", "0", "0", "50"), g => g.Id == mine.Id);
        }

        [Fact]
        public void RequestThenCreateThenSignMovesTheContractToSigned()
        {
            Stub.Login("13800000002");
            string desc = "合同货物" + Guid.NewGuid().ToString("N").Substring(0, 6);
            BLLhuoyunHttps.cmdSubmitGoods("440100", "430100", "", "", "1", "3", "9.6", "20", "10",
                DateTime.Now.ToString("yyyy-M-d") + "+8", "1", "普货", "高栏车", desc);
            string goodsId = BLLhuoyunHttps.cmdGetMyGoods().Single(g => g.Descriptions.Contains(desc)).Id;
            Assert.Null(BLLhuoyunHttps.cmdGetRequestUser(goodsId));

            Stub.Login("13800000001");
            ColContract request = new ColContract { Action = "urge", User_id_1 = "2", User_id_2 = "1", Goods_id = goodsId,
                Go_region_id = "440100", To_region_id = "430100", T_method = "货到付运费", A_method = "手机支付中介费" };
            Assert.NotNull(BLLhuoyunHttps.cmdContractRequest(request));

            Stub.Login("13800000002");
            ColUserInfo requester = BLLhuoyunHttps.cmdGetRequestUser(goodsId).Single();
            Assert.Equal("1", requester.Id);
            ColContract create = new ColContract { Action = "create", Contract_id = requester.Contract_id, User_id_1 = "2", User_id_2 = "1",
                Goods_id = goodsId, Go_region_id = "440100", To_region_id = "430100", Total = "3000", T_method = "货到付运费",
                Agency_fee = "100", A_method = "手机支付中介费" };
            Assert.NotNull(BLLhuoyunHttps.cmdContractCreat(create));

            Stub.Login("13800000001");
            ColContract pending = BLLhuoyunHttps.cmdGetUnContract().Single(c => c.Contract_id == requester.Contract_id);
            Assert.Equal("1", pending.HasContract);
            Assert.Equal("2", pending.Party);
            pending.Action = "sign";
            Assert.NotNull(BLLhuoyunHttps.cmdContractSign(pending));
            Assert.DoesNotContain(BLLhuoyunHttps.cmdGetUnContract(), c => c.Contract_id == requester.Contract_id);
            Assert.Contains(BLLhuoyunHttps.cmdGetEdContract(), c => c.Contract_id == requester.Contract_id);
        }

        [Fact]
        public void GarageAddListSearchAndDelete()
        {
            Stub.Login("13800000001");
            string mobile = "139" + DateTime.Now.ToString("HHmmssff");
            bool bCreate = false;
            Assert.Equal("0", BLLhuoyunHttps.cmdCheckGarageMobile(mobile, ref bCreate));
            Assert.NotNull(BLLhuoyunHttps.cmdSubmitGarageNew(mobile, "测试师傅", "粤A0T001", "9.6", "2.4", "高栏车", "40", "20", "440100", "430100", "夜班"));
            ColGarageList row = BLLhuoyunHttps.cmdGetGarageList("my", "1", "100").Single(g => g.Mobile == mobile);
            Assert.Contains(BLLhuoyunHttps.cmdGetGarageListSearch("", "测试师", "", "", "", "", "", "", "1", "100"), g => g.Mobile == mobile);
            Assert.Empty(BLLhuoyunHttps.cmdGetGarageList("my", "99", "100"));

            Assert.True(BLLhuoyunHttps.cmdSubmitGarageDel(row.User_id));
            Assert.DoesNotContain(BLLhuoyunHttps.cmdGetGarageList("my", "1", "100"), g => g.Mobile == mobile);
        }

        [Fact]
        public void InsuranceAddedShowsInTheListAndItsDetail()
        {
            Stub.Login("13800000001");
            string goods = "纸浆" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.NotNull(BLLhuoyunHttps.cmdAddInsurance("25000.0", "基本险", "0.3‰", "张经理", goods, "纸箱", "720100", "粤A12345",
                "广州", "长沙", "2026-12-20:8", "2026-12-20:8"));
            ColInsurance listed = BLLhuoyunHttps.cmdGetInsuranceList().Single(i => i.Goods_name == goods);
            Assert.Equal("待支付", listed.Status);
            ColInsurance detail = BLLhuoyunHttps.cmdGetInsuranceDetail(listed.Id);
            Assert.Equal("广州", detail.Form_loc);
            Assert.Equal("25000.0", detail.Insured_amount);
        }

        [Fact]
        public void VersionComesFromTheServerSettings()
        {
            Stub.Setting("version", "2.3.4.5");
            Assert.Equal("2.3.4.5", BLLhuoyunHttps.cmdGetNewVersionInfo().Tables[0].Rows[0]["version"]);
            Stub.Setting("version", UserData.g_sEdition);
        }
    }
}
