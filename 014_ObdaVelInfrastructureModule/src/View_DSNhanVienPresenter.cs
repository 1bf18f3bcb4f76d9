/*
 * Loads employee records for the allowed centres from the ERP data context and passes them to the
 * view, grouped by branch. Get_Data wraps the work in an ActionItem bound to the view. It builds
 * the list inside a using block, sorts it in memory, and then sends it to the view through
 * ActionItem.UIThreadCall rather than calling the view directly.
 */
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module
{
    public class View_DSNhanVienPresenter : Presenter<IView_DSNhanVien>
    {
        #region Init
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }
        #endregion

        #region Method
        /// <summary>
        /// Hồ sơ nhân sự của các chi nhánh người dùng được xem.
        /// </summary>
        internal void Get_Data()
        {
            new ActionItem(View, () =>
            {
                List<EmployeeFullInfo> sources;
                // The query is materialised with ToList inside the using block, so nothing is read
                // from the context after it is disposed.
                using (ERPSystemDataContext context = ERPSystem.CreateInstance())
                {
                    // Only employees whose person's sub-branch belongs to a centre in
                    // SystemConfig.AllowCenterList are kept; an empty list yields no rows.
                    sources = (from c in context.ERP_Employees
                               where SystemConfig.AllowCenterList.Contains(c.Shared_Person.ERP_SubBranch.CenterId)
                               select new EmployeeFullInfo
                               {
                                   Id = c.Id,
                                   Code = c.Shared_Person.Code,
                                   Fullname = c.Shared_Person.FullName,
                                   FirstName = c.Shared_Person.FirstName,
                                   LastName = c.Shared_Person.LastName,
                                   Gender = c.Shared_Person.Gender,
                                   dDateOfBirth = c.DateOfBirth,
                                   BranchName = c.Shared_Person.ERP_SubBranch.Name,
                                   CenterName = c.Shared_Person.ERP_SubBranch.ERP_Center.Name,
                                   DepartmentName = c.Shared_Department.Name,
                                   TitleName = c.ERP_EmployeeTitle.Name,
                                   CurrentAddress = c.CurrentAddress,
                                   WorkingPhone = c.WorkingPhone,
                                   WorkingEmail = c.WorkingEmail,
                                   Inactive = c.Shared_Person.Inactive
                               }).ToList();
                }
                // OrderBy is stable, so the second sort groups rows by BranchName and keeps
                // FirstName order inside each branch. For example, (An, B), (Lan, B), (Minh, A)
                // after the first sort becomes (Minh, A), (An, B), (Lan, B).
                sources = sources.OrderBy(c => c.FirstName).OrderBy(c => c.BranchName).ToList();
                ActionItem.UIThreadCall(() => View.Show_Data(sources));
            }).Run();
        }
        #endregion
    }
}
