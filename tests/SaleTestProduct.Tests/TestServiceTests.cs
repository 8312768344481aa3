/*
 * Exercises TestServiceBLL on a truncated TestServiceInfo table: add, read by ID and code, update,
 * list by product, and delete. It also covers the empty results for an unknown code and for
 * product 0.
 */
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.Model;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class TestServiceTests
    {
        [Fact]
        public void ServiceIsAddedFoundUpdatedListedAndDeleted()
        {
            TestDb.Clear("TestServiceInfo");
            TestServiceBLL bll = new TestServiceBLL();
            int id = bll.Add(new TestServiceInfo { ProductID = 5, ServiceCode = "S01", ServiceName = "测试服务", SPID = "900100", GWServiceCode = "GW01", ServicePort = "1065801" });
            // Add returns the new row's ID.
            Assert.True(id > 0);

            TestServiceInfo info = bll.GetServiceByServiceId(id);
            info.ServiceName = "改名服务";
            info.SPID = "900200";
            // Update reports one affected row.
            Assert.Equal(1, bll.Update(info));

            Assert.Equal("改名服务", bll.GetServiceByServiceCode("S01").ServiceName);
            Assert.Equal("900200", bll.GetSPIDByServiceCode("S01"));
            // GetServiceList filters by ProductID and returns only the service just added.
            Assert.Equal(new[] { id }, bll.GetServiceList(5).ConvertAll(s => s.ServiceID).ToArray());

            bll.Delete(id);
            Assert.Null(bll.GetServiceByServiceId(id));
        }

        [Fact]
        public void UnknownServiceGivesEmptySpidAndProductZeroGivesNoList()
        {
            TestDb.Clear("TestServiceInfo");
            TestServiceBLL bll = new TestServiceBLL();
            bll.Add(new TestServiceInfo { ProductID = 0, ServiceCode = "S02", SPID = "900100" });
            // An unknown code yields "" rather than null.
            Assert.Equal("", bll.GetSPIDByServiceCode("NONE"));
            // Product 0 gives null even though a service with ProductID 0 exists.
            Assert.Null(bll.GetServiceList(0));
        }
    }
}
