/*
 * Binds RPT_PhanBoChiPhi.rpt, embedded in the assembly, to a typed Crystal Reports document.
 * ReportClass locates the layout through the two resource-name properties. The remaining
 * properties hand out its sections and parameter fields by position, so every index here must
 * follow the order inside the .rpt file.
 */
using System.ComponentModel;
using System.Security.Permissions;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace ObdaVel.Accounting.Client.ReportDocuments
{
	public class RPT_PhanBoChiPhi : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public RPT_PhanBoChiPhi()
		{
		}
		
		
		public override string ResourceName
		{
			get
			{
				 return "RPT_PhanBoChiPhi.rpt";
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
		/// Must equal the namespace plus ResourceName, so renaming or moving the .rpt means
		/// changing both strings.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "ObdaVel.Accounting.Client.ReportDocuments.RPT_PhanBoChiPhi.rpt";
			}
			set
			{
			}
		}

		
		/// <summary>
		/// Section1 to Section5 map to positions 0 to 4 in ReportDefinition.Sections, which are
		/// read afresh on every get.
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
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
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
		/// The dates come first here, at 0 and 1, while both other report classes put CenterName at
		/// 0.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_CreatedDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[0];
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.Shared.IParameterField Parameter_CurrentDate
		{
			get
			{
				return this.DataDefinition.ParameterFields[1];
			}
		}
		

		
		/// <summary>
		/// CenterName and CenterAddress sit at 2 and 3 in this report only, so callers cannot reuse
		/// index numbers across reports.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterName
		{
			get
			{
				return this.DataDefinition.ParameterFields[2];
			}
		}
		
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress
		{
			get
			{
				return this.DataDefinition.ParameterFields[3];
			}
		}
	}
}
