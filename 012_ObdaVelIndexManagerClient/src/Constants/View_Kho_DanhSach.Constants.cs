/*
 * Declares string topic names that all begin with "Index." in a class that extends the base
 * EventTopicNames. Callers can reach both the inherited topics and these through one type.
 */
using System;

namespace ObdaVel.IndexManager.Client.Constants
{
    /// <summary>
    /// This class has the same simple name as its base in another namespace, so code that imports
    /// both namespaces must qualify the name.
    /// </summary>
    public class EventTopicNames : ObdaVel.Infrastructure.Interface.Constants.EventTopicNames
    {
        /// <summary>
        /// These are const values, so they are compiled into the callers, and changing one means
        /// rebuilding the code that uses it.
        /// </summary>
        public const string Event_KhoDanhSach = "Index.Stores";
        public const string Event_LoaiDoanhThu = "Index.SaleType";
        public const string Event_DuAn = "Index.Project";
        public const string Event_HopDong = "Index.Contract";
        public const string Event_NhomHopDong = "Index.ContractGroup";
        public const string Event_ProductGroup = "Index.ProductGroup";
        public const string Event_ProductType = "Index.ProductType";
        public const string Event_ContactGroup = "Index.ContactGroup";
        public const string Event_CostItem = "Index.CostItem";
        public const string ProfileOnline = "Index.ProfileOnline";
        public const string Event_Province = "Index.Provincies";
        public const string Event_District = "Index.Districts";
        public const string Event_Unit = "Index.Units";
        public const string Event_Department = "Index.Departments";
        public const string Event_NganHang = "Index.Bank";
        public const string Event_TaiKhoanNganHang = "Index.BankAccount";
        public const string Event_EmailBaoCao = "Index.EmailReport";
    }
}
