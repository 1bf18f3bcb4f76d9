/*
 * Builds a report screen for sales value minus cost. The constructor binds multi-select filter
 * editors to cached branch, store, product, contact and method lists. The State setter resets
 * those filters, and in the send-view state it loads label text and preselects the user's branches
 * and a store. In the print state, a button click reads the filters into a positional parameter
 * list and passes it to PrintReport. One of two builders turns the returned DataSet into an Excel
 * ReportProcess with a summary sheet and six pivot sheets, shown in a ManagementReportForm. Both
 * builders read the DataSet by fixed table positions, so the result shape and these indexes must
 * change together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using Microsoft.Practices.CompositeUI.SmartParts;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Shared;
using ObdaVel.Accounting.Shared;
using System.Collections;
using ObdaVel.Infrastructure.Module.Controls;
using System.Reflection;

namespace ObdaVel.Accounting.Client
{
    [SmartPart]
    public partial class View_LaiGop : IXSATORUserControl, IView_LaiGop
    {
        /// <summary>
        /// Binds every filter editor before any state is set. Each checked combo shows Description,
        /// stores the column named in ValueMember and uses ';' as separator. The getters below
        /// unbox each checked item to short, so these id columns must hold short values.
        /// </summary>
        public View_LaiGop()
        {
            InitializeComponent();
            // Runs before the branch editor is bound to cbx_Branch.DataSource; keep that order if
            // this setup is moved.
            ObdaVel.Infrastructure.System.ObdaVel.SetTable<ERP_SubBranch>();

            // Checked branch items are SubBranchId values, and getBranchId converts them to
            // short[].
            cboBranchId.Properties.DataSource = ObdaVel.Infrastructure.System.ObdaVel.cbx_Branch.DataSource;
            cboBranchId.Properties.DisplayMember = "Description";
            cboBranchId.Properties.ValueMember = "SubBranchId";
            cboBranchId.Properties.SeparatorChar = ';';
            
            // Checked store items are StoreId values; the send-view state may instead put a
            // one-element short[] here.
            cboInputStoreId.Properties.DataSource = StoreCache.Stores;
            cboInputStoreId.Properties.DisplayMember = "Description";
            cboInputStoreId.Properties.ValueMember = "StoreId";
            cboInputStoreId.Properties.SeparatorChar = ';';

            cboProductGroupId.Properties.DataSource = ProductCache.ProductGroups;
            cboProductGroupId.Properties.DisplayMember = "Description";
            cboProductGroupId.Properties.ValueMember = "ProductGroupId";
            cboProductGroupId.Properties.SeparatorChar = ';';

            cboProductTypeId.Properties.DataSource = ProductCache.ProductTypes;
            cboProductTypeId.Properties.DisplayMember = "Description";
            cboProductTypeId.Properties.ValueMember = "ProductTypeId";
            cboProductTypeId.Properties.SeparatorChar = ';';

            // Links the product picker to the product group and type editors; the contact picker
            // is linked to its group and type editors the same way below.
            cboProductId.ProductGroupControl = cboProductGroupId;
            cboProductId.ProductTypeControl = cboProductTypeId;

            cboContactGroupId.Properties.DataSource = ContactCache.Groups;
            cboContactGroupId.Properties.DisplayMember = "Description";
            cboContactGroupId.Properties.ValueMember = "ContactGroupId";
            cboContactGroupId.Properties.SeparatorChar = ';';

            cboContactTypeId.Properties.DataSource = ContactCache.Types;
            cboContactTypeId.Properties.DisplayMember = "Description";
            cboContactTypeId.Properties.ValueMember = "ContactTypeId";
            cboContactTypeId.Properties.SeparatorChar = ';';

            cboContactId.ContactGroupControl = cboContactGroupId;
            cboContactId.ContactTypeControl = cboContactTypeId;

            clearAllFilterControl();
            // weekControl1 then supplies FromDate and ToDate, the second and third print
            // parameters.
            weekControl1.setDefaultValue();
           
            // Index 0 is sales value minus average cost and index 1 is sales value minus import
            // price. The click handler sends index 0 to PrintData and every other index to
            // PrintDataImportPriceExport.
            cboReportType.Items.Add("Trị giá bán trừ giá vốn (Giá vốn trung bình)");
            cboReportType.Items.Add("Trị giá bán trừ giá nhập");

            // Makes the average-cost builder the default choice.
            cboReportType.SelectedIndex = 0;

            // These titles apply until the send-view state, which loads the group box title again
            // from resources.
            groupBox2.Text = "Tùy chọn tính giá vốn";
            label2.Text = "Phương pháp tính";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // Only methods whose IsOutput equals 0 are offered; the selected EditValue is sent
            // unconverted as the last print parameter.
            cboMethodId.Properties.DataSource = StoreCache.ImportExportMethods.Where(x => x.IsOutput == 0).ToList();
            cboMethodId.Properties.DisplayMember = "Description";
            cboMethodId.Properties.ValueMember = "MethodId";
            cboMethodId.Properties.SeparatorChar = ';';

            // Set after InitializeComponent, so this text replaces any caption assigned there.
            button_CapNhat.Text = "In";
        }
        /// <summary>
        /// Each builder call adds one entry. Cost3 comes from the Cost column of table 2's first
        /// row, or 0 when table 2 is empty, and EndQuantity is the row count of table 0. Nothing in
        /// this class removes entries, so the list grows by one per printed report.
        /// </summary>
        List<ManagementReportDetailInfo> localBillExportDetail = new List<ManagementReportDetailInfo>();
        private DateTime fromDate;
        private DateTime toDate;

        #region Get Method

        /// <summary>
        /// Expects EditValue to be a List&lt;object&gt; of boxed short ids. If it is null or any
        /// other type, branchArray is null and reading Count throws; an item boxed as int fails the
        /// unboxing cast. With ids 2 and 5 checked, it returns {2, 5} in the editor's order.
        /// </summary>
        public short[] getBranchId()
        {
            List<object> branchArray = cboBranchId.EditValue as List<object>;
            short[] returnValue = new short[branchArray.Count];
            for (int i = 0; i < returnValue.Length; i++)
                returnValue[i] = (short)branchArray[i];
            return returnValue;
        }

        /// <summary>
        /// Same contract as getBranchId, except that a short[] set by the state setter is returned
        /// as is and an empty editor gives an empty array.
        /// </summary>
        public short[] getInputStoreId()
        {
            // The send-view state stores a short[] here, which is not a List<object>, so this
            // check must come before the conversion below.
            if (cboInputStoreId.EditValue is short[])
                return (short[])cboInputStoreId.EditValue;
            // The as cast gives null for any value that is not a List<object>, so the fallback
            // covers other types as well as null.
            List<object> storeArray = cboInputStoreId.EditValue as List<object> ?? new List<object>();
            short[] returnValue = new short[storeArray.Count];
            for (int i = 0; i < returnValue.Length; i++)
                returnValue[i] = (short)storeArray[i];
            return returnValue;
        }       

        /// <summary>
        /// A single id from the contact picker, unlike the group and type filters, which are
        /// arrays.
        /// </summary>
        public int getContactId()
        {
            return cboContactId.ContactId;
        }

        /// <summary>
        /// Same conversion and preconditions as getBranchId. The State setter leaves this editor's
        /// EditValue null, so calling this before a selection is made hits the null case.
        /// </summary>
        public short[] getProductGroupId()
        {
            List<object> productGroupIdArray = cboProductGroupId.EditValue as List<object>;
            short[] returnValue = new short[productGroupIdArray.Count];
            for (int i = 0; i < returnValue.Length; i++)
                returnValue[i] = (short)productGroupIdArray[i];
            return returnValue;
        }

        /// <summary>
        /// Same conversion and null precondition as getProductGroupId, for product types.
        /// </summary>
        public short[] getProductTypeId()
        {
            List<object> productTypeIdArray = cboProductTypeId.EditValue as List<object>;
            short[] returnValue = new short[productTypeIdArray.Count];
            for (int i = 0; i < returnValue.Length; i++)
                returnValue[i] = (short)productTypeIdArray[i];
            return returnValue;
        }

        public int getProductId()
        {
            return cboProductId.ProductId;
        }

        /// <summary>
        /// Same conversion and null precondition as getProductGroupId, for contact groups.
        /// </summary>
        public short[] getContactGroupId()
        {
            List<object> contactGroupIdArray = cboContactGroupId.EditValue as List<object>;
            short[] returnValue = new short[contactGroupIdArray.Count];
            for (int i = 0; i < returnValue.Length; i++)
                returnValue[i] = (short)contactGroupIdArray[i];
            return returnValue;
        }

        /// <summary>
        /// Same conversion and null precondition as getProductGroupId, for contact types.
        /// </summary>
        public short[] getContactTypeId()
        {
            List<object> contactTypeIdArray = cboContactTypeId.EditValue as List<object>;
            short[] returnValue = new short[contactTypeIdArray.Count];
            for (int i = 0; i < returnValue.Length; i++)
                returnValue[i] = (short)contactTypeIdArray[i];
            return returnValue;
        }

        #endregion

        #region Presenter call View
        /// <summary>
        /// Each assignment first hides the grid, clears read-only flags, product and contact codes
        /// and the four group and type selections, then stores the state. Every state therefore
        /// starts from the same editor condition. Branch and store selections are not cleared: the
        /// send-view case overwrites them, and other states keep them.
        /// </summary>
        int IView.State
        {
            get { return state; }
            set
            {
                tqcGridControl1.Visible = false;
                cboBranchId.Properties.ReadOnly = false;
                cboInputStoreId.Properties.ReadOnly = false;
                cboContactGroupId.Properties.ReadOnly = false;
                cboContactTypeId.Properties.ReadOnly = false;
                cboContactId.ContactCode = null;
                cboProductGroupId.Properties.ReadOnly = false;
                cboProductTypeId.Properties.ReadOnly = false;
                cboProductId.ProductCode = null;
                cboBranchId.Enabled = true;

                cboProductGroupId.EditValue = null;
                cboProductTypeId.EditValue = null;
                cboContactGroupId.EditValue = null;
                cboContactTypeId.EditValue = null;

                state = value;
                // Switches on the value just stored; states other than the two listed get only the
                // reset above.
                switch (state)
                {
                    case (int)StateEnum.SendView:

                        // Label resource keys follow the View_LaiGop.<control> pattern, except
                        // that the group box uses grBoxOption.
                        LocalData.setStateView(this);
                        LocalData.getResourceManager(groupBox2, "View_LaiGop.grBoxOption", false);
                        LocalData.getResourceManager(lblBranchId, "View_LaiGop.lblBranchId", false);
                        LocalData.getResourceManager(lblInputStoreId, "View_LaiGop.lblInputStoreId", false);
                        LocalData.getResourceManager(lblProductGroupId, "View_LaiGop.lblProductGroupId", false);
                        LocalData.getResourceManager(lblProductTypeId, "View_LaiGop.lblProductTypeId", false);
                        LocalData.getResourceManager(lblProductId, "View_LaiGop.lblProductId", false);
                        LocalData.getResourceManager(lblContactGroupId, "View_LaiGop.lblContactGroupId", false);
                        LocalData.getResourceManager(lblContactTypeId, "View_LaiGop.lblContactTypeId", false);
                        LocalData.getResourceManager(lblContactId, "View_LaiGop.lblContactId", false);

                        LocalData.getResourceManager(ckbIsStock, "View_LaiGop.ckbIsStock", false);
                        // Preselects the logged-in user's branch list. getBranchId casts this
                        // value later, so printing needs it to be a List<object> of boxed shorts.
                        cboBranchId.EditValue = ObdaVel.Infrastructure.System.ObdaVel.userLogin.BranchIdList;
                        // Takes the first cached store whose BranchId equals the user's branch, in
                        // cache order. If stores 7 and 9 are on that branch, only 7 is selected.
                        // With no match, the store editor keeps its earlier value.
                        var store = StoreCache.Stores.Where(x => x.BranchId == ObdaVel.Infrastructure.System.ObdaVel.userLogin.BranchId).FirstOrDefault();
                        if (store != null)
                        { 
                            // Stored as short[] rather than List<object>; getInputStoreId returns
                            // this shape directly.
                            cboInputStoreId.EditValue = new short[1] { store.StoreId };
                        }
                        tqcGridControl1.Select();
                        break;

                    case (int)StateEnum.PrintData:                        
                        tqcGridControl1.Select();
                        break;
                }
            }
        }

        /// <summary>
        /// Dispatches on the current state. Only the print state calls PrintReport and shows a
        /// report, and each case runs only when IXSATORValidateChildren returns true.
        /// </summary>
        private void button_CapNhat_Click(object sender, EventArgs e)
        {

            switch (state)
            {
                case (int)StateEnum.SendView:
                    if (this.IXSATORValidateChildren())
                    {
                        IList listBill = new List<object>();
                        listBill.Add(cboBranchId.EditValue);
                        listBill.Add(cboInputStoreId.EditValue);
                        listBill.Add(ckbIsStock.Checked ? new short[] { 1 } : new short[] { 1, 2 });
                        listBill.Add((int)MethodEnum.Export);
                        listBill.Add(cboProductId.ProductCode);
                        listBill.Add(cboContactId.ContactId);
                        listBill.Add(cboBranchId.EditValue);
                        listBill.Add(weekControl1.FromDate);
                        listBill.Add(weekControl1.ToDate);
                        listBill.Add(cboProductGroupId.EditValue);
                        listBill.Add(cboProductTypeId.EditValue);
                        listBill.Add(cboContactGroupId.EditValue);
                        listBill.Add(cboContactTypeId.EditValue);
                        listBill.Add(false);

                    }
                    break;
                
                case (int)StateEnum.PrintData:
                    if (IXSATORValidateChildren())
                    {
                        // Values are added by position with no names, so any reader of this list
                        // depends on the order of these twelve: branches, from date, to date,
                        // product groups, product types, product, stores, contact, contact groups,
                        // contact types, stock types and method.
                        IList data = new List<object>() ;
                        data.Add(getBranchId());
                        data.Add(weekControl1.FromDate);
                        data.Add(weekControl1.ToDate);
                        data.Add(getProductGroupIdChecked());
                        data.Add(getProductTypeIdChecked());                        
                        data.Add(getProductId());
                        data.Add(getInputStoreId());
                        data.Add(getContactId());
                        data.Add(getContactGroupIdChecked());
                        data.Add(getContactTypeIdChecked());
                        // Checked sends only TonKho; unchecked sends TonKho and TonChan, a wider
                        // selection.
                        data.Add(ckbIsStock.Checked ? new short[] { (short)StockTypeEnum.TonKho } : new short[] { (short)StockTypeEnum.TonKho, (short)StockTypeEnum.TonChan });
                        data.Add(cboMethodId.EditValue);
                        // The wait dialog is closed once PrintReport finishes, whatever it
                        // returns. On null, no report is shown.
                        WaitDialogForm fWait = new WaitDialogForm();
                        DataSet reportResource;
                        try
                        {
                            // The DataSet returned here is what both builders read by fixed table
                            // positions.
                            reportResource = PrintReport(data, 13);
                        }
                        finally
                        {
                            fWait.Close();
                        }
                        if (reportResource != null)
                        {
                            // printMode is always NewModeExcel on this path, so both builders
                            // always set the Excel page header.
                            PreviewModeProcess printMode = PreviewModeProcess.NewModeExcel;
                            // Index 0 picks the average-cost builder. Any other index, including
                            // -1 when nothing is selected, picks the import-price builder.
                            if (cboReportType.SelectedIndex == 0)
                            {
                                ManagementReportForm writeReport = new ManagementReportForm(PrintData(reportResource, printMode), "BH_BaoCaoLaiGop");
                                writeReport.Show();
                            }
                            else
                            {
                                ManagementReportForm writeReport = new ManagementReportForm(PrintDataImportPriceExport(reportResource, printMode), "BH_BaoCaoLaiGop");
                                writeReport.Show();
                            }
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Requires at least seventeen tables, a first row in table 0 and at least five columns in
        /// table 9; table 2 may be empty. Tables 0 to 2 fill the summary sheet, and tables 3 to 6,
        /// 15 and 16 feed pivot sheets. Tables 7 and 8 are extra tables, table 9 supplies only
        /// column names, and tables 10 to 14 back the five groupings.
        /// </summary>
        private ReportProcess PrintData(DataSet reportResource, PreviewModeProcess printMode = PreviewModeProcess.NewModeExcel)
        {
            
            localBillExportDetail.Add(new ManagementReportDetailInfo
            {
                Cost3 = reportResource.Tables[2].Rows.Count > 0 ? Convert.ToDouble(reportResource.Tables[2].Rows[0]["Cost"]) : 0,
                EndQuantity = Convert.ToInt32(reportResource.Tables[0].Rows.Count),
            });
            var printProcess = new ReportProcess();
            printProcess.PrintOption = PrintOptionEnum.Excel;
            printProcess.ReportName = "BH_BaoCaoLaiGop";
            if (printMode == PreviewModeProcess.NewModeExcel)
                printProcess.ExcelHeaderContent = (short)PageHeaderEnum.UseNow;
            // The summary sheet stacks the header row from table 0, table 1 written with the true
            // flag, then table 2. Each rowIndex += 1 leaves one empty row: if the first writeData
            // call returns 5, table 1 is written from row 6.
            var sheet1 = printProcess.CreateNewSheet("Tổng quát");
            var rowIndex = 0;
            rowIndex = printProcess.writeData(sheet1, rowIndex, reportResource.Tables[0].Rows[0]);
            rowIndex += 1;
            rowIndex = printProcess.writeData(sheet1, rowIndex, reportResource.Tables[1], true);
            rowIndex += 1;
            printProcess.writeData(sheet1, rowIndex, reportResource.Tables[2]);

            // Registers five groupings, each keyed by "Nhóm " plus a table 9 column name: column 0
            // with ProductGroupId and table 10, 1 with ProductTypeId and table 11, 2 with
            // ContactGroupId and table 12, 3 with ContactTypeId and table 13, and 4 with ProductId
            // and table 14. The pivot sheets refer to groupings only through these key strings.
            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[0].ColumnName, "ProductGroupId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[0].ColumnName, reportResource.Tables[10]);
            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, "ProductTypeId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, reportResource.Tables[11]);
            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[2].ColumnName, "ContactGroupId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[2].ColumnName, reportResource.Tables[12]);
            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[3].ColumnName, "ContactTypeId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[3].ColumnName, reportResource.Tables[13]);
            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[4].ColumnName, "ProductId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[4].ColumnName, reportResource.Tables[14]);
            //tổng hợp
            var plPivotGroupType = new PlPivotGroupSheet();
            // Product groups (table 9 column 0) run down the rows and product types (column 1)
            // across the columns, over table 3. The next sheet uses the same axes over table 4.
            plPivotGroupType.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName };
            plPivotGroupType.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName };
            plPivotGroupType.ReportTable = reportResource.Tables[3];
            plPivotGroupType.SheetName = "TH-NhómSP-LoạiSP";
            printProcess.pivotGroupSheet.Add(plPivotGroupType);
            
            var plPivotGroupTypeQuantity = new PlPivotGroupSheet();
            plPivotGroupTypeQuantity.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName };
            plPivotGroupTypeQuantity.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName };
            plPivotGroupTypeQuantity.ReportTable = reportResource.Tables[4];
            plPivotGroupTypeQuantity.SheetName = "TH-NhómSP-LoạiSP(SL)";
            printProcess.pivotGroupSheet.Add(plPivotGroupTypeQuantity);

            // Adds the product grouping (column 4) as a second column level under product type and
            // takes table 7 as its extra table.
            var plPivotGroupProduct = new PlPivotGroupSheet();
            plPivotGroupProduct.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, "Nhóm " + reportResource.Tables[9].Columns[4].ColumnName };
            plPivotGroupProduct.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName };
            plPivotGroupProduct.ReportTable = reportResource.Tables[5];
            plPivotGroupProduct.SheetName = "TH-NhómSP-LoạiSP-SP";
            plPivotGroupProduct.ExtraTable = reportResource.Tables[7];
            printProcess.pivotGroupSheet.Add(plPivotGroupProduct);  


            // The only cross-tab sheet. Its rows nest product group, then the literal LoaiKH and
            // Khách hàng fields, which are not registered groupings above. Product types run
            // across the columns over table 6, with table 8 as the extra table.
            var plPivotGroup = new PlPivotGroupSheet();
            plPivotGroup.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName };
            plPivotGroup.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName, "LoạiKH", "Khách hàng" };            
            plPivotGroup.ReportTable = reportResource.Tables[6];
            plPivotGroup.SheetName = "Nhóm";
            plPivotGroup.isCrossTab = true;
            plPivotGroup.ExtraTable = reportResource.Tables[8];
            printProcess.pivotGroupSheet.Add(plPivotGroup);

            //tổng quát
            var plPivotGroupTypeGeneral = new PlPivotGroupSheet();
            // The two general sheets, TH and SP, both use the type-then-product column axes, over
            // tables 15 and 16. SP adds the literal Mã hàng field as a second row level.
            plPivotGroupTypeGeneral.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, "Nhóm " + reportResource.Tables[9].Columns[4].ColumnName };
            plPivotGroupTypeGeneral.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName };
            plPivotGroupTypeGeneral.ReportTable = reportResource.Tables[15];
            plPivotGroupTypeGeneral.SheetName = "TH";
            printProcess.pivotGroupSheet.Add(plPivotGroupTypeGeneral);

            var plPivotGroupProductGeneral = new PlPivotGroupSheet();
            plPivotGroupProductGeneral.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, "Nhóm " + reportResource.Tables[9].Columns[4].ColumnName };
            plPivotGroupProductGeneral.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName, "Mã hàng" };
            plPivotGroupProductGeneral.ReportTable = reportResource.Tables[16];
            plPivotGroupProductGeneral.SheetName = "SP";
            printProcess.pivotGroupSheet.Add(plPivotGroupProductGeneral);

            // Adds the summary sheet to the merge rules and hides its columns 23 to 30, eight in
            // all; these indexes refer to sheet1 only.
            printProcess.mergeSheetRule.Add(sheet1);
            sheet1.HideColumn(23);
            sheet1.HideColumn(24);
            sheet1.HideColumn(25);
            sheet1.HideColumn(26);
            sheet1.HideColumn(27);
            sheet1.HideColumn(28);
            sheet1.HideColumn(29);
            sheet1.HideColumn(30);   
            return printProcess;
        }

        /// <summary>
        /// Builds the same workbook as PrintData, with the same table indexes, grouping keys, sheet
        /// names and hidden columns, and the same preconditions on the DataSet. Any change to the
        /// DataSet layout must be made in both builders.
        /// </summary>
        private ReportProcess PrintDataImportPriceExport(DataSet reportResource, PreviewModeProcess printMode = PreviewModeProcess.NewModeExcel)
        {
            localBillExportDetail.Add(new ManagementReportDetailInfo
            {
                Cost3 = reportResource.Tables[2].Rows.Count > 0 ? Convert.ToDouble(reportResource.Tables[2].Rows[0]["Cost"]) : 0,
                EndQuantity = Convert.ToInt32(reportResource.Tables[0].Rows.Count),
            });
            var printProcess = new ReportProcess();
            printProcess.PrintOption = PrintOptionEnum.Excel;
            printProcess.ReportName = "BH_BaoCaoLaiGop";
            if (printMode == PreviewModeProcess.NewModeExcel)
                printProcess.ExcelHeaderContent = (short)PageHeaderEnum.UseNow;
            var sheet1 = printProcess.CreateNewSheet("Tổng quát");
            var rowIndex = 0;
            rowIndex = printProcess.writeData(sheet1, rowIndex, reportResource.Tables[0].Rows[0]);
            rowIndex += 1;
            rowIndex = printProcess.writeData(sheet1, rowIndex, reportResource.Tables[1], true);
            rowIndex += 1;
            printProcess.writeData(sheet1, rowIndex, reportResource.Tables[2]);

            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[0].ColumnName, "ProductGroupId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[0].ColumnName, reportResource.Tables[10]);
            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, "ProductTypeId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, reportResource.Tables[11]);
            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[2].ColumnName, "ContactGroupId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[2].ColumnName, reportResource.Tables[12]);
            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[3].ColumnName, "ContactTypeId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[3].ColumnName, reportResource.Tables[13]);
            groupName.Add("Nhóm " + reportResource.Tables[9].Columns[4].ColumnName, "ProductId");
            privateTableGroup.Add("Nhóm " + reportResource.Tables[9].Columns[4].ColumnName, reportResource.Tables[14]);
            //tổng hợp
            var plPivotGroupType = new PlPivotGroupSheet();
            plPivotGroupType.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName };
            plPivotGroupType.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName };
            plPivotGroupType.ReportTable = reportResource.Tables[3];
            plPivotGroupType.SheetName = "TH-NhómSP-LoạiSP";
            printProcess.pivotGroupSheet.Add(plPivotGroupType);

            var plPivotGroupTypeQuantity = new PlPivotGroupSheet();
            plPivotGroupTypeQuantity.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName };
            plPivotGroupTypeQuantity.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName };
            plPivotGroupTypeQuantity.ReportTable = reportResource.Tables[4];
            plPivotGroupTypeQuantity.SheetName = "TH-NhómSP-LoạiSP(SL)";
            printProcess.pivotGroupSheet.Add(plPivotGroupTypeQuantity);

            var plPivotGroupProduct = new PlPivotGroupSheet();
            plPivotGroupProduct.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, "Nhóm " + reportResource.Tables[9].Columns[4].ColumnName };
            plPivotGroupProduct.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName };
            plPivotGroupProduct.ReportTable = reportResource.Tables[5];
            plPivotGroupProduct.SheetName = "TH-NhómSP-LoạiSP-SP";
            plPivotGroupProduct.ExtraTable = reportResource.Tables[7];
            printProcess.pivotGroupSheet.Add(plPivotGroupProduct);


            var plPivotGroup = new PlPivotGroupSheet();
            plPivotGroup.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName };
            plPivotGroup.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName, "LoạiKH", "Khách hàng" };
            plPivotGroup.ReportTable = reportResource.Tables[6];
            plPivotGroup.SheetName = "Nhóm";
            plPivotGroup.isCrossTab = true;
            plPivotGroup.ExtraTable = reportResource.Tables[8];
            printProcess.pivotGroupSheet.Add(plPivotGroup);

            //tổng quát
            var plPivotGroupTypeGeneral = new PlPivotGroupSheet();
            plPivotGroupTypeGeneral.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, "Nhóm " + reportResource.Tables[9].Columns[4].ColumnName };
            plPivotGroupTypeGeneral.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName };
            plPivotGroupTypeGeneral.ReportTable = reportResource.Tables[15];
            plPivotGroupTypeGeneral.SheetName = "TH";
            printProcess.pivotGroupSheet.Add(plPivotGroupTypeGeneral);

            var plPivotGroupProductGeneral = new PlPivotGroupSheet();
            plPivotGroupProductGeneral.ColumnIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[1].ColumnName, "Nhóm " + reportResource.Tables[9].Columns[4].ColumnName };
            plPivotGroupProductGeneral.RowIdArray = new string[] { "Nhóm " + reportResource.Tables[9].Columns[0].ColumnName, "Mã hàng" };
            plPivotGroupProductGeneral.ReportTable = reportResource.Tables[16];
            plPivotGroupProductGeneral.SheetName = "SP";
            printProcess.pivotGroupSheet.Add(plPivotGroupProductGeneral);

            printProcess.mergeSheetRule.Add(sheet1);
            sheet1.HideColumn(23);
            sheet1.HideColumn(24);
            sheet1.HideColumn(25);
            sheet1.HideColumn(26);
            sheet1.HideColumn(27);
            sheet1.HideColumn(28);
            sheet1.HideColumn(29);
            sheet1.HideColumn(30);
            return printProcess;
        }
       
        #endregion

        /// <summary>
        /// Its checked state decides which stock-type codes a print request sends.
        /// </summary>
        private System.Windows.Forms.CheckBox ckbIsStock;
        /// <summary>
        /// Hidden on every state change; it receives focus in the send-view and print states.
        /// </summary>
        private ObdaVel.Infrastructure.Module.Controls.TQCGridControl tqcGridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridview;
        private System.Windows.Forms.Label lblInputStoreId;
        private System.Windows.Forms.Label lblProductGroupId;
        private System.Windows.Forms.Label lblContactGroupId;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblProductTypeId;
        private System.Windows.Forms.Label lblContactTypeId;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.Label lblContactId;
        private System.Windows.Forms.Label lblBranchId;
        /// <summary>
        /// The checked combo editors hold multi-select ids in EditValue, and the matching get
        /// methods convert that value to short[].
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactGroupId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboBranchId;
        /// <summary>
        /// Set to its default in the constructor; its dates are the second and third print
        /// parameters.
        /// </summary>
        private ObdaVel.Infrastructure.Module.Controls.WeekControl weekControl1;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboInputStoreId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboProductTypeId;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboContactTypeId;
        /// <summary>
        /// The product and contact pickers expose single ids and are linked to their group and type
        /// editors in the constructor.
        /// </summary>
        private DevExpress.CustomEditors.ProductEdit cboProductId;
        private ObdaVel.Infrastructure.Module.Controls.ContactEdit cboContactId;
        /// <summary>
        /// Its selected index picks which report builder the print state uses.
        /// </summary>
        private System.Windows.Forms.ComboBox cboReportType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Limited to methods with IsOutput 0; its EditValue is the twelfth print parameter and is
        /// passed without conversion.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboMethodId;
        /// <summary>
        /// Its caption is set in the constructor, and its click handler dispatches on the view
        /// state.
        /// </summary>
        private System.Windows.Forms.Button button_CapNhat;
    }
}
