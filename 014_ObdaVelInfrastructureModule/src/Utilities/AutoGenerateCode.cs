/*
 * Builds record codes from the database in two independent ways, each using the data context the
 * caller passes in. GetEmployeeCode looks up a sub-branch code and forms a prefix such as
 * "P.HN.05.". It then finds the highest existing person code with that prefix and returns the next
 * number. Generate passes its arguments to the stored procedure sp_GenCode and returns the first
 * string it yields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using ObdaVel.Infrastructure.Shared;

namespace ObdaVel.Infrastructure.Module.Utilities
{
    public static class AutoGenerateCode
    {
   
        public static String GetEmployeeCode(ERPSystemDataContext data, Int16 branchId, Int32 DepartmentId)
        {
            #region Get Code SubBranch

            // First throws InvalidOperationException when no sub-branch has this Id.
            string code = data.ERP_SubBranches
                        .First(c => c.Id == branchId)
                        .Code;


            #endregion

            #region Auto number by query



            // PadLeft only widens: department 5 becomes "05", giving "P.HN.05." for code "HN".
            // Department 123 stays "123".
            string preCode = "P." + code + "." + DepartmentId.ToString().PadLeft(2, '0') + ".";

            int curIdNumber = 1;

            // Runs in the database and collects the distinct codes of the employees' persons that
            // share the prefix.
            List<string> x = data.ERP_Employees
                .Where(c => c.Shared_Person.Code.StartsWith(preCode))
                 .Select(c => c.Shared_Person.Code)
                .Distinct()
                .ToList();

            if (x.Count > 0)
            {
                // Longer codes rank first, then string order, so P.HN.05.1000 ranks above
                // P.HN.05.999.
                string max = x.OrderBy(s => s.Length).ThenBy(s => s).Last();

                var index = max.LastIndexOf('.');
                if (index > 0)
                {
                    max = max.Substring(index + 1);
                    // A suffix that is not an integer restarts numbering at 1. For example, the
                    // largest code "P.HN.05.041" gives 41, so the next number is 42.
                    if (!int.TryParse(max, out curIdNumber))
                    {
                        curIdNumber = 1;
                    }
                    else
                    {
                        curIdNumber = curIdNumber + 1;
                    }

                }
            }



            // Three-digit padding: 42 becomes "P.HN.05.042", while 1000 keeps four digits.
            String myID = preCode + curIdNumber.ToString().PadLeft(3, '0');
            return myID;
            #endregion
        }

        public static String Generate(DataContext datacontext, String CodeID, DateTime createdDate, String segment1 = "", String segment2 = "", String segment3 = "")
        {

            String pKeyCode = "";

            
            var query =
                "EXEC [sp_GenCode] @CodeId = {0}, @CreatedDate = {1}, @segment1={2}, @segment2={3}, @segment3={4}, @pKeyCode ={5}";

            
            // ExecuteQuery binds each argument to its {n} placeholder as a parameter, and null
            // segments become empty strings. In "yyyy/MM/dd" the slash is the current culture's
            // date separator.
            var query2 = datacontext.ExecuteQuery<String>(
                   query, CodeID ?? "", createdDate.ToString("yyyy/MM/dd"), segment1 ?? "", segment2 ?? "", segment3 ?? "", pKeyCode
                   ).ToList();

            // Throws ArgumentOutOfRangeException if the procedure returns no rows.
            string RESULT = query2[0];
            return RESULT;

        }

    }

}
