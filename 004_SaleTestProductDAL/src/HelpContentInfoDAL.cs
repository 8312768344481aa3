using System;
using System.Collections.Generic;
using System.Data;
using SaleTestProduct.DAL;
using SaleTestProduct.Model;

namespace SaleTestProduct.DAL
{
    public class HelpContentInfoDAL
    {
        public static HelpContentInfo 模糊查找帮助内容(string content)
        {
            throw new NotImplementedException();
        }
    }
}
