namespace ObdaVel.BriroRix.Client.ReportDocuments {
    using System.ComponentModel;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    /// <summary>
    /// Summary description for rpt_suadichvu.
    /// </summary>
    public class rpt_suadichvu : ReportClass {
        /// <summary>
        /// Parameterless so the designer and the cached wrapper can create the report; the layout
        /// itself is loaded from the embedded resource named below.
        /// </summary>
        public rpt_suadichvu()
        {
        }
        #region ReportClass members
        /// <summary>
        /// Gets the name of the report's resource.
        /// </summary>
        /// <returns>Returns the name of the report's resource.</returns>
        public override string ResourceName {
            // Must match the .rpt file name embedded beside this class, or the report cannot be
            // loaded.
            get {
                return "rpt_suadichvu.rpt";
            }
            // The setter ignores the value, so the resource name always stays fixed to this
            // report.
            set {
                // do nothing
            }
        }
        /// <summary>
        /// Gets a value indicating whether the report was created with the New Generation
        /// Framework Report Designer.
        /// </summary>
        /// <returns>True if the report was created with NG framework designer.</returns>
        public override bool NewGenerator {
            // Always true; the setter ignores any assigned value.
            get {
                return true;
            }
            set {
            }
        }
        /// <summary>
        /// Gets the fully qualified resource name of the report.
        /// </summary>
        /// <returns>The fully qualified resource name of the report.</returns>
        public override string FullResourceName {
            get {
                // Namespace plus file name of the embedded resource; renaming the namespace or
                // moving the .rpt file breaks loading unless this string is changed as well.
                return "ObdaVel.BriroRix.Client.ReportDocuments.rpt_suadichvu.rpt";
            }
            set {
                // do nothing
            }
        }
        #endregion
        #region Report Properties
        /// <summary>
        /// Gets a handle to the Section1 section of the report.
        /// </summary>
        /// <value>The section instance representing the Section1 section of the report.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 {
            get {
                // Sections are fetched by position, so the order of sections in the .rpt file
                // decides which one each property returns; reordering them in the designer shifts
                // every accessor.
                return this.ReportDefinition.Sections[0];
            }
        }
        /// <summary>
        /// Gets a handle to the Section2 section of the report.
        /// </summary>
        /// <value>The section instance representing the Section2 section of the report.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 {
            get {
                return this.ReportDefinition.Sections[1];
            }
        }
        /// <summary>
        /// Gets a handle to the Section3 section of the report.
        /// </summary>
        /// <value>The section instance representing the Section3 section of the report.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 {
            get {
                return this.ReportDefinition.Sections[2];
            }
        }
        /// <summary>
        /// Gets a handle to the Section4 section of the report.
        /// </summary>
        /// <value>The section instance representing the Section4 section of the report.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 {
            get {
                return this.ReportDefinition.Sections[3];
            }
        }
        /// <summary>
        /// Gets a handle to the Section5 section of the report.
        /// </summary>
        /// <value>The section instance representing the Section5 section of the report.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 {
            get {
                return this.ReportDefinition.Sections[4];
            }
        }
        /// <summary>
        /// Gets an object representing the Parameter_CompanyName parameter field.
        /// </summary>
        /// <value>A Parameter_CompanyName field object.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyName {
            get {
                // Parameters are fetched by index, so this list depends on the parameter order in
                // the .rpt file; adding or reordering a parameter there silently remaps all eight
                // accessors below.
                return this.DataDefinition.ParameterFields[0];
            }
        }
        /// <summary>
        /// Gets an object representing the Parameter_CompanyAddress parameter field.
        /// </summary>
        /// <value>A Parameter_CompanyAddress field object.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyAddress {
            get {
                return this.DataDefinition.ParameterFields[1];
            }
        }
        /// <summary>
        /// Gets an object representing the Parameter_CompanyPhone parameter field.
        /// </summary>
        /// <value>A Parameter_CompanyPhone field object.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CompanyPhone {
            get {
                return this.DataDefinition.ParameterFields[2];
            }
        }
        /// <summary>
        /// Gets an object representing the Parameter_khachhang parameter field.
        /// </summary>
        /// <value>A Parameter_khachhang field object.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_khachhang {
            get {
                // Index 3 holds the customer name shown on the repair form.
                return this.DataDefinition.ParameterFields[3];
            }
        }
        /// <summary>
        /// Gets an object representing the Parameter_diachi parameter field.
        /// </summary>
        /// <value>A Parameter_diachi field object.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_diachi {
            get {
                return this.DataDefinition.ParameterFields[4];
            }
        }
        /// <summary>
        /// Gets an object representing the Parameter_ngay parameter field.
        /// </summary>
        /// <value>A Parameter_ngay field object.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ngay {
            get {
                // Index 5 holds the date printed on the form.
                return this.DataDefinition.ParameterFields[5];
            }
        }
        /// <summary>
        /// Gets an object representing the Parameter_ServiceCode parameter field.
        /// </summary>
        /// <value>A Parameter_ServiceCode field object.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ServiceCode {
            get {
                return this.DataDefinition.ParameterFields[6];
            }
        }
        /// <summary>
        /// Gets an object representing the Parameter_TextAmount parameter field.
        /// </summary>
        /// <value>A Parameter_TextAmount field object.</value>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TextAmount {
            get {
                // Last parameter, index 7; a report with fewer than eight parameters makes this
                // accessor throw.
                return this.DataDefinition.ParameterFields[7];
            }
        }
        #endregion
    }
}
