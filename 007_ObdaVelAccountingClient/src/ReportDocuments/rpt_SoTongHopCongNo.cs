/*
 * Wraps the embedded rpt_SoTongHopCongNo.rpt layout as a typed report, which
 * Cachedrpt_SoTongHopCongNo creates for the report cache. The base ReportClass loads the layout
 * named by the two resource-name properties. Seven section properties and eight parameter
 * properties then read the loaded definition by position. Because this layout has a group header
 * and footer between its other sections, the SectionN names no longer line up with index plus one
 * after Section2.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments {
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    
    
    public class rpt_SoTongHopCongNo : ReportClass {
        
        public rpt_SoTongHopCongNo() {
        }
        
        /// <summary>
        /// Short resource name, written in the same lower-case form as the class name. The setter
        /// ignores assignments.
        /// </summary>
        public override string ResourceName {
            get {
                return "rpt_SoTongHopCongNo.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Always true. Setting it has no effect.
        /// </summary>
        public override bool NewGenerator {
            get {
                return true;
            }
            set {
            }
        }
        
        /// <summary>
        /// Must match the embedded manifest name exactly, including the lower-case "rpt_" prefix,
        /// for the layout to be found.
        /// </summary>
        public override string FullResourceName {
            get {
                return "ObdaVel.Accounting.Client.ReportDocuments.rpt_SoTongHopCongNo.rpt";
            }
            set {
            }
        }
        
        /// <summary>
        /// Not shown in the property grid and not written by the designer. The same holds for every
        /// index-based property here.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                // Index 0 is the first section in layout order.
                return this.ReportDefinition.Sections[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1 {
            // GroupHeaderSection1 takes index 2, between Section2 and Section3. The group sections
            // are counted in the same sequence as the numbered ones.
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            // Section3 maps to index 3, not 2, because the group header sits before it.
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1 {
            // The group footer at index 4 comes directly after Section3, which lies between the
            // group header and footer.
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            // Worked case: Section4 reads index 5, not 3, because the group header at 2 and the
            // group footer at 4 come before it. A second group added to the layout would shift
            // this index again.
            get {
                return this.ReportDefinition.Sections[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            // Section5 reads index 6, the seventh and last section exposed.
            get {
                return this.ReportDefinition.Sections[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterName {
            // Returns the parameter field at position 0, not its value.
            get {
                return this.DataDefinition.ParameterFields[0];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterAddress {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CenterTaxCode {
            // CenterTaxCode sits at index 2, after CenterName and CenterAddress. Inserting a field
            // ahead of it in the .rpt would make this property return the wrong field.
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_FromToDate {
            // FromToDate at index 3 is a single field, not a pair of dates.
            get {
                return this.DataDefinition.ParameterFields[3];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CurrentDate {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_CreatedBy {
            // Worked case: CreatedBy reads index 5. If CurrentDate at index 4 were dropped from
            // the layout, this property would return the Accounting field, and Parameter_Director
            // at index 7 would point past the last field.
            get {
                return this.DataDefinition.ParameterFields[5];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Accounting {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_Director {
            // Index 7 is the last position, so the layout is expected to hold eight parameter
            // fields, numbered 0 through 7.
            get {
                return this.DataDefinition.ParameterFields[7];
            }
        }
    }
}
