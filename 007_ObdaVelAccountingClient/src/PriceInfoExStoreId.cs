/*
 * Extends InventoryAmountInfo with an optional short store id, copying EA, EQ and Id from an
 * existing instance when constructed.
 */
using System.Windows;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using System.Transactions;
using ObdaVel.Accounting.Shared;
using ObdaVel.Accounting.Client.Utility;
using System.Data.Linq;

namespace ObdaVel.Accounting.Client
{
    public class PriceInfoExStoreId : InventoryAmountInfo
    {
        /// <summary>
        /// Copies only EA, EQ and Id from the parent, so StoreId stays null until it is set.
        /// </summary>
        public PriceInfoExStoreId(InventoryAmountInfo parent)
        {
            this.EA = parent.EA;
            this.EQ = parent.EQ;
            this.Id = parent.Id;
        }

        private short? _StoreId;
        public short? StoreId
        {
            set { _StoreId = value; }
            get { return _StoreId; }
        }
    }
}
