/*
 * Loads, proposes, saves and deletes bills of type 6, each made of an Acc_General header, an
 * Acc_MovementBill row sharing the header's Id, and Acc_GeneralDetail lines. Each action runs its
 * work inside an ActionItem and hands results back to the view through ActionItem.UIThreadCall.
 * GetData(DateTime) builds proposed debit/credit lines from the month's movements. SaveData either
 * inserts a new bill or replaces the current one. Replacing renames the old header, links it to
 * the new one through ReplaceById, writes new ledger and debt entries and removes the old ones.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Linq.Expressions;
using System.Transactions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Xml.Linq;
using System.Xml.XPath;
using ObdaVel.Infrastructure.Interface;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using System.ComponentModel;
using ObdaVel.Infrastructure.Shared;
using Microsoft.Practices.CompositeUI;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Shared;
using System.ServiceModel;
namespace ObdaVel.Accounting.Client 
{
	public class View_KetChuyenPresenter : Presenter<IView_KetChuyen>
	{
		public override void OnViewReady()
		{
			base.OnViewReady();
		} 
		public override void OnCloseView()
		{
			base.CloseView();
		}

		#region Action
		/// <summary>
		/// Unlike the other actions, this returns the ActionItem without calling Run, so the caller
		/// must start it. The account list is loaded inside the delegate and shown on the UI
		/// thread.
		/// </summary>
		internal ActionItem GetDataConfig()
		{ 
			return new ActionItem(View, delegate
			{ 
				var vm = new
				{
					accountList = SharedData.AccountEditingList(null),
				};

				ActionItem.UIThreadCall(() =>
				{
					this.View.ShowDataConfig( vm.accountList); 
				});
			});
		}

		/// <summary>
		/// The eager-load options must be set on the context before it runs any query, because LINQ
		/// to SQL rejects LoadOptions set afterwards. This is why SaveData calls this first on its
		/// fresh context. The filter returns only the version whose ReplaceById is null, or null if
		/// no such version exists.
		/// </summary>
		Acc_MovementBill getData(ERPSystemDataContext data, string AutoCode)
		{
			var loadOptions = new DataLoadOptions();
			loadOptions.LoadWith<Acc_MovementBill>(c => c.Acc_General);
			loadOptions.LoadWith<Acc_General>(c => c.Acc_GeneralDetails);
			data.LoadOptions = loadOptions;
			return data.Acc_MovementBills.Where(c => c.Acc_General.AutoCode == AutoCode && (c.Acc_General.ReplaceById.HasValue == false)).FirstOrDefault();
		}
		internal void GetData(string AutoCode)
		{
			new ActionItem(View,  delegate
			{
				var mm = this.getData(ERPSystemHelper.CreateInstance(), AutoCode);

				ActionItem.UIThreadCall(() =>
				{
					View.ShowData(mm);
				});
			}).Run();
		}
		
		/// <summary>
		/// Bill type 6 is the same value that SaveData and CheckExit use for these bills.
		/// </summary>
		internal void Delete(int GeneralId, Binary timeSpan, string Reasion)
		{
			new ActionItem(View, delegate
			{
				AccountUtility.DeleteBill(GeneralId, 6, timeSpan, Reasion);
				ActionItem.UIThreadCall(() =>
				{
					View.ShowDelete();
				});
			}).Run();
		}

		/// <summary>
		/// All inserts and updates share one TransactionScope. Any exception skips Complete, so
		/// every SubmitChanges below is rolled back, and the view then receives an empty code.
		/// </summary>
		internal void SaveData(Acc_MovementBill saveMovementBill, Acc_General saveGeneral, List<Acc_GeneralDetail> sourceDetail,string Reasion)
		{
			new ActionItem(View, delegate
			{
				try
				{
					var result = "";
					using (TransactionScope transaction = new TransactionScope())
					{
						using (ERPSystemDataContext data = ERPSystemHelper.CreateInstance())
						{
							// A positive Id means an existing bill is being replaced; otherwise a
							// new bill is created.
							if (saveGeneral.Id > 0)
							{
								var mBill = getData(data, saveGeneral.AutoCode);
								// This is an optimistic check. If the stored header is gone or its
								// Timestamp differs from the one the view loaded, the exception is
								// caught below and the save fails.
								if (mBill == null || mBill.Acc_General.Timestamp != saveGeneral.Timestamp)
									throw new Exception(MessageHelper.GetMess("0010"));

								var autocode = saveGeneral.AutoCode;
								mBill.Acc_General.AutoCode = string.Format("{0}#{1}", saveGeneral.ChangedCount ?? 1, saveGeneral.AutoCode);
								data.SubmitChanges();

								// The log row reuses the replaced header's Id and records who
								// replaced it, when, and the reason given.
								var generalLog = new Acc_GeneralLog();
								generalLog.Id = saveGeneral.Id;
								generalLog.ReplaceBy = SystemConfig.UserLoginId;
								generalLog.ReplaceDate = DateTime.Now;
								generalLog.Reasion = Reasion;
								data.Acc_GeneralLogs.InsertOnSubmit(generalLog);
								data.SubmitChanges();

								//Thêm mới chứng từ mới.
								var nGeneral = new Acc_General();

								nGeneral.CreateDate = saveGeneral.CreateDate;
								nGeneral.BranchId = saveGeneral.BranchId;
								nGeneral.BillTypeId = (byte)6;
								nGeneral.TermId = AccSecurity.GetTermId(data, saveGeneral.CreateDate, SystemConfig.CenterId);
								nGeneral.CreatedById = SystemConfig.UserLoginId;
								// A null old count counts as 1, so the first replacement gets 2.
								nGeneral.ChangedCount = (byte)(mBill.Acc_General.ChangedCount.GetValueOrDefault(1) + 1);

								nGeneral.AutoCode = autocode;
								nGeneral.Description = saveGeneral.Description;

								nGeneral.CurrencyId = saveGeneral.CurrencyId;
								nGeneral.ForeignRate = saveGeneral.ForeignRate;
								nGeneral.LockById = saveGeneral.LockById;

								nGeneral.AttachDocument1 = saveGeneral.AttachDocument1;
								nGeneral.AttachDocument2 = saveGeneral.AttachDocument2;
								nGeneral.AttachDocument3 = saveGeneral.AttachDocument3;
								nGeneral.ChangedCount = (byte)(mBill.Acc_General.ChangedCount.GetValueOrDefault(1) + 1);
								nGeneral.ShiftId = SystemConfig.ShiftId;
								nGeneral.SystemDate = DateTime.Now;

								data.Acc_Generals.InsertOnSubmit(nGeneral);
								// This submit is needed so the database assigns nGeneral.Id before
								// it is used for ReplaceById and for the new movement bill's Id.
								data.SubmitChanges();

								mBill.Acc_General.ReplaceById = nGeneral.Id;
								data.SubmitChanges();


								var newBill = new Acc_MovementBill();
								newBill.Id = nGeneral.Id;

								data.Acc_MovementBills.InsertOnSubmit(newBill);
								data.SubmitChanges();

								var newDetail = new List<Acc_GeneralDetail>();
								// New detail entities are built from the passed lines rather than
								// inserting them directly, and GeneralId is repointed to the new
								// header.
								foreach (var dt in sourceDetail)
								{
									var sourceDT = dt;
									var newDT = new Acc_GeneralDetail
									{
										Id = sourceDT.Id,
										AccountId = sourceDT.AccountId,
										ContactId = sourceDT.ContactId,
										Credit = sourceDT.Credit,
										Debit = sourceDT.Debit,
										ForeignCredit = sourceDT.ForeignCredit,
										ForeignDebit = sourceDT.ForeignDebit,
										GeneralId = sourceDT.GeneralId
									};

									newDT.GeneralId = newBill.Id;

									data.Acc_GeneralDetails.InsertOnSubmit(newDT);
									data.SubmitChanges();
									newDetail.Add(newDT);
								}
								data.SubmitChanges();


								var loggers = new List<object>();


								//Ghi sổ cái
								LedgerHelper.InsertLedgerBody(data, nGeneral, newDetail, ref loggers);
								DebtManager.Insert(data,nGeneral, newDetail, ref loggers);
								data.SubmitChanges();


								//Bỏ sổ cái
								LedgerHelper.RemoveLedgerBody(data, mBill.Acc_General,mBill.Acc_General.Acc_GeneralDetails.ToList(), ref loggers);
								DebtManager.Remove(data, mBill.Acc_General,  ref loggers);
								data.SubmitChanges();

								// The returned code equals the original one, because the old
								// header was renamed.
								result = nGeneral.AutoCode;
							}
							else
							{
								// A fresh code is generated from the "PhieuKetChuyen" key and the
								// bill date. The branch comes from SystemConfig.SubBranchId, while
								// the replace path keeps the caller's BranchId.
								var auto = AutoGenerateCode.Generate(data, "PhieuKetChuyen", saveGeneral.CreateDate, "", "", "");
								saveGeneral.AutoCode = auto;
								saveGeneral.BranchId = SystemConfig.SubBranchId;
								saveGeneral.BillTypeId = (byte)6;
								saveGeneral.TermId = AccSecurity.GetTermId(data, saveGeneral.CreateDate, SystemConfig.CenterId);
								saveGeneral.CreatedById = SystemConfig.UserLoginId;
								saveGeneral.ChangedCount = 1;
								saveGeneral.ShiftId = SystemConfig.ShiftId;
								saveGeneral.ChangedCount = 1;
								saveGeneral.SystemDate = DateTime.Now;
								data.Acc_Generals.InsertOnSubmit(saveGeneral);
								data.SubmitChanges();

								// The movement bill shares the header's key, so the header must be
								// submitted first.
								saveMovementBill.Id = saveGeneral.Id;
								data.Acc_MovementBills.InsertOnSubmit(saveMovementBill);
								data.SubmitChanges();

								var newDetail = new List<Acc_GeneralDetail>();
								foreach (var dt in sourceDetail)
								{
									var sourceDT = dt;
									var newDT = new Acc_GeneralDetail
									{
										Id = sourceDT.Id,
										AccountId = sourceDT.AccountId,
										ContactId = sourceDT.ContactId,
										Credit = sourceDT.Credit,
										Debit = sourceDT.Debit,
										ForeignCredit = sourceDT.ForeignCredit,
										ForeignDebit = sourceDT.ForeignDebit,
										GeneralId = sourceDT.GeneralId
									};

									newDT.GeneralId = saveGeneral.Id;

									data.Acc_GeneralDetails.InsertOnSubmit(newDT);
									data.SubmitChanges();

									newDetail.Add(newDT);
								}
								data.SubmitChanges();

								var loggers = new List<object>();
								//Ghi sổ cái
								LedgerHelper.InsertLedgerBody(data, saveGeneral, newDetail, ref loggers);
								DebtManager.Insert(data, saveGeneral, newDetail, ref loggers);
								data.SubmitChanges();

								result = saveGeneral.AutoCode;
							}
							data.SubmitChanges();
						}
						transaction.Complete();
					}
					ActionItem.UIThreadCall(() =>
					{
						View.ShowSave(result);
					});
				}
				catch (Exception ex)
				{
					// The exception is logged, and the empty string tells the view that the save
					// failed.
					ExceptionHelper.WriteLog(ex);
					ActionItem.UIThreadCall(() =>
					{

						View.ShowSave("");
					});
				}
				
			}).Run();
		}

		internal void GetData(DateTime createdDate)
		{
			new ActionItem(View, delegate
			{
				// The server ledger is recalculated for the term of the date before the month's
				// movements are built from it.
				short termId = AccSecurity.GetTermId(null, createdDate);
				AccClient.Proxy.LedgerCalculate(SystemConfig.CustomerCode, Synchronization.SessionId, termId);
				var tmpMovement = new Utility.Movement(termId, null, createdDate.Month);
				tmpMovement.Build();
				var result = new List<Acc_GeneralDetail>();
				var LedgerBodyData = tmpMovement.MovementResult;
				// Movements with a zero or negative value are dropped.
				LedgerBodyData = LedgerBodyData.Where(c => c.Value > 0).ToList();
				var accountList = SharedData.AccountEditingList(null);
				var LookupAccount = new Dictionary<string, short>();
				// Dictionary.Add throws if two accounts share a Code.
				accountList.ForEach(c => LookupAccount.Add(c.Code, c.Id));
				bool Has521DebitBanlce = false;
				StringBuilder str = new StringBuilder();
				// Each movement becomes one debit line and one credit line of equal amount: debit
				// X, credit Y, value 100 gives account X with Debit 100 and account Y with Credit
				// 100. Foreign amounts are set to the same value.
				foreach (var item in LedgerBodyData)
				{
					// This flag is passed to the view and is raised when any movement debits a
					// code starting with 521 and credits one starting with 5111.
					if (item.DebitCode.StartsWith("521") && item.CreditCode.StartsWith("5111") && item.Value > 0)
					{
						Has521DebitBanlce = true;
					}
					if (LookupAccount.ContainsKey(item.DebitCode) && LookupAccount.ContainsKey(item.CreditCode))
					{
						Acc_GeneralDetail dt = new Acc_GeneralDetail();
						dt.AccountId = LookupAccount[item.DebitCode];
						dt.ForeignDebit = item.Value;
						dt.Debit = item.Value;
						result.Add(dt);
						dt = new Acc_GeneralDetail();
						dt.AccountId = LookupAccount[item.CreditCode];
						dt.ForeignCredit = item.Value;
						dt.Credit = item.Value;
						result.Add(dt);
					}
					else
					{
						// Codes missing from the account list are collected. If there are any, the
						// exception after the loop stops the action, so no partial result reaches
						// the view.
						if (!LookupAccount.ContainsKey(item.DebitCode))
							str.AppendLine(item.DebitCode);
						if (!LookupAccount.ContainsKey(item.CreditCode))
							str.AppendLine(item.CreditCode);

					}
				}
				if (str.Length > 0)
					throw new Exception("Không kết chuyển được vì các tài khoản sau không thể có số dư :"+ str.ToString ());
				ActionItem.UIThreadCall(() =>
				{
					View.ShowAutoMovement(result, Has521DebitBanlce) ;
				});
			}).Run();
		}

		/// <summary>
		/// Runs synchronously on the caller's thread. Returns true if a current (not replaced)
		/// type-6 header exists in the user's center on the same calendar day, ignoring time of
		/// day.
		/// </summary>
		internal bool CheckExit(DateTime dateTime)
		{
			using (var data = ERPSystemHelper.CreateInstance())
			{
				return data.Acc_Generals.Any(c => (c.ReplaceById.HasValue == false)
								&& c.ERP_SubBranch.CenterId == SystemConfig.CenterId
								&& c.BillTypeId == (byte)6
								&& c.CreateDate.Date == dateTime.Date);
			}
		}
		#endregion
	}

}
