/*
 * Typed Crystal Reports document for RPT_ChungTuGhiSo.rpt, which CachedRPT_ChungTuGhiSo creates.
 * It names the embedded report resource and exposes the report's sections and parameter fields
 * through typed properties. Every accessor reaches into the loaded definition by position, not by
 * name, so its meaning depends on the order of sections and parameters inside the .rpt file.
 * Reordering them in the designer silently changes what each property returns.
 */
using System.ComponentModel;



namespace ObdaVel.Accounting.Client.ReportDocuments
{
    /// <summary>
    /// Summary description for RPT_ChungTuGhiSo.
    /// </summary>
    public class RPT_ChungTuGhiSo : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public RPT_ChungTuGhiSo()
        { }
        #region "public"

        // Use this property to identify the Resource name for the .rpt
        // Needed to send .rpt as a application resource with .Net assembly

        public override string ResourceName
        {
            // Fixed file name of the report; the empty setter discards any assigned value.
            get { return "RPT_ChungTuGhiSo.rpt"; }
            set { }
        }
        public override bool NewGenerator
        {
            // Always reports true; assignments are ignored.
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            // Joins this class's namespace and ResourceName with a dot; renaming either requires
            // changing this string to match.
            get { return "ObdaVel.Accounting.Client.ReportDocuments.RPT_ChungTuGhiSo.rpt"; }
            set { }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {


            // The first section of the report; the as-cast returns null instead of throwing if the
            // item is not a Section.
            get { return this.ReportDefinition.Sections[0] as CrystalDecisions.CrystalReports.Engine.Section; }

        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {


            // Second section, index 1; same positional lookup as Section1.
            get { return this.ReportDefinition.Sections[1] as CrystalDecisions.CrystalReports.Engine.Section; }

        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {


            // Third section, index 2.
            get { return this.ReportDefinition.Sections[2] as CrystalDecisions.CrystalReports.Engine.Section; }

        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {


            // Fourth section, index 3.
            get { return this.ReportDefinition.Sections[3] as CrystalDecisions.CrystalReports.Engine.Section; }

        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {


            // Fifth section, index 4, the last one exposed here.
            get { return this.ReportDefinition.Sections[4] as CrystalDecisions.CrystalReports.Engine.Section; }

        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Center
        {
            get
            {
                // First parameter field, taken by position; it is read-only here, so callers set
                // its value through the returned field.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Address
        {
            get
            {
                // Second parameter field, index 1.
                return this.DataDefinition.ParameterFields[1];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TaxCode
        {
            get
            {
                // Third parameter field, index 2.
                return this.DataDefinition.ParameterFields[2];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_TuNgay
        {
            get
            {
                // Fourth parameter field, index 3.
                return this.DataDefinition.ParameterFields[3];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_NgayTao
        {
            get
            {
                // Fifth parameter field, index 4.
                return this.DataDefinition.ParameterFields[4];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_NguoiLap
        {
            get
            {
                // Sixth parameter field, index 5.
                return this.DataDefinition.ParameterFields[5];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_KeToanTruong
        {
            get
            {
                // Seventh parameter field, index 6.
                return this.DataDefinition.ParameterFields[6];
            }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_GiamDoc
        {
            get
            {
                // Eighth parameter field, index 7, the last one exposed here.
                return this.DataDefinition.ParameterFields[7];
            }
        }


        #endregion

    }
}
