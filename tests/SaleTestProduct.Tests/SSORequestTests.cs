/*
 * Runs DispatchService.SSORequest against the AdcPlatform stub. AdcPlatformFixture starts the stub
 * at the scheme and authority of the ADCInterfaceForSI setting and stops it in Dispose. Through
 * IClassFixture, xUnit creates one fixture per test class that declares it. A token that the stub
 * accepts yields Success with an account and ECCode, sent as BizCode SI101. A refused or empty
 * token yields Occur with a message.
 */
using System;
using System.Configuration;
using System.Reflection;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;
using SaleTestProduct.Model.DispatchEntity;
using SaleTestProduct.Stubs;
using Xunit;

namespace SaleTestProduct.Tests
{
    /// <summary>
    /// ADC平台替身：在配置项ADCInterfaceForSI所指的地址上监听
    /// </summary>
    public class AdcPlatformFixture : IDisposable
    {
        public AdcPlatformFixture()
        {
            // Under Mono the first SOAP client of a test domain switches ConfigurationManager to the
            // web configuration, which does not read this domain's config file (the client then finds
            // no URL and throws): switch it back once.
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object own = configSystem.GetValue(null);
            try
            {
                // Failure is ignored because only the constructor's side effect matters, and the
                // saved value is restored either way.
                new ADCInterfaceForSI();
            }
            catch (Exception)
            {
            }
            configSystem.SetValue(null, own);
            // GetLeftPart(Authority) drops any path from the configured URL, keeping scheme, host
            // and port, and "/" is appended as the listening prefix.
            AdcPlatform.Start(new Uri(ConfigurationManager.AppSettings["ADCInterfaceForSI"]).GetLeftPart(UriPartial.Authority) + "/");
        }

        public void Dispose()
        {
            AdcPlatform.Stop();
        }
    }

    public class SSORequestTests : IClassFixture<AdcPlatformFixture>
    {
        [Fact]
        public void GoodTokenIsAnsweredWithAccountAndECCode()
        {
            SSOResponse response = new DispatchService().SSORequest(new SSORequest { SICode = "SI01", TOKEN = "zhangsan@EC0001", URL = "http://127.0.0.1/si" });

            // ResultCode is an int, hence the cast of the enum.
            Assert.Equal((int)SSOResultStatus.Success, response.ResultCode);
            Assert.Equal("zhangsan", response.Account);
            Assert.Equal("EC0001", response.ECCode);
            Assert.Equal("SI101", AdcPlatform.LastRequest.BizCode);
        }

        [Fact]
        public void RefusedTokenAndEmptyFieldAreAnsweredOccur()
        {
            SSOResponse refused = new DispatchService().SSORequest(new SSORequest { SICode = "SI01", TOKEN = "expired", URL = "http://127.0.0.1/si" });
            Assert.Equal((int)SSOResultStatus.Occur, refused.ResultCode);
            Assert.Equal("调用SSO鉴权接口后ADC返回报文为空", refused.ResultMessage);
            // A refused token leaves Account as an empty string, not null.
            Assert.Equal("", refused.Account);

            SSOResponse empty = new DispatchService().SSORequest(new SSORequest { SICode = "SI01", TOKEN = "", URL = "http://127.0.0.1/si" });
            // An empty TOKEN is refused with a message naming the field.
            Assert.Equal((int)SSOResultStatus.Occur, empty.ResultCode);
            Assert.Equal("请求实体中的TOKEN为空", empty.ResultMessage);
        }
    }
}
