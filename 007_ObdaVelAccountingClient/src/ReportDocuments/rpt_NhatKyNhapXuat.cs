/*
 * A Crystal Reports document class bound to its embedded report by fixed resource names that gives
 * typed access to its sections and parameter fields. Seven section properties read
 * ReportDefinition.Sections at indexes 0–6. Fourteen parameter properties read
 * DataDefinition.ParameterFields at indexes 0–13. Every lookup is positional, so the order of
 * sections and parameters inside the .rpt is what these getters depend on.
 */
using System.ComponentModel;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ObdaVel.Accounting.Client.ReportDocuments
{
	/// <summary>
	/// The empty constructor leaves loading to ReportClass; only the overridden properties below
	/// decide which resource backs this report.
	/// </summary>
	public class rpt_NhatKyNhapXuat : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rpt_NhatKyNhapXuat()
		{
		}

		
		#region Overriding Properties

		public override string ResourceName
		{
			get { return  "rpt_NhatKyNhapXuat.rpt"; }
			// The assignment is ignored; the getter always returns the same file name.
			set {}
		}

		public override bool NewGenerator
		{
			get { return  true; }
			// Always reports true, and the setter drops any assigned value.
			set {}
		}

		public override string FullResourceName
		{
			// Must equal the embedded resource's full name, namespace plus file, or the report
			// resource will not be found under this name.
			get { return  "ObdaVel.Accounting.Client.ReportDocuments.rpt_NhatKyNhapXuat.rpt"; }
			set {}
		}
		#endregion	

		#region Section Access Properties

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			// The index is the section's position in the report definition; the property name does
			// not select anything.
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
			// Index 6 is the last section exposed here. Any further sections in the .rpt are
			// reachable only through ReportDefinition.Sections directly.
			get { return ReportDefinition.Sections[6]; }
		}


		#endregion

		#region	Parameter Fields

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TaxCodeCenter
		{
			// Parameters are looked up by position 0–13, not by name, so each property returns
			// whatever field sits at its index in the .rpt.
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
		public IParameterField Parameter_CreatedDate
		{
			get { return DataDefinition.ParameterFields[3]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Debit
		{
			// Parameter_Debit and Parameter_Credit sit at adjacent indexes 4 and 5. Swapping their
			// order in the report definition would swap the fields these two properties return.
			get { return DataDefinition.ParameterFields[4]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Credit
		{
			get { return DataDefinition.ParameterFields[5]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_BillNo
		{
			get { return DataDefinition.ParameterFields[6]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_DonVi
		{
			// Indexes 7, 9 and 11 continue the same positional scheme. A parameter added before
			// any of them moves every later property one field off.
			get { return DataDefinition.ParameterFields[7]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_StoreImportName
		{
			get { return DataDefinition.ParameterFields[8]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_DonViAddress
		{
			get { return DataDefinition.ParameterFields[9]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Code
		{
			get { return DataDefinition.ParameterFields[10]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_TaxCode
		{
			get { return DataDefinition.ParameterFields[11]; }
		}
		
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Date
		{
			get { return DataDefinition.ParameterFields[12]; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public IParameterField Parameter_Title
		{
			// Index 13 is the last of the fourteen parameters exposed here. A parameter added
			// after it needs a new property with index 14.
			get { return DataDefinition.ParameterFields[13]; }
		}

		#endregion

	}
}
