/*
 * Builds a per-employee bonus summary for a date range and filter set and hands it to the view.
 * GetData does the work inside an ActionItem and passes the finished list to View.ShowData through
 * ActionItem.UIThreadCall.
 */
using System;
using System.Collections.Generic;
using ObdaVel.Accounting.Shared;
using System.Linq;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Interface;

namespace ObdaVel.Accounting.Client {
	public class View_TinhThuongPresenter : Presenter<IView_TinhThuong> {
		public override void OnViewReady() {
			base.OnViewReady();
		}

		public override void OnCloseView() {
			CloseView();
		}

		internal void GetData(DateTime fromDate, DateTime toDate, List<short> branchIds, List<short> productTypeIds, List<int> productGroupIds, int? productId) {
			new ActionItem(View, () => {
				List<ChiTietThuong> result = new List<ChiTietThuong>();
				List<ChiTietThuong> nguoithucsichuongthuong = View_ChiTietTinhThuongPresenter.GetChiTietTinhThuong(SystemConfig.CenterId, fromDate, toDate, branchIds, productTypeIds, productGroupIds, productId);
				// Rows without a positive EmployeeId are dropped, and the rest form one group per
				// employee.
				var tong_ds = nguoithucsichuongthuong.Where(c => c.EmployeeId > 0).GroupBy(c => c.EmployeeId).ToList();
				foreach (var grpData in tong_ds) {
					ChiTietThuong first = grpData.First();
					result.Add(new ChiTietThuong() {
						EmployeeId = first.EmployeeId,
						EmployeeCode = first.EmployeeCode,
						EmployeeFullName = first.EmployeeFullName,
						EmployeeDepartmentName = first.EmployeeDepartmentName,
						Point = grpData.Sum(c => c.Point ?? 0M),
						Amount = grpData.Sum(c => c.Amount ?? 0M)
					});
				}
				// OrderBy is stable, so the second sort keeps names in order within each
				// department, giving department, then name.
				result = result.OrderBy(c => c.EmployeeFullName).OrderBy(c => c.EmployeeDepartmentName).ToList();
				ActionItem.UIThreadCall(() => View.ShowData(result));
			}).Run();
		}
	}
}
