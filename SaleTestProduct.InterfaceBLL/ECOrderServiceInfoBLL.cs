/*
 * Thin static pass-through over ECOrderServiceInfoDAL for order-service records. Every method
 * hands its arguments to the data-layer method of the same name and returns that result unchanged,
 * so null results and the meaning of the integers returned by add and update come from the data
 * layer. ECProductOrderService uses these methods to insert, look up and update the service rows
 * under an order.
 */
using System.Collections.Generic;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.InterfaceBLL
{
    public class ECOrderServiceInfoBLL
    {

        public static int AddInfo(ECOrderServiceInfo serviceInfo)
        {
            return ECOrderServiceInfoDAL.AddInfo(serviceInfo);
        }

        public static List<ECOrderServiceInfo> GetInfoByOrderID(int orderid)
        {
            return ECOrderServiceInfoDAL.GetInfoByOrderID(orderid);
        }

        public static int Update(ECOrderServiceInfo serviceInfo)
        {
            return ECOrderServiceInfoDAL.Update(serviceInfo);
        }

        public static ECOrderServiceInfo GetInfoByOrderIDAndServiceCode(int orderid, string servicecode)
        {
            return ECOrderServiceInfoDAL.GetInfoByOrderIDAndServiceCode(orderid, servicecode);
        }



        public static ECOrderServiceInfo GetInfoBySeqNo(int seqno)
        {
            return ECOrderServiceInfoDAL.GetInfoBySeqNo(seqno);
        }

    }
}
