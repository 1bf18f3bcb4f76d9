using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ObdaVel.Accounting.Client.Controls;
using ObdaVel.Accounting.Client.Entities;
using ObdaVel.Accounting.Client.Utility;
using ObdaVel.Accounting.Client.ReportClass;
using ObdaVel.Accounting.Shared;
using ObdaVel.Infrastructure.Interface;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.ObjectBuilder;
using ObdaVel.Infrastructure.Library;
using ObdaVel.Infrastructure.Module;
using ObdaVel.Infrastructure.Module.Utilities;
using ObdaVel.Accounting.Shared.ClientClass;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using ObdaVel.Infrastructure.Module.Controls;
using DevExpress.XtraGrid.Columns;

namespace ObdaVel.Accounting.Client
{
    partial class View_PhieuXuat_New
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tqcGridControlProduct = new TQCGridControl();
            this.tqcGridViewProduct = new TQCGridView();
            this.colCareServiceCode = new GridColumn();
            this.btnSO = new RepositoryItemButtonEdit();
            this.colProductId = new GridColumn();
            this.cboProductId = new RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductId2 = new GridColumn();
            this.colProductCode2 = new GridColumn();
            this.colProductName2 = new GridColumn();
            this.colUnitName2 = new GridColumn();
            this.colQuantity2 = new GridColumn();
            this.colPrice = new GridColumn();
            this.colProductName = new GridColumn();
            this.btnProductName = new DevExpress.CustomEditors.RepositoryItemProductEdit();
            this.colUnitName = new GridColumn();
            this.colInventory = new GridColumn();
            this.colQuantity = new GridColumn();
            this.numberedit = new RepositoryItemTextEdit();
            this.colForeignPrice = new GridColumn();
            this.colForeignPriceAfterTax = new GridColumn();
            this.colForeignProductAmount = new GridColumn();
            this.colForeignDiscountAmount = new GridColumn();
            this.colPercentDiscount = new GridColumn();
            this.colFinalPrice = new GridColumn();
            this.colForeignDiscountAmountWithVAT = new GridColumn();
            this.colForeignVATAmount = new GridColumn();
            this.colForeignAmount = new GridColumn();
            this.colBatchNo = new GridColumn();
            this.colDescription = new GridColumn();
            this.colForeignUnpaidAmount = new GridColumn();
            this.colForeignCostAmount = new GridColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.num_Unpaid = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGTGT = new System.Windows.Forms.Button();
            this.btnGTGT_SauGiam = new System.Windows.Forms.Button();
            this.btnInSauGiam = new System.Windows.Forms.Button();
            this.txtPaymentType = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpDeadline = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.nameCodeEdit1 = new NameCodeEdit();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.txtInternalNote = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDeliveryAddress = new System.Windows.Forms.TextBox();
            this.chkIsVAT = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtReportTaxCode = new System.Windows.Forms.TextBox();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtContactBankAcountCode = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDiscountDescription = new System.Windows.Forms.TextBox();
            this.accountPanel1 = new AccountPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblMethodId = new System.Windows.Forms.Label();
            this.cboMethodId = new System.Windows.Forms.ComboBox();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.lblInputStoreId = new System.Windows.Forms.Label();
            this.cboOutputStoreId = new System.Windows.Forms.ComboBox();
            this.lblVAT = new System.Windows.Forms.Label();
            this.cboVAT = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMaxDebtAmount = new System.Windows.Forms.TextBox();
            this.lblPayment = new System.Windows.Forms.Label();
            this.cboPayment = new System.Windows.Forms.ComboBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblSaleEmployeeId = new System.Windows.Forms.Label();
            this.cboSaleEmployeeId = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.cboSaleEmployeeIdView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeeCode = new GridColumn();
            this.colEmployeeName = new GridColumn();
            this.dtpCreateDate = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDebitAmount = new System.Windows.Forms.TextBox();
            this.foreignCurrency1 = new ForeignCurrency();
            this.components = new System.ComponentModel.Container();
            this.tqcApplication1 = new TQCApplication();
            this.components.Add(this.tqcApplication1);
            this.txtSeriNo = new System.Windows.Forms.TextBox();
            this.lblSeriNo = new System.Windows.Forms.Label();
            this.dtpBillDate = new System.Windows.Forms.DateTimePicker();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.btnChiTietCongNo = new System.Windows.Forms.Button();
            this.btn_PhieuThu = new System.Windows.Forms.Button();
            this.btnXuatKhoSL = new System.Windows.Forms.Button();
            this.cboContactId = new ContactEdit();
            this.lblContactId = new System.Windows.Forms.Label();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.txtContactTaxCode = new System.Windows.Forms.TextBox();
            this.txtContactAddress = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBillNo = new System.Windows.Forms.TextBox();
            this.lblBillNo = new System.Windows.Forms.Label();
            this.lblCurrencyId = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMaxDeadline = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.colForeignUnpaidAmountWithVAT = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.btnThemKH = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCardPrint = new System.Windows.Forms.Button();
            this.btn_BanGiaoHangHoa = new System.Windows.Forms.Button();
            this.btn_GTGTCao = new System.Windows.Forms.Button();
            this.lblSubContact = new System.Windows.Forms.Label();
            this.cboSubContact = new ContactEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControlProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridViewProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Chi tiết";
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Thông tin khác";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tqcGridControlProduct
            // 
            this.tqcGridControlProduct.Name = "tqcGridControlProduct";
            // 
            // tqcGridViewProduct
            // 
            this.tqcGridViewProduct.Name = "tqcGridViewProduct";
            // 
            // colCareServiceCode
            // 
            this.colCareServiceCode.Name = "colCareServiceCode";
            this.colCareServiceCode.FieldName = "CareServiceCode";
            this.colCareServiceCode.Caption = "Mã DV";
            this.colCareServiceCode.Visible = true;
            // 
            // btnSO
            // 
            this.btnSO.Name = "btnSO";
            // 
            // colProductId
            // 
            this.colProductId.Name = "colProductId";
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Caption = "Mã hàng";
            this.colProductId.Visible = true;
            // 
            // cboProductId
            // 
            this.cboProductId.Name = "cboProductId";
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // colProductId2
            // 
            this.colProductId2.Name = "colProductId2";
            this.colProductId2.FieldName = "ProductId";
            this.colProductId2.Caption = "Mã hàng";
            this.colProductId2.Visible = true;
            // 
            // colProductCode2
            // 
            this.colProductCode2.Name = "colProductCode2";
            this.colProductCode2.FieldName = "ProductCode";
            this.colProductCode2.Caption = "Mã hàng";
            this.colProductCode2.Visible = true;
            // 
            // colProductName2
            // 
            this.colProductName2.Name = "colProductName2";
            this.colProductName2.FieldName = "ProductName";
            this.colProductName2.Caption = "Tên hàng";
            this.colProductName2.Visible = true;
            // 
            // colUnitName2
            // 
            this.colUnitName2.Name = "colUnitName2";
            this.colUnitName2.FieldName = "UnitName";
            this.colUnitName2.Caption = "ĐVT";
            this.colUnitName2.Visible = true;
            // 
            // colQuantity2
            // 
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.FieldName = "Quantity";
            this.colQuantity2.Caption = "Số lượng";
            this.colQuantity2.Visible = true;
            // 
            // colPrice
            // 
            this.colPrice.Name = "colPrice";
            this.colPrice.FieldName = "Price";
            this.colPrice.Caption = "Đơn giá";
            this.colPrice.Visible = true;
            // 
            // colProductName
            // 
            this.colProductName.Name = "colProductName";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Caption = "Tên hàng";
            this.colProductName.Visible = true;
            // 
            // btnProductName
            // 
            this.btnProductName.Name = "btnProductName";
            // 
            // colUnitName
            // 
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Caption = "ĐVT";
            this.colUnitName.Visible = true;
            // 
            // colInventory
            // 
            this.colInventory.Name = "colInventory";
            this.colInventory.FieldName = "Inventory";
            this.colInventory.Caption = "Tồn";
            this.colInventory.Visible = true;
            // 
            // colQuantity
            // 
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Caption = "Số lượng";
            this.colQuantity.Visible = true;
            // 
            // numberedit
            // 
            this.numberedit.Name = "numberedit";
            // 
            // colForeignPrice
            // 
            this.colForeignPrice.Name = "colForeignPrice";
            this.colForeignPrice.FieldName = "ForeignPrice";
            this.colForeignPrice.Caption = "Đơn giá";
            this.colForeignPrice.Visible = true;
            // 
            // colForeignPriceAfterTax
            // 
            this.colForeignPriceAfterTax.Name = "colForeignPriceAfterTax";
            this.colForeignPriceAfterTax.FieldName = "ForeignPriceAfterTax";
            this.colForeignPriceAfterTax.Caption = "Giá sau thuế";
            this.colForeignPriceAfterTax.Visible = true;
            // 
            // colForeignProductAmount
            // 
            this.colForeignProductAmount.Name = "colForeignProductAmount";
            this.colForeignProductAmount.FieldName = "ForeignProductAmount";
            this.colForeignProductAmount.Caption = "Thành tiền";
            this.colForeignProductAmount.Visible = true;
            // 
            // colForeignDiscountAmount
            // 
            this.colForeignDiscountAmount.Name = "colForeignDiscountAmount";
            this.colForeignDiscountAmount.FieldName = "ForeignDiscountAmount";
            this.colForeignDiscountAmount.Caption = "Chiết khấu";
            this.colForeignDiscountAmount.Visible = true;
            // 
            // colPercentDiscount
            // 
            this.colPercentDiscount.Name = "colPercentDiscount";
            this.colPercentDiscount.FieldName = "PercentDiscount";
            this.colPercentDiscount.Caption = "% CK";
            this.colPercentDiscount.Visible = true;
            // 
            // colFinalPrice
            // 
            this.colFinalPrice.Name = "colFinalPrice";
            this.colFinalPrice.FieldName = "FinalPrice";
            this.colFinalPrice.Caption = "Giá cuối";
            this.colFinalPrice.Visible = true;
            // 
            // colForeignDiscountAmountWithVAT
            // 
            this.colForeignDiscountAmountWithVAT.Name = "colForeignDiscountAmountWithVAT";
            this.colForeignDiscountAmountWithVAT.FieldName = "ForeignDiscountAmountWithVAT";
            this.colForeignDiscountAmountWithVAT.Caption = "CK có VAT";
            this.colForeignDiscountAmountWithVAT.Visible = true;
            // 
            // colForeignVATAmount
            // 
            this.colForeignVATAmount.Name = "colForeignVATAmount";
            this.colForeignVATAmount.FieldName = "ForeignVATAmount";
            this.colForeignVATAmount.Caption = "Tiền VAT";
            this.colForeignVATAmount.Visible = true;
            // 
            // colForeignAmount
            // 
            this.colForeignAmount.Name = "colForeignAmount";
            this.colForeignAmount.FieldName = "ForeignAmount";
            this.colForeignAmount.Caption = "Tổng tiền";
            this.colForeignAmount.Visible = true;
            // 
            // colBatchNo
            // 
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.FieldName = "BatchNo";
            this.colBatchNo.Caption = "Lô";
            this.colBatchNo.Visible = true;
            // 
            // colDescription
            // 
            this.colDescription.Name = "colDescription";
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "Diễn giải";
            this.colDescription.Visible = true;
            // 
            // colForeignUnpaidAmount
            // 
            this.colForeignUnpaidAmount.Name = "colForeignUnpaidAmount";
            this.colForeignUnpaidAmount.FieldName = "ForeignUnpaidAmount";
            this.colForeignUnpaidAmount.Caption = "Còn nợ";
            this.colForeignUnpaidAmount.Visible = true;
            // 
            // colForeignCostAmount
            // 
            this.colForeignCostAmount.Name = "colForeignCostAmount";
            this.colForeignCostAmount.FieldName = "ForeignCostAmount";
            this.colForeignCostAmount.Caption = "Giá vốn";
            this.colForeignCostAmount.Visible = true;
            // 
            // label7
            // 
            this.label7.Name = "label7";
            this.label7.AutoSize = true;
            this.label7.Text = "Trả trước";
            // 
            // num_Unpaid
            // 
            this.num_Unpaid.Name = "num_Unpaid";
            this.num_Unpaid.Width = 160;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // btnGTGT
            // 
            this.btnGTGT.Name = "btnGTGT";
            this.btnGTGT.AutoSize = true;
            this.btnGTGT.Text = "In HĐ GTGT";
            // 
            // btnGTGT_SauGiam
            // 
            this.btnGTGT_SauGiam.Name = "btnGTGT_SauGiam";
            this.btnGTGT_SauGiam.AutoSize = true;
            this.btnGTGT_SauGiam.Text = "HĐ GTGT sau giảm";
            // 
            // btnInSauGiam
            // 
            this.btnInSauGiam.Name = "btnInSauGiam";
            this.btnInSauGiam.AutoSize = true;
            this.btnInSauGiam.Text = "In sau giảm";
            // 
            // txtPaymentType
            // 
            this.txtPaymentType.Name = "txtPaymentType";
            this.txtPaymentType.Width = 160;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.Text = "Hạn thanh toán";
            // 
            // dtpDeadline
            // 
            this.dtpDeadline.Name = "dtpDeadline";
            this.dtpDeadline.Width = 160;
            // 
            // label6
            // 
            this.label6.Name = "label6";
            this.label6.AutoSize = true;
            this.label6.Text = "Ghi chú nội bộ";
            // 
            // nameCodeEdit1
            // 
            this.nameCodeEdit1.Name = "nameCodeEdit1";
            this.nameCodeEdit1.Width = 160;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Text = "Bộ phận";
            // 
            // txtInternalNote
            // 
            this.txtInternalNote.Name = "txtInternalNote";
            this.txtInternalNote.Width = 160;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.label5.AutoSize = true;
            this.label5.Text = "Địa chỉ giao hàng";
            // 
            // txtDeliveryAddress
            // 
            this.txtDeliveryAddress.Name = "txtDeliveryAddress";
            this.txtDeliveryAddress.Width = 160;
            // 
            // chkIsVAT
            // 
            this.chkIsVAT.Name = "chkIsVAT";
            this.chkIsVAT.AutoSize = true;
            this.chkIsVAT.Text = "Xuất HĐ GTGT";
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.Text = "MST báo cáo";
            // 
            // txtReportTaxCode
            // 
            this.txtReportTaxCode.Name = "txtReportTaxCode";
            this.txtReportTaxCode.Width = 160;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Width = 160;
            // 
            // label10
            // 
            this.label10.Name = "label10";
            this.label10.AutoSize = true;
            this.label10.Text = "Tài khoản NH";
            // 
            // txtContactBankAcountCode
            // 
            this.txtContactBankAcountCode.Name = "txtContactBankAcountCode";
            this.txtContactBankAcountCode.Width = 160;
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.AutoSize = true;
            this.label8.Text = "Địa chỉ";
            // 
            // label4
            // 
            this.label4.Name = "label4";
            this.label4.AutoSize = true;
            this.label4.Text = "MST";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // txtDiscountDescription
            // 
            this.txtDiscountDescription.Name = "txtDiscountDescription";
            this.txtDiscountDescription.Width = 160;
            // 
            // accountPanel1
            // 
            this.accountPanel1.Name = "accountPanel1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lblCode
            // 
            this.lblCode.Name = "lblCode";
            this.lblCode.AutoSize = true;
            this.lblCode.Text = "Số phiếu";
            // 
            // txtCode
            // 
            this.txtCode.Name = "txtCode";
            this.txtCode.Width = 160;
            // 
            // lblMethodId
            // 
            this.lblMethodId.Name = "lblMethodId";
            this.lblMethodId.AutoSize = true;
            this.lblMethodId.Text = "Hình thức";
            // 
            // cboMethodId
            // 
            this.cboMethodId.Name = "cboMethodId";
            this.cboMethodId.Width = 160;
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Text = "Ngày";
            // 
            // lblInputStoreId
            // 
            this.lblInputStoreId.Name = "lblInputStoreId";
            this.lblInputStoreId.AutoSize = true;
            this.lblInputStoreId.Text = "Kho xuất";
            // 
            // cboOutputStoreId
            // 
            this.cboOutputStoreId.Name = "cboOutputStoreId";
            this.cboOutputStoreId.Width = 160;
            // 
            // lblVAT
            // 
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.AutoSize = true;
            this.lblVAT.Text = "VAT";
            // 
            // cboVAT
            // 
            this.cboVAT.Name = "cboVAT";
            this.cboVAT.Width = 160;
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "Hạn mức nợ";
            // 
            // txtMaxDebtAmount
            // 
            this.txtMaxDebtAmount.Name = "txtMaxDebtAmount";
            this.txtMaxDebtAmount.Width = 160;
            // 
            // lblPayment
            // 
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.AutoSize = true;
            this.lblPayment.Text = "Thanh toán";
            // 
            // cboPayment
            // 
            this.cboPayment.Name = "cboPayment";
            this.cboPayment.Width = 160;
            // 
            // lblDescription
            // 
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.AutoSize = true;
            this.lblDescription.Text = "Diễn giải";
            // 
            // txtDescription
            // 
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Width = 160;
            // 
            // lblSaleEmployeeId
            // 
            this.lblSaleEmployeeId.Name = "lblSaleEmployeeId";
            this.lblSaleEmployeeId.AutoSize = true;
            this.lblSaleEmployeeId.Text = "NV bán hàng";
            // 
            // cboSaleEmployeeId
            // 
            this.cboSaleEmployeeId.Name = "cboSaleEmployeeId";
            // 
            // cboSaleEmployeeIdView
            // 
            this.cboSaleEmployeeIdView.Name = "cboSaleEmployeeIdView";
            // 
            // colEmployeeCode
            // 
            this.colEmployeeCode.Name = "colEmployeeCode";
            this.colEmployeeCode.FieldName = "EmployeeCode";
            this.colEmployeeCode.Caption = "Mã NV";
            this.colEmployeeCode.Visible = true;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Caption = "Nhân viên";
            this.colEmployeeName.Visible = true;
            // 
            // dtpCreateDate
            // 
            this.dtpCreateDate.Name = "dtpCreateDate";
            this.dtpCreateDate.Width = 160;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "Công nợ";
            // 
            // txtDebitAmount
            // 
            this.txtDebitAmount.Name = "txtDebitAmount";
            this.txtDebitAmount.Width = 160;
            // 
            // foreignCurrency1
            // 
            this.foreignCurrency1.Name = "foreignCurrency1";
            // 
            // txtSeriNo
            // 
            this.txtSeriNo.Name = "txtSeriNo";
            this.txtSeriNo.Width = 160;
            // 
            // lblSeriNo
            // 
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.AutoSize = true;
            this.lblSeriNo.Text = "Ký hiệu";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Width = 160;
            // 
            // lblBillDate
            // 
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Text = "Ngày HĐ";
            // 
            // btnChiTietCongNo
            // 
            this.btnChiTietCongNo.Name = "btnChiTietCongNo";
            this.btnChiTietCongNo.AutoSize = true;
            this.btnChiTietCongNo.Text = "Chi tiết công nợ";
            // 
            // btn_PhieuThu
            // 
            this.btn_PhieuThu.Name = "btn_PhieuThu";
            this.btn_PhieuThu.AutoSize = true;
            this.btn_PhieuThu.Text = "Phiếu thu";
            // 
            // btnXuatKhoSL
            // 
            this.btnXuatKhoSL.Name = "btnXuatKhoSL";
            this.btnXuatKhoSL.AutoSize = true;
            this.btnXuatKhoSL.Text = "Xuất kho SL";
            // 
            // cboContactId
            // 
            this.cboContactId.Name = "cboContactId";
            this.cboContactId.Width = 160;
            // 
            // lblContactId
            // 
            this.lblContactId.Name = "lblContactId";
            this.lblContactId.AutoSize = true;
            this.lblContactId.Text = "Khách hàng";
            // 
            // txtContactName
            // 
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Width = 160;
            // 
            // txtContactTaxCode
            // 
            this.txtContactTaxCode.Name = "txtContactTaxCode";
            this.txtContactTaxCode.Width = 160;
            // 
            // txtContactAddress
            // 
            this.txtContactAddress.Name = "txtContactAddress";
            this.txtContactAddress.Width = 160;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.Text = "Hình thức TT";
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label13.Text = "Nội dung giảm giá";
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "Tên khách hàng";
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label14.Text = "";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Width = 160;
            // 
            // lblBillNo
            // 
            this.lblBillNo.Name = "lblBillNo";
            this.lblBillNo.AutoSize = true;
            this.lblBillNo.Text = "Số HĐ";
            // 
            // lblCurrencyId
            // 
            this.lblCurrencyId.Name = "lblCurrencyId";
            this.lblCurrencyId.AutoSize = true;
            this.lblCurrencyId.Text = "Loại tiền";
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.AutoSize = true;
            this.label15.Text = "Số ngày nợ tối đa";
            // 
            // txtMaxDeadline
            // 
            this.txtMaxDeadline.Name = "txtMaxDeadline";
            this.txtMaxDeadline.Width = 160;
            // 
            // groupBox2
            // 
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "Thanh toán";
            // 
            // groupBox1
            // 
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "Thông tin phiếu";
            // 
            // groupBox3
            // 
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "Thông tin khác";
            // 
            // colForeignUnpaidAmountWithVAT
            // 
            this.colForeignUnpaidAmountWithVAT.Name = "colForeignUnpaidAmountWithVAT";
            this.colForeignUnpaidAmountWithVAT.FieldName = "ForeignUnpaidAmountWithVAT";
            this.colForeignUnpaidAmountWithVAT.Caption = "Còn nợ có VAT";
            this.colForeignUnpaidAmountWithVAT.Visible = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // btnThemKH
            // 
            this.btnThemKH.Name = "btnThemKH";
            this.btnThemKH.AutoSize = true;
            this.btnThemKH.Text = "Thêm KH";
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.AutoSize = true;
            this.btnPrint.Text = "In phiếu xuất";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCardPrint
            // 
            this.btnCardPrint.Name = "btnCardPrint";
            this.btnCardPrint.AutoSize = true;
            this.btnCardPrint.Text = "In thẻ cào";
            this.btnCardPrint.Click += new System.EventHandler(this.btnCardPrint_Click);
            // 
            // btn_BanGiaoHangHoa
            // 
            this.btn_BanGiaoHangHoa.Name = "btn_BanGiaoHangHoa";
            this.btn_BanGiaoHangHoa.AutoSize = true;
            this.btn_BanGiaoHangHoa.Text = "Biên bản bàn giao";
            this.btn_BanGiaoHangHoa.Click += new System.EventHandler(this.btn_BanGiaoHangHoa_Click);
            // 
            // btn_GTGTCao
            // 
            this.btn_GTGTCao.Name = "btn_GTGTCao";
            this.btn_GTGTCao.AutoSize = true;
            this.btn_GTGTCao.Text = "HĐ GTGT thẻ cào";
            this.btn_GTGTCao.Click += new System.EventHandler(this.btn_GTGTCao_Click);
            // 
            // cboSubContact
            // 
            this.lblSubContact.Name = "lblSubContact";
            this.lblSubContact.AutoSize = true;
            this.lblSubContact.Text = "Đối tượng phụ";
            this.cboSubContact.Name = "cboSubContact";
            this.cboSubContact.Width = 160;
            this.cboSubContact.SelectionChanged += new System.EventHandler(this.cboSubContact_SelectionChanged);
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Controls.Add(this.lblCode);
            this.tableLayoutPanel2.Controls.Add(this.txtCode);
            this.tableLayoutPanel2.Controls.Add(this.lblCreateDate);
            this.tableLayoutPanel2.Controls.Add(this.dtpCreateDate);
            this.tableLayoutPanel2.Controls.Add(this.lblMethodId);
            this.tableLayoutPanel2.Controls.Add(this.cboMethodId);
            this.tableLayoutPanel2.Controls.Add(this.lblInputStoreId);
            this.tableLayoutPanel2.Controls.Add(this.cboOutputStoreId);
            this.tableLayoutPanel2.Controls.Add(this.lblContactId);
            this.tableLayoutPanel2.Controls.Add(this.cboContactId);
            this.tableLayoutPanel2.Controls.Add(this.label1);
            this.tableLayoutPanel2.Controls.Add(this.txtContactName);
            this.tableLayoutPanel2.Controls.Add(this.lblSaleEmployeeId);
            this.tableLayoutPanel2.Controls.Add(this.cboSaleEmployeeId);
            this.tableLayoutPanel2.Controls.Add(this.lblDepartment);
            this.tableLayoutPanel2.Controls.Add(this.nameCodeEdit1);
            this.tableLayoutPanel2.Controls.Add(this.lblVAT);
            this.tableLayoutPanel2.Controls.Add(this.cboVAT);
            this.tableLayoutPanel2.Controls.Add(this.lblPayment);
            this.tableLayoutPanel2.Controls.Add(this.cboPayment);
            this.tableLayoutPanel2.Controls.Add(this.lblSeriNo);
            this.tableLayoutPanel2.Controls.Add(this.txtSeriNo);
            this.tableLayoutPanel2.Controls.Add(this.lblBillNo);
            this.tableLayoutPanel2.Controls.Add(this.txtBillNo);
            this.tableLayoutPanel2.Controls.Add(this.lblBillDate);
            this.tableLayoutPanel2.Controls.Add(this.dtpBillDate);
            this.tableLayoutPanel2.Controls.Add(this.lblCurrencyId);
            this.tableLayoutPanel2.Controls.Add(this.foreignCurrency1);
            this.tableLayoutPanel2.Controls.Add(this.lblDescription);
            this.tableLayoutPanel2.Controls.Add(this.txtDescription);
            this.tableLayoutPanel3.ColumnCount = 10;
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Controls.Add(this.label2);
            this.tableLayoutPanel3.Controls.Add(this.txtMaxDebtAmount);
            this.tableLayoutPanel3.Controls.Add(this.label3);
            this.tableLayoutPanel3.Controls.Add(this.txtDebitAmount);
            this.tableLayoutPanel3.Controls.Add(this.label7);
            this.tableLayoutPanel3.Controls.Add(this.num_Unpaid);
            this.tableLayoutPanel3.Controls.Add(this.label15);
            this.tableLayoutPanel3.Controls.Add(this.txtMaxDeadline);
            this.tableLayoutPanel3.Controls.Add(this.label11);
            this.tableLayoutPanel3.Controls.Add(this.dtpDeadline);
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Controls.Add(this.label4);
            this.tableLayoutPanel4.Controls.Add(this.txtContactTaxCode);
            this.tableLayoutPanel4.Controls.Add(this.label8);
            this.tableLayoutPanel4.Controls.Add(this.txtContactAddress);
            this.tableLayoutPanel4.Controls.Add(this.label10);
            this.tableLayoutPanel4.Controls.Add(this.txtContactBankAcountCode);
            this.tableLayoutPanel4.Controls.Add(this.label9);
            this.tableLayoutPanel4.Controls.Add(this.txtReportTaxCode);
            this.tableLayoutPanel4.Controls.Add(this.label14);
            this.tableLayoutPanel4.Controls.Add(this.txtCustomerName);
            this.tableLayoutPanel4.Controls.Add(this.label5);
            this.tableLayoutPanel4.Controls.Add(this.txtDeliveryAddress);
            this.tableLayoutPanel4.Controls.Add(this.label6);
            this.tableLayoutPanel4.Controls.Add(this.txtInternalNote);
            this.tableLayoutPanel4.Controls.Add(this.label12);
            this.tableLayoutPanel4.Controls.Add(this.txtPaymentType);
            this.tableLayoutPanel4.Controls.Add(this.label13);
            this.tableLayoutPanel4.Controls.Add(this.txtDiscountDescription);
            this.tableLayoutPanel4.Controls.Add(this.lblSubContact);
            this.tableLayoutPanel4.Controls.Add(this.cboSubContact);
            this.tableLayoutPanel4.Controls.Add(this.chkIsVAT);
            this.tableLayoutPanel4.Controls.Add(this.accountPanel1);
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Controls.Add(this.btnThemKH);
            this.flowLayoutPanel1.Controls.Add(this.btnChiTietCongNo);
            this.flowLayoutPanel1.Controls.Add(this.btn_PhieuThu);
            this.flowLayoutPanel1.Controls.Add(this.btnGTGT);
            this.flowLayoutPanel1.Controls.Add(this.btnGTGT_SauGiam);
            this.flowLayoutPanel1.Controls.Add(this.btnInSauGiam);
            this.flowLayoutPanel1.Controls.Add(this.btnXuatKhoSL);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnCardPrint);
            this.flowLayoutPanel1.Controls.Add(this.btn_BanGiaoHangHoa);
            this.flowLayoutPanel1.Controls.Add(this.btn_GTGTCao);
            this.groupBox1.AutoSize = true;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.AutoSize = true;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Controls.Add(this.tableLayoutPanel4);
            this.tqcGridControlProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tqcGridControlProduct.MainView = this.tqcGridViewProduct;
            this.tqcGridControlProduct.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnSO,
            this.cboProductId,
            this.btnProductName,
            this.numberedit});
            this.tqcGridControlProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tqcGridViewProduct});
            this.tqcGridViewProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCareServiceCode,
            this.colProductId,
            this.colPrice,
            this.colProductName,
            this.colUnitName,
            this.colInventory,
            this.colQuantity,
            this.colForeignPrice,
            this.colForeignPriceAfterTax,
            this.colForeignProductAmount,
            this.colForeignDiscountAmount,
            this.colPercentDiscount,
            this.colFinalPrice,
            this.colForeignDiscountAmountWithVAT,
            this.colForeignVATAmount,
            this.colForeignAmount,
            this.colBatchNo,
            this.colDescription,
            this.colForeignUnpaidAmount,
            this.colForeignCostAmount,
            this.colEmployeeCode,
            this.colEmployeeName,
            this.colForeignUnpaidAmountWithVAT});
            this.tqcGridViewProduct.GridControl = this.tqcGridControlProduct;
            this.tqcGridViewProduct.Name = "tqcGridViewProduct";
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductId2,
            this.colProductCode2,
            this.colProductName2,
            this.colUnitName2,
            this.colQuantity2,
            this.gridColumn1});
            this.colCareServiceCode.ColumnEdit = this.btnSO;
            this.colProductId.ColumnEdit = this.cboProductId;
            this.colProductName.ColumnEdit = this.btnProductName;
            this.colQuantity.ColumnEdit = this.numberedit;
            this.tabPage1.Controls.Add(this.tqcGridControlProduct);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            // 
            // View_PhieuXuat_New
            // 
            this.Controls.Add(this.tabControl1);
            this.Name = "View_PhieuXuat_New";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridControlProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tqcGridViewProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TQCApplication tqcApplication1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCardPrint;
        private System.Windows.Forms.Button btn_BanGiaoHangHoa;
        private System.Windows.Forms.Button btn_GTGTCao;
        private System.Windows.Forms.Label lblSubContact;
        private ContactEdit cboSubContact;
    }
}
