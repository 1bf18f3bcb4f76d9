using System;
using System.Data.Linq;
using ObdaVel.Accounting.Shared;

namespace ObdaVel.Accounting.Client
{
    /// <summary>
    /// A bill line as the warranty card screen reads it: product, model, its IMEIs and the bill date
    /// the warranty runs from.
    /// </summary>
    public class ProductImeiInfo
    {
        public string Model { get; set; }
        public string Name { get; set; }
        public EntitySet<Store_LogImei> Imeis { get; set; }
        public DateTime DateEXI { get; set; }
    }
}
