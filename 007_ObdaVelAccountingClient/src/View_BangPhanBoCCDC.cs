/*
 * A presenter loads account bills for one term, month and optional department, then passes the
 * list to its view; a separate class holds one row of amounts. The query is built and run inside
 * an ActionItem lambda started by Run, and the view is updated through ActionItem.UIThreadCall
 * rather than called directly from that lambda.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObdaVel.Infrastructure.Interface;
using System.Data.Linq;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Library.InterLinq;
using InterLinq = ObdaVel.Infrastructure.Library.InterLinq;
using System.Windows.Controls;
using System.Windows;

namespace ObdaVel.Accounting.Client
{
    public class View_BangPhanBoDCDCPresenter : Presenter<IView_BangPhanBoDCDC>
    {
        
        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public override void OnCloseView()
        {
            base.CloseView();
        }

        /// <summary>
        /// A department of 0 means no department filter; any other value limits the bills to that
        /// department's assets.
        /// </summary>
        internal void Get_SearchData(int term, int month, short department)
        {
            ActionItem itemview = new ActionItem(View, () =>
            {
                using (var db = ERPSystemHelper.CreateInstance())
                {
                    // Eager-load options make each returned bill already carry its general record,
                    // details, general details and accounts, so the view can read them without
                    // further queries. LINQ to SQL requires LoadOptions to be set before the
                    // context runs any query.
                    var loadOption = new DataLoadOptions();
                    loadOption.LoadWith<Acc_AccountBill>(c => c.Acc_General);
                    loadOption.LoadWith<Acc_AccountBill>(c => c.Acc_AccountBillDetails);
                    loadOption.LoadWith<Acc_AccountBillDetail>(c => c.Acc_GeneralDetail);
                    loadOption.LoadWith<Acc_GeneralDetail>(c => c.Acc_Account);
                    db.LoadOptions = loadOption;
                    // The predicate starts as always-true, and each And narrows it. Every bill
                    // must belong to the configured center and to the given term.
                    var pred = InterLinq.PredicateBuilder.True<Acc_AccountBill>();
                    pred = pred.And(c => c.Acc_General.ERP_SubBranch.CenterId == SystemConfig.CenterId);
                    pred = pred.And(c => c.Acc_General.TermId == term);
                    // Only the month number is compared, not the year, so month 3 matches any
                    // March create date within the term.
                    pred = pred.And(c => c.Acc_General.CreateDate.Month == month);
                    pred = pred.And(c => (bool)c.Acc_AssetDepreciation.IsAsset == false);
                    // With a department set, a bill is kept when any asset in its depreciation
                    // details belongs to that department.
                    if (department != 0)
                        pred = pred.And(c => c.Acc_AssetDepreciation.Acc_AssetDepreciationDetails.Select(d => d.Acc_Asset.DepartmentId).Contains(department));
                    // ToList runs the query while the context is still open inside the using
                    // block, so the view receives a loaded list.
                    List<Acc_AccountBill> bangPhanBo = db.Acc_AccountBills.Where(pred).ToList();
                    ActionItem.UIThreadCall(() => View.Show_SearchData(bangPhanBo));
                }
            });
            itemview.Run();
        }
    }

    /// <summary>
    /// Row holder for allocation amounts per general record and account code; CreatedDate is kept
    /// as a string. The decimal amounts default to 0 and the strings to null until set.
    /// </summary>
    public class BangPhanBoCCDCInfo
    {
        int _GeneralId;

        public int GeneralId
        {
            get { return _GeneralId; }
            set { _GeneralId = value; }
        }
        string _CreatedDate;

        public string CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        string _AccountCode;

        public string AccountCode
        {
            get { return _AccountCode; }
            set { _AccountCode = value; }
        }
        decimal _Priceht152;

        public decimal Priceht152
        {
            get { return _Priceht152; }
            set { _Priceht152 = value; }
        }
        decimal _Pricett152;

        public decimal Pricett152
        {
            get { return _Pricett152; }
            set { _Pricett152 = value; }
        }
        decimal _Priceht153;

        public decimal Priceht153
        {
            get { return _Priceht153; }
            set { _Priceht153 = value; }
        }
        decimal _Pricett153;

        public decimal Pricett153
        {
            get { return _Pricett153; }
            set { _Pricett153 = value; }
        }
        decimal _Account142Amount;

        public decimal Account142Amount
        {
            get { return _Account142Amount; }
            set { _Account142Amount = value; }
        }
        decimal _Account242Amount;

        public decimal Account242Amount
        {
            get { return _Account242Amount; }
            set { _Account242Amount = value; }
        }
    }
}
