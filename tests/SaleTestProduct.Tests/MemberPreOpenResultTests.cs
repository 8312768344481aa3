/*
 * Checks that a member pre-open result is forwarded to the platform as request SI903 and answered
 * with success. It also checks that an empty member list fails without any call.
 * AdcPlatformFixture is shared by this class, and AdcPlatform.LastRequest holds the most recent
 * outgoing request.
 */
using System.Collections.Generic;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Model.InterfaceXSD.SI.MemberPreOpenResult;
using SaleTestProduct.Stubs;
using SaleTestProduct.Utility;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class MemberPreOpenResultTests : IClassFixture<AdcPlatformFixture>
    {
        private static MemberPreOpenResultInfo Request(params MemberPreOpenResultMemberInfo[] members)
        {
            // The product code becomes the request's SIAppID, and ECPrdCode becomes PrdOrdNum in
            // the body.
            return new MemberPreOpenResultInfo { ProductCode = "P100", ECCode = "EC0001", ECPrdCode = "ECP01", Members = new List<MemberPreOpenResultMemberInfo>(members) };
        }

        [Fact]
        public void ResultWithTwoMembersReachesThePlatformAndIsAnsweredSuccess()
        {
            ResponseResult result = new DispatchService().MemberPreOpenResultSync(Request(
                new MemberPreOpenResultMemberInfo { MemberNum = "13900000001", ResultCode = true, ResultMsg = "ok" },
                new MemberPreOpenResultMemberInfo { MemberNum = "13900000002", ResultCode = false, ResultMsg = "停机" }));

            Assert.Equal(OperationResult.Success, result.ResultCode);
            AdcSiRequest sent = AdcPlatform.LastRequest;
            Assert.Equal("SI903", sent.BizCode);
            Assert.Equal("P100", sent.SIAppID);
            MemberShipResult body = (MemberShipResult)Services.XMLToObject(sent.SvcCont, typeof(MemberShipResult));
            Assert.Equal("ECP01", body.BODY.PrdOrdNum);
            // A true member result is sent as code 0 and a false one as code 1, in the order the
            // members were given.
            Assert.Equal(new[] { "13900000001:0", "13900000002:1" }, System.Array.ConvertAll(body.BODY.Member, m => m.MemberNum + ":" + m.ResultCode));
        }

        [Fact]
        public void RequestWithoutMembersFailsWithoutACall()
        {
            AdcSiRequest before = AdcPlatform.LastRequest;

            ResponseResult result = new DispatchService().MemberPreOpenResultSync(Request());

            Assert.Equal(OperationResult.Failed, result.ResultCode);
            Assert.Equal("请求成员信息为空", result.ResultMessage);
            // The same object reference proves that no new request reached the platform.
            Assert.Same(before, AdcPlatform.LastRequest);
        }
    }
}
