/*
 * Builds a request header through InitResponseForADC and sets the file named by the single
 * argument as its body. It then passes the request to ECProductOrderService.ECProductOrderSync and
 * prints the response's result code and message.
 */
using System;
using System.IO;
using SaleTestProduct.InterfaceBLL;
using SaleTestProduct.InterfaceBLL.Proxy;

namespace OrderSyncExample
{
    /// <summary>
    /// 示例：读取集团订购报文（ADCProvisioningRequest）文件，同步后打印应答
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // Returns 2 when the argument count is wrong, and 0 whenever a response comes back,
            // whatever its ResultCode.
            if (args.Length != 1)
            {
                Console.WriteLine("用法: OrderSyncExample.exe <ADCProvisioningRequest报文文件>");
                return 2;
            }
            AdcSiRequest request = InitResponseForADC.InitRequestForADC("SI001", "EXAMPLE", false);
            request.SvcCont = File.ReadAllText(args[0]);
            AdcSiResponse response = ECProductOrderService.ECProductOrderSync(request);
            Console.WriteLine("ResultCode: " + response.ResultCode);
            Console.WriteLine("ResultMsg: " + response.ResultMsg);
            return 0;
        }
    }
}
