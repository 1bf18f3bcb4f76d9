/*
 * A Crystal Reports document class that ties itself to an embedded report definition by fixed
 * resource names and gives typed access to seven report sections and eight parameter fields. Every
 * accessor looks its object up by position: sections in ReportDefinition.Sections at 0–6,
 * parameters in DataDefinition.ParameterFields at 0–7. The positions must stay in step with the
 * order inside the .rpt resource.
 */
using System.ComponentModel;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ObdaVel.Accounting.Client.ReportDocuments
{
	/// <summary>
	/// Adds no state or logic to ReportClass; the constructor is empty and every member below is a
	/// fixed value or a positional lookup.
	/// </summary>
	public class rpt_ChiTietLaiGop : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rpt_ChiTietLaiGop()
		{
		}

		#region Overriding Properties

		public override string ResourceName
		{
			get { return  "rpt_ChiTietLaiGop.rpt"; }
			// The setter discards the assigned value, so the resource name cannot be changed at
			// run time.
			set {}
		}

		public override bool NewGenerator
		{
			get { return  true; }
			set {}
		}

		public override string FullResourceName
		{
			// This string is namespace plus file name and must match the embedded resource's full
			// name. If the class or the .rpt moves to another namespace, the report resource will
			// no longer be found under this name.
			get { return  "ObdaVel.Accounting.Client.ReportDocuments.rpt_ChiTietLaiGop.rpt"; }
			set {}
		}
		#endregion	

		#region Section Access Properties

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			// Sections are read by index, not by name, so reordering sections in the designer
			// silently points these getters at different sections.
			get { return ReportDefinition.Sections[0]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1
		{
			get { return ReportDefinition.Sections[2]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get { return ReportDefinition.Sections[3]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1
		{
			get { return ReportDefinition.Sections[4]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get { return ReportDefinition.Sections[5]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get { return ReportDefinition.Sections[6]; }
		}

		#endregion

		#region	Parameter Fields

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CenterTaxCode
		{
			// Parameter properties map to ParameterFields by index 0–7. Inserting or removing a
			// parameter in the .rpt shifts every later property onto the wrong field.
			get { return DataDefinition.ParameterFields[0]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CenterName
		{
			get { return DataDefinition.ParameterFields[1]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CenterAddress
		{
			get { return DataDefinition.ParameterFields[2]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CurrentDate
		{
			get { return DataDefinition.ParameterFields[3]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_CreatedBy
		{
			get { return DataDefinition.ParameterFields[4]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Accounting
		{
			get { return DataDefinition.ParameterFields[5]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Director
		{
			get { return DataDefinition.ParameterFields[6]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_FromToDate
		{
			get { return DataDefinition.ParameterFields[7]; }
		}

		#endregion

	}
}
