/*
 * Builds an in-memory list of product–staff pairs for the current center. Pairs come from two
 * sources: explicit detail rows, and per-product-type assignments that are expanded to every
 * product of that type. Today's shift definition for the current center and shift then decides who
 * stays. The first row with EmployeeType 5 sets ManagerStaffId, and only pairs whose staff appear
 * with EmployeeType 3 are kept in StoreStaffLookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Library;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    /// <summary>
    /// Loads the product–staff pairs for the current center and shift into ManagerStaffId and
    /// StoreStaffLookups.
    /// </summary>
    public static class BusinessSpecialHelper
    {
        /// <summary>
        /// If today's shift has no row with EmployeeType 5, this field is not reset and keeps
        /// whatever value it had before.
        /// </summary>
        public static int? ManagerStaffId;

        public static void IntitBusinessSpecial()
        {
            using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
            {
                var listSO_BusinessSpecialDetail = data.SO_BusinessSpecialDetails.Where(c => c.SO_BusinessSpecial.CenterId == SystemConfig.CenterId).Select(c => new MapBusinessSpecialInfo
                {
                    ProductId = c.ProductId,
                    StoreStaffId = c.SO_BusinessSpecial.EmployeeId,
                    FullName = c.SO_BusinessSpecial.ERP_Employee.Shared_Person.FullName
                }).ToList();

                // All products are loaded without a filter, so that by-type assignments can be
                // expanded in memory.
                var listProducts = data.Shared_Products.Select(c => new { c.Id, c.ProductTypeId}).ToList();


                var listSO_BusinessSpecialByType = data.SO_BusinessSpecialByTypes.Where(c => c.ERP_Employee.Shared_Person.ERP_SubBranch.CenterId == SystemConfig.CenterId).ToList();

                listSO_BusinessSpecialByType.ForEach(s =>
                {
                    // Each by-type assignment adds one pair per product of its type. For example,
                    // a type with 3 products yields 3 pairs for that employee. Pairs that
                    // duplicate explicit detail rows are not removed.
                    listSO_BusinessSpecialDetail.AddRange(listProducts.Where(c => c.ProductTypeId == s.ProductTypeId).Select(c => 
                        new MapBusinessSpecialInfo
                        {
                            ProductId = c.Id,
                            StoreStaffId = s.EmployeeId,
                            FullName = s.ERP_Employee.Shared_Person.FullName
                        }).ToList());
                });

               

                //ds nhận viên hướng dẫn
                var listSO_ShiftDefineDetail = data.SO_ShiftDefineDetails.Where(c => c.SO_ShiftDefine.CreatedDate.Date == DateTime.Now.Date && c.SO_ShiftDefine.CenterId == SystemConfig.CenterId && c.SO_ShiftDefine.ShiftId == SystemConfig.ShiftId).ToList();
                var manager_SO_ShiftDefineDetail = listSO_ShiftDefineDetail.FirstOrDefault(c => c.EmployeeType == 5);

                if (manager_SO_ShiftDefineDetail != null)
                    ManagerStaffId = manager_SO_ShiftDefineDetail.EmployeeId;

                var StoreStaffIdDefines = listSO_ShiftDefineDetail.Where(c => c.EmployeeType == 3).Select(c => c.EmployeeId).Distinct().ToList();

                // If no shift rows exist for today, the result is an empty list, not null.
                StoreStaffLookups = listSO_BusinessSpecialDetail.Where(c => StoreStaffIdDefines.Contains(c.StoreStaffId)).ToList();
            }
        }
        /// <summary>
        /// Stays null until IntitBusinessSpecial runs. Each run replaces the whole list.
        /// </summary>
        public static List<MapBusinessSpecialInfo> StoreStaffLookups = null;
    }

    public class MapBusinessSpecialInfo
    {
        int _ProductId;

        public int ProductId
        {
            get { return _ProductId; }
            set { _ProductId = value; }
        }
        int _StoreStaffId;

        public int StoreStaffId
        {
            get { return _StoreStaffId; }
            set { _StoreStaffId = value; }
        }
        string _FullName;

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
    }
}
