/*
 * Wraps the rpt_PhieuXuatKho_Garvevia.rpt layout as a typed ReportClass. The resource-name
 * overrides tell the base class which embedded report file to load. The other properties are
 * shortcuts into the loaded definition, reached by fixed position: five to its sections and
 * twenty-one to its parameter fields. Every override setter discards its value, so each getter
 * returns the same constant whatever is assigned. Because every accessor reads a hard-coded index,
 * the report file's section and parameter order must match these names for each property to reach
 * the intended item.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace ObdaVel.Accounting.Client.ReportDocuments
{
    /// <summary>
    /// Summary description for rpt_PhieuXuatKho_Garvevia.
    /// </summary>
    public class rpt_PhieuXuatKho_Garvevia : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rpt_PhieuXuatKho_Garvevia() : base()
        {
        }
        
        public override string ResourceName
        {
            get
            {
                // A bare file name. FullResourceName adds the namespace prefix to the same name.
                return "rpt_PhieuXuatKho_Garvevia.rpt";
            }
            set
            {
                // do nothing
            }
        }
        
        public override bool NewGenerator 
        { 
            // Fixed true. Assignments through the setter are ignored.
            get{ return true; }
            set { /* do nothing */ }
        }
        
        public override string FullResourceName
        {
            get
            {
                // The class's namespace joined with ResourceName. The two values must agree, since
                // neither can be changed at run time.
                return "ObdaVel.Accounting.Client.ReportDocuments.rpt_PhieuXuatKho_Garvevia.rpt";
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			get
			{
				// Section1 to Section5 map to positions 0 to 4 of ReportDefinition.Sections.
				// Adding or reordering sections in the report file shifts which section each
				// property returns.
				return ReportDefinition.Sections[0];
			}
		}
        
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get
			{
				return ReportDefinition.Sections[1];
			}
		}
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
        public Section Section3
		{
			get
			{
				return ReportDefinition.Sections[2];
			}
		}
        
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get
			{
				return ReportDefinition.Sections[3];
			}
		}
        
        [Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get
			{
				// The fifth and last section accessor, at index 4. A report file with a different
				// section layout changes what this returns.
				return ReportDefinition.Sections[4];
			}
		}

        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_CenterName
        {
            get
            {
                // Parameter accessors run from index 0 here to index 20 in
                // Parameter_DeliveryAddress. Each name only describes whatever field sits at that
                // position in DataDefinition.ParameterFields, so the name is not checked against
                // the field itself.
                return DataDefinition.ParameterFields[0];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_CenterAddress
        {
            get
            {
                return DataDefinition.ParameterFields[1];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_ContactName
        {
            get
            {
                return DataDefinition.ParameterFields[2];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ContactAddress
        {
            get
            {
                return DataDefinition.ParameterFields[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CreateDate
        {
            get
            {
                // Index 4. The date and numeric parameters are fetched the same way as the text
                // ones; this class sets and converts no values.
                return DataDefinition.ParameterFields[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BillNo
        {
            get
            {
                return DataDefinition.ParameterFields[5];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_AutoCode
        {
            get
            {
                return DataDefinition.ParameterFields[6];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalAmount
        {
            get
            {
                // Parameter_TotalAmount, Parameter_Total, Parameter_VATAmount and Parameter_Amount
                // use indices 7, 8, 9 and 10. Any totals shown in the report come from the values
                // a caller sets on these fields.
                return DataDefinition.ParameterFields[7];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Total
        {
            get
            {
                return DataDefinition.ParameterFields[8];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_VATAmount
        {
            get
            {
                return DataDefinition.ParameterFields[9];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public IParameterField Parameter_Amount
        {
            get
            {
                // Index 10, the eleventh parameter field. Code that sets values through these
                // properties depends on this ordering staying in step with the report file.
                return DataDefinition.ParameterFields[10];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CenterTaxCode
        {
            get
            {
                return DataDefinition.ParameterFields[11];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_VAT
        {
            get
            {
                // Index 12. It is kept apart from Parameter_VATAmount at index 9, so the two are
                // separate parameter fields.
                return DataDefinition.ParameterFields[12];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SeriNo
        {
            get
            {
                return DataDefinition.ParameterFields[13];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DiscountAmount
        {
            get
            {
                // Index 14. Like every accessor here, it returns the parameter field object, so
                // the caller assigns the actual value.
                return DataDefinition.ParameterFields[14];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Description
        {
            get
            {
                return DataDefinition.ParameterFields[15];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_OutputStoreName
        {
            get
            {
                return DataDefinition.ParameterFields[16];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Date
        {
            get
            {
                // Index 17. It is a separate field from Parameter_CreateDate at index 4.
                return DataDefinition.ParameterFields[17];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CreatedBy
        {
            get
            {
                return DataDefinition.ParameterFields[18];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Accounting
        {
            get
            {
                return DataDefinition.ParameterFields[19];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DeliveryAddress
        {
            get
            {
                // Index 20, the last accessor, so the report file must define at least twenty-one
                // parameter fields for every property here to reach an existing one.
                return DataDefinition.ParameterFields[20];
            }
        }
    }
}
