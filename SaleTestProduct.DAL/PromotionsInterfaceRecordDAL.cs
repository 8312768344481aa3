/*
 * Logs one promotions interface exchange, with its request fields, parameters and response, into
 * dbo.PromotionsInterfaceRecord and returns the new ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class PromotionsInterfaceRecordDAL
    {
        /// <summary>
        /// 新增促销接口日志，返回新ID
        /// </summary>
        public static int Add(PromotionsInterfaceRecord info)
        {
            // TestFlag, DealKind, Pri, Params and ResponseParams are passed as their ToString
            // text, with null kept as null so that BindNulls writes literal NULL; the other twelve
            // values bind unchanged in column order. First throws if no ID is returned.
            return DBHelper.Query<int>("insert into dbo.PromotionsInterfaceRecord (TransId, BipCode, ActionCode, ApplicationID, AreaCode, TestFlag, DealKind, Pri, Version, DealTime, Params, ResponseParams, ResponseCode, ResponseDesc, ResponseTime, CreateTime, CreateUser) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, {14}, {15}, {16}) returning ID",
                info.TransId, info.BipCode, info.ActionCode, info.ApplicationID, info.AreaCode,
                info.TestFlag == null ? null : info.TestFlag.ToString(), info.DealKind == null ? null : info.DealKind.ToString(), info.Pri == null ? null : info.Pri.ToString(),
                info.Version, info.DealTime, info.Params == null ? null : info.Params.ToString(), info.ResponseParams == null ? null : info.ResponseParams.ToString(),
                info.ResponseCode, info.ResponseDesc, info.ResponseTime, info.CreateTime, info.CreateUser).First();
        }
    }
}
