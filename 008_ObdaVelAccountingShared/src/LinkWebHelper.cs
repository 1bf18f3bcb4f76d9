/*
 * Opens a LinkWebDataContext on SystemConfig.ForeignAdressSecond, and throws a plain Exception
 * when that setting is null or empty.
 */
using System;

namespace ObdaVel.Accounting.Shared
{
    public static class LinkWebHelper
    {
        public static LinkWebDataContext CreateInstance()
        {
            if (String.IsNullOrEmpty(Infrastructure.Library.SystemConfig.ForeignAdressSecond))
                throw new Exception("Chưa lấy thông tin");
            return new LinkWebDataContext(Infrastructure.Library.SystemConfig.ForeignAdressSecond);
           
        }
      
    }
}
