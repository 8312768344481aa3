/*
 * Services.XMLToObject returns null for an empty string and throws on malformed XML.
 */
using SaleTestProduct.Utility;
using Xunit;

namespace SaleTestProduct.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void MalformedXmlThrowsAndEmptyXmlGivesNull()
        {
            Assert.Null(Services.XMLToObject("", typeof(SaleTestProduct.Model.MemberOrderRequest)));
            Assert.ThrowsAny<System.Exception>(() => Services.XMLToObject("<MemberOrderRequest><BODY>", typeof(SaleTestProduct.Model.MemberOrderRequest)));
        }
    }
}
