/*
 * Backs a personal-information employee form: it loads the lookup lists and, when asked, one
 * employee, saves an edited or new employee with its person record, and produces employee codes.
 * Get_Data and Get_Save each run their work in an ActionItem bound to the view, open their own
 * LINQ to SQL context from ERPSystem.CreateInstance, and hand results back through
 * ActionItem.UIThreadCall. The two private clone helpers copy values from the view's detached
 * objects onto entities the context tracks, so SubmitChanges writes them.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Module.Utilities;

namespace ObdaVel.Infrastructure.Module
{
    public class View_ThongTinCaNhanPresenter : Presenter<IView_ThongTinCaNhan>
    {
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        #region Event Page

        #region Event View_ThongTinCaNhan
        /// <summary>
        /// Fills the form. An EmployeeId of 0 or less leaves CurrentEmployee null, which gives the
        /// view an empty form for a new record; a positive id loads that employee.
        /// </summary>
        internal void Get_Data(int EmployeeId)
        {
            new ActionItem(View, () =>
            {
                List<ERP_Center> centers;
                // Admins get the child-and-parent center list, everyone else only the child list.
                // These centers limit both the sub-branches offered and the employees listed.
                if (SystemConfig.IsAdmin)
                {
                    centers = Utilities.CenterHelper.GetChildAndParentList(SystemConfig.CenterId, true);
                }
                else
                {
                    centers = Utilities.CenterHelper.GetChildList(SystemConfig.CenterId);
                }
                List<int> centerids = centers.Select(c => c.Id).ToList();
                var SubBranches = new List<ERP_SubBranch>();
                // Sub-branches come from the centers' own association, before the data context
                // below is created.
                centers.ForEach(s =>
                {
                    SubBranches.AddRange(s.ERP_SubBranches);
                });
                var db = ERPSystem.CreateInstance();
                ERP_Employee CurrentEmployee = null;
                List<DepartmentInfo> Departments;
                List<Shared_Province> Provinces;
                List<Shared_Country> Countries;
                List<ERP_EmployeeTitle> EmployeeTitles;
                List<ERP_ExpertiseLevel> ExpertiseLevels;
                List<ERP_MarriedState> MarriedStates;
                List<ERP_Religion> Religions;
                List<ERP_CulturalLevel> CulturalLevels;
                List<Shared_Nation> Nations;
                List<ERP_Employee> listEmp;
                List<Shared_Person> Manages;
                try
                {
                    // Eager loading of Person, Department and Title with each employee lets the
                    // view read them after the context is disposed. LINQ to SQL only accepts
                    // LoadOptions before the context runs its first query, so this must stay ahead
                    // of the queries.
                    var load1stOption = new DataLoadOptions();
                    load1stOption.LoadWith<ERP_Employee>(c => c.Shared_Person);
                    load1stOption.LoadWith<ERP_Employee>(c => c.Shared_Department);
                    load1stOption.LoadWith<ERP_Employee>(c => c.ERP_EmployeeTitle);
                    db.LoadOptions = load1stOption;
                    Departments = (from c in db.ERP_Departments where c.Shared_Department.Inactive == false orderby c.Shared_Department.Name select new DepartmentInfo { Id = c.Id, Name = c.Shared_Department.Name }).ToList();
                    Provinces = (from c in db.Shared_Provinces where c.Inactive==false orderby c.Name select c).ToList();
                    Countries = (from c in db.Shared_Countries where c.Inactive == false orderby c.Name select c).ToList();
                    EmployeeTitles = (from c in db.ERP_EmployeeTitles orderby c.Name select c).ToList();
                    ExpertiseLevels = (from c in db.ERP_ExpertiseLevels orderby c.Name select c).ToList();
                    MarriedStates = (from c in db.ERP_MarriedStates orderby c.Name select c).ToList();
                    // Religions is the one list here with no ordering and no blank first row.
                    Religions = (from c in db.ERP_Religions select c).ToList();
                    CulturalLevels = (from c in db.ERP_CulturalLevels orderby c.Name select c).ToList();
                    Nations = (from c in db.Shared_Nations orderby c.Name select c).ToList();
                    // Only employees whose person is active and whose sub-branch lies in one of
                    // the centers in centerids are listed.
                    listEmp = (from c in db.ERP_Employees where c.Shared_Person.Inactive == false && centerids.Contains(c.Shared_Person.ERP_SubBranch.CenterId) orderby c.Shared_Person.FullName select c).ToList();
                    // Manages follows listEmp's order, but the blank row inserted at its front
                    // shifts it by one: Manages[1] is listEmp[0].Shared_Person.
                    Manages = listEmp.Select(c => c.Shared_Person).ToList();
                    // Each blank first row gives a combo box an empty choice; the sub-branch blank
                    // has Id 0 set explicitly.
                    Departments.Insert(0, new DepartmentInfo() { Name = "" });
                    Provinces.Insert(0, new Shared_Province() { Name = "" });
                    Countries.Insert(0, new Shared_Country() { Name = "" });
                    EmployeeTitles.Insert(0, new ERP_EmployeeTitle() { Name = "" });
                    ExpertiseLevels.Insert(0, new ERP_ExpertiseLevel() { Name = "" });
                    MarriedStates.Insert(0, new ERP_MarriedState() { Name = "" });
                    CulturalLevels.Insert(0, new ERP_CulturalLevel() { Name = "" });
                    Manages.Insert(0, new Shared_Person() { FullName = "" });
                    SubBranches.Insert(0, new ERP_SubBranch() { Id = 0, Name = "" });
                    if (EmployeeId > 0)
                    {
                        // First throws when no employee has this id. The exception leaves before
                        // UIThreadCall, so Show_Data is not called, while the finally block still
                        // disposes the context.
                        CurrentEmployee = db.ERP_Employees.First(c => c.Id == EmployeeId);
                    }
                }
                finally
                {
                    if (db != null) { db.Dispose(); }
                }
                ActionItem.UIThreadCall(() =>
                {
                    View.Show_Data(CurrentEmployee, SubBranches, Departments, Provinces, Countries, EmployeeTitles, ExpertiseLevels, MarriedStates, Religions, CulturalLevels, Nations,Manages,listEmp);
                });
            }).Run();
        }

        /// <summary>
        /// Saves the form. A positive localEmployee.Id updates the existing rows; otherwise a new
        /// person and employee are inserted.
        /// </summary>
        internal void Get_Save(ERP_Employee localEmployee, Shared_Person localPerson)
        {
            new ActionItem(View, () =>
            {
                // The transaction spans every SubmitChanges below, so the person and employee rows
                // commit together. If anything throws before Complete, all of them roll back.
                using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope())
                {
                    using (var db = ERPSystem.CreateInstance())
                    {

                        if (localEmployee.Id > 0)
                        {
                            ERP_Employee CurrentEmp = db.ERP_Employees.First(emp => emp.Id == localEmployee.Id);
                            // The person is looked up by the employee's id because the insert path
                            // gives the employee the same Id as its person.
                            Shared_Person CurrentPer = db.Shared_Persons.First(per => per.Id == localEmployee.Id);
                            this.CloneEmployee(localEmployee, CurrentEmp);
                            this.ClonePerson(localPerson, CurrentPer);
                            // FaceImage is copied only when the view's static AlwayShowImage flag
                            // is set. Otherwise an update keeps the stored image and an insert
                            // leaves it unset.
                            if (View_ThongTinCaNhan.AlwayShowImage)
                            {
                                CurrentEmp.FaceImage = localEmployee.FaceImage;
                            }
                            db.SubmitChanges();

                        }
                        else
                        {

                            ERP_Employee newEmp = new ERP_Employee();
                            this.CloneEmployee(localEmployee, newEmp);
                            newEmp.CreatedById = SystemConfig.UserLoginId;
                            
                            Shared_Person newPer = new Shared_Person();
                            this.ClonePerson(localPerson, newPer);
                            if (View_ThongTinCaNhan.AlwayShowImage)
                            {
                                newEmp.FaceImage = localEmployee.FaceImage;
                            }
                            // A new person gets a freshly generated code for its branch and
                            // department, which replaces the Code that ClonePerson copied from the
                            // form.
                            newPer.Code = Utilities.AutoGenerateCode.GetEmployeeCode(db, newPer.BranchId, localEmployee.DepartmentId);
                            db.Shared_Persons.InsertOnSubmit(newPer);
                            // The person is submitted first so that newPer.Id is filled in before
                            // it is copied to newEmp.Id.
                            db.SubmitChanges();
                            newEmp.Id = newPer.Id;
                            db.ERP_Employees.InsertOnSubmit(newEmp);
                            db.SubmitChanges();

                        }
                        db.SubmitChanges();

                    }
                    transaction.Complete();
                }
                // Show_Save is reached only when the whole save ran without an exception.
                ActionItem.UIThreadCall(() =>
                    {
                        View.Show_Save();
                    });
            }).Run();
        }

        /// <summary>
        /// Copies the form's employee fields onto taget and stamps Editor and LastEdit with the
        /// logged-in user and local time. Id, CreatedById and FaceImage are not copied; the caller
        /// handles those.
        /// </summary>
        private void CloneEmployee(ERP_Employee emp, ERP_Employee taget)
        {
            taget.DateJoin = emp.DateJoin;
            taget.DayLeave = emp.DayLeave;
            taget.DepartmentId = emp.DepartmentId;

            taget.Editor = SystemConfig.UserName;
            taget.LastEdit = DateTime.Now;

            taget.ManageId = emp.ManageId;
            taget.Note = emp.Note;
            taget.TitleId = emp.TitleId;
            taget.WorkingEmail = emp.WorkingEmail;
            taget.WorkingPhone = emp.WorkingPhone;

            taget.CountryId = emp.CountryId;
            taget.CulturalLevelId = emp.CulturalLevelId;
            taget.CurrentAddress = emp.CurrentAddress;
            taget.DateOfBirth = emp.DateOfBirth;
            taget.Email = emp.Email;
            taget.ExpertiseLevelId = emp.ExpertiseLevelId;
            taget.FileAttach = emp.FileAttach;
            taget.TaxCode = emp.TaxCode;
            taget.Height = emp.Height;
            taget.HomeAddress = emp.HomeAddress;
            taget.Homephone = emp.Homephone;
            taget.IdentityDate = emp.IdentityDate;
            taget.IdentityNumber = emp.IdentityNumber;
            taget.IdentityPlace = emp.IdentityPlace;
            taget.MarriedStateId = emp.MarriedStateId;
            taget.NationId = emp.NationId;
            taget.PlaceOfBirthId = emp.PlaceOfBirthId;
            taget.ProvinceId = emp.ProvinceId;
            taget.ReligionId = emp.ReligionId;
            taget.Telephone = emp.Telephone;
            taget.Weight = emp.Weight;
        }
        /// <summary>
        /// Copies the person fields except Id. For an insert, Get_Save overwrites Code afterwards.
        /// </summary>
        private void ClonePerson(Shared_Person per, Shared_Person taget)
        {
            taget.BranchId = per.BranchId;
            taget.Code = per.Code;
            taget.FirstName = per.FirstName;
            taget.FullName = per.FullName;
            taget.Gender = per.Gender;
            taget.Inactive = per.Inactive;
            taget.LastName = per.LastName;
        }
        #endregion

        #endregion

        #region Tools

        /// <summary>
        /// Generates an employee code for the form to show, using a short-lived context. Get_Save
        /// generates the code again for a new person and does not use this value.
        /// </summary>
        internal string Get_Code(short branchId,int DepartmentId)
        {
            using(var db=ERPSystem.CreateInstance())
            {
                return Utilities.AutoGenerateCode.GetEmployeeCode(db, branchId,DepartmentId);
            }
        }

        #endregion
    }
}
