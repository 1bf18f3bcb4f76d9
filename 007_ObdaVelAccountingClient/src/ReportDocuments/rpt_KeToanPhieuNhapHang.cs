/*
 * Binds the embedded rpt_KeToanPhieuNhapHang.rpt to a typed Crystal Reports document; it is the
 * largest of the three here, with twenty-three parameter accessors. ReportClass loads the layout
 * by FullResourceName, and the other properties return sections 0 to 4 and parameter fields 0 to
 * 22 by position. Declaration order matches index order, and the indexes must follow the parameter
 * order inside the .rpt, since no lookup is by name.
 */
using System.ComponentModel;
using System.Security.Permissions;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ObdaVel.Accounting.Client.ReportDocuments
{
	public class rpt_KeToanPhieuNhapHang : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rpt_KeToanPhieuNhapHang()
		{
		}
		
		
		/// <summary>
		/// ResourceName, NewGenerator and FullResourceName ignore assignments, so each stays at the
		/// value coded for this class.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				 return "rpt_KeToanPhieuNhapHang.rpt";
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
		/// Prefixes ResourceName with the namespace to form the manifest resource name, and the two
		/// must match the embedded file.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ObdaVel.Accounting.Client.ReportDocuments.rpt_KeToanPhieuNhapHang.rpt";
			}
			set
			{
			}
		}

		
		/// <summary>
		/// These are five positional section accessors, 0 to 4, hidden from the property grid and
		/// from designer serialization.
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
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get
			{
				return this.ReportDefinition.Sections[2];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}
		
		/// <summary>
		/// Moving a section in the report designer changes which Section object these accessors
		/// return.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}
		

		
		/// <summary>
		/// CenterName and CenterAddress at 0 and 1 match RPT_PhieuXuatKho_kho_bk but not
		/// RPT_PhanBoChiPhi, which uses 2 and 3.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterName
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		
		/// <summary>
		/// CreateDate at 2 and Date at 5 are two distinct slots, while RPT_PhieuXuatKho_kho_bk
		/// keeps its CreatedDate at 6.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CreateDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}
		

		
		/// <summary>
		/// Debit and Credit at 3 and 4 sit one place past RPT_PhieuXuatKho_kho_bk, where Credit is
		/// 3.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_Debit
		{
			get
			{
				return this.DataDefinition.ParameterFields[3];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_Credit
		{
			get
			{
				return this.DataDefinition.ParameterFields[4];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_Date
		{
			get
			{
				return this.DataDefinition.ParameterFields[5];
			}
		}
		

		
		/// <summary>
		/// BillNo is at 6 and TotalAmount at 7, whereas RPT_PhieuXuatKho_kho_bk has BillNo at 7.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_BillNo
		{
			get
			{
				return this.DataDefinition.ParameterFields[6];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_TotalAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[7];
			}
		}
		

		
		/// <summary>
		/// ContactName at 8 and ContactAddress at 10 are split by InputStoreName at 9.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactName
		{
			get
			{
				return this.DataDefinition.ParameterFields[8];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_InputStoreName
		{
			get
			{
				return this.DataDefinition.ParameterFields[9];
			}
		}
		

  
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[10];
			}
		}
		
		/// <summary>
		/// AutoCode at 11 trails the three contact and store fields before it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_AutoCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[11];
			}
		}
		

		
		/// <summary>
		/// The contact and center tax codes sit at 12 and 13.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ContactTaxCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[12];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterTaxCode
		{
			get
			{
				return this.DataDefinition.ParameterFields[13];
			}
		}
		

		
		/// <summary>
		/// ImportTaxRate at 14 comes before VAT at 15, which is the one tax index shared with
		/// RPT_PhieuXuatKho_kho_bk.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_ImportTaxRate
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
		/// VATAmount and ImportTaxAmount at 16 and 17 are in the reverse order of their rate
		/// accessors at 15 and 14.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_VATAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[16];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_ImportTaxAmount
		{
			get
			{
				return this.DataDefinition.ParameterFields[17];
			}
		}
		

		
		/// <summary>
		/// Amount at 18 is separate from TotalAmount at 7.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_Amount
		{
			get
			{
				return this.DataDefinition.ParameterFields[18];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_CreatedBy
		{
			get
			{
				return this.DataDefinition.ParameterFields[19];
			}
		}
		

		
		/// <summary>
		/// Accounting and Description sit at 20 and 21, and every getter rereads DataDefinition on
		/// each call, with nothing cached.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_Accounting
		{
			get
			{
				return this.DataDefinition.ParameterFields[20];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_Description
		{
			get
			{
				return this.DataDefinition.ParameterFields[21];
			}
		}
		

		
		/// <summary>
		/// SeriNo at 22 is the highest index, so the .rpt must hold at least twenty-three parameter
		/// fields for every accessor here to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_SeriNo
		{
			get
			{
				return this.DataDefinition.ParameterFields[22];
			}
		}
	}
}
