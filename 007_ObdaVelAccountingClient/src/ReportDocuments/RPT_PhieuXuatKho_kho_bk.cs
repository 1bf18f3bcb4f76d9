/*
 * Binds the embedded RPT_PhieuXuatKho_kho_bk.rpt to a typed Crystal Reports document. ReportClass
 * finds the layout through ResourceName and FullResourceName, and the read-only properties then
 * return report sections and twenty parameter fields by position. Properties are declared in index
 * order, 0 to 19, which must stay in step with the parameter order stored in the .rpt; nothing
 * here checks names.
 */
using System.ComponentModel;
using System.Security.Permissions;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ObdaVel.Accounting.Client.ReportDocuments
{
	public class RPT_PhieuXuatKho_kho_bk : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public RPT_PhieuXuatKho_kho_bk()
		{
		}
		
		
		/// <summary>
		/// Empty setters in this and the next two properties keep the resource names and
		/// NewGenerator fixed for the class.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				 return "RPT_PhieuXuatKho_kho_bk.rpt";
			}
			set
			{
			}
		}
		
		public override bool NewGenerator
		{
			get
			{
				return true;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// This is the namespace-qualified form of ResourceName, the manifest name under which the
		/// .rpt is embedded; both must change together.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ObdaVel.Accounting.Client.ReportDocuments.RPT_PhieuXuatKho_kho_bk.rpt";
			}
			set
			{
			}
		}

		
		/// <summary>
		/// Browsable(false) hides these accessors from the property grid, and the Hidden
		/// serialization setting keeps the designer from writing them into generated code.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				return this.ReportDefinition.Sections[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		

		
		/// <summary>
		/// The shared header fields sit at 0 and 1, the same positions as in
		/// rpt_KeToanPhieuNhapHang.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterName
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		

		
		/// <summary>
		/// Debt and Credit sit at 2 and 3, whereas rpt_KeToanPhieuNhapHang keeps Credit at 4.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_Debt
		{
			get
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Credit
		{
			get
			{
				return this.DataDefinition.ParameterFields[3];
			}
		}
		

		
		/// <summary>
		/// The contact fields sit at 4 and 5, whereas rpt_KeToanPhieuNhapHang places them at 8 and
		/// 10.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactName
		{
			get
			{
				return this.DataDefinition.ParameterFields[4];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[5];
			}
		}
		

		
		/// <summary>
		/// CreatedDate is index 6 here but index 0 in RPT_PhanBoChiPhi.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_CreatedDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BillNo
		{
			// BillNo at 7 is one place later than in rpt_KeToanPhieuNhapHang, where it is 6.
			get
			{
				return this.DataDefinition.ParameterFields[7];
			}
		}
		

		
		/// <summary>
		/// AutoCode is 8 here and 11 in rpt_KeToanPhieuNhapHang.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_AutoCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[8];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalAmountText
		{
			get
			{
				return this.DataDefinition.ParameterFields[9];
			}
		}
		

		
		/// <summary>
		/// Indexes 10 through 12 follow directly, and inserting a parameter before them in the .rpt
		/// shifts every later index.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Total
		{
			get
			{
				return this.DataDefinition.ParameterFields[10];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalVAT
		{
			get
			{
				return this.DataDefinition.ParameterFields[11];
			}
		}
		

		
		/// <summary>
		/// Each getter reads DataDefinition.ParameterFields anew, and nothing is cached in the
		/// class.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_TongTienThanhToan
		{
			get
			{
				return this.DataDefinition.ParameterFields[12];
			}
		}
		
		/// <summary>
		/// MST and MSTContact at 13 and 14 sit just before VAT, which is 15 in both
		/// RPT_PhieuXuatKho_kho_bk and rpt_KeToanPhieuNhapHang.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_MST
		{
			get
			{
				return this.DataDefinition.ParameterFields[13];
			}
		}
		

		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_MSTContact
		{
			get
			{
				return this.DataDefinition.ParameterFields[14];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_VAT
		{
			get
			{
				return this.DataDefinition.ParameterFields[15];
			}
		}
		

		
		/// <summary>
		/// Seri at 16 and KeToanTruong at 17 precede the last two fields.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_Seri
		{
			get
			{
				return this.DataDefinition.ParameterFields[16];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_KeToanTruong
		{
			get
			{
				return this.DataDefinition.ParameterFields[17];
			}
		}
		

		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_GiamGia
		{
			get
			{
				return this.DataDefinition.ParameterFields[18];
			}
		}
		
		/// <summary>
		/// Index 19 is the highest one used, so the .rpt needs at least twenty parameter fields for
		/// every accessor to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_DienGiai
		{
			get
			{
				return this.DataDefinition.ParameterFields[19];
			}
		}
	}
}
