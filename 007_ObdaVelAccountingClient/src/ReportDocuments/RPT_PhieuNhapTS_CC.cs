/*
 * Wraps the embedded RPT_PhieuNhapTS_CC.rpt report as a strongly typed ReportClass, which
 * CachedRPT_PhieuNhapTS_CC.CreateReport constructs for the report cache. ReportClass loads the
 * definition named by the resource-name properties. Every other property is a positional accessor:
 * five read ReportDefinition.Sections and twenty-one read DataDefinition.ParameterFields. Each
 * getter runs its lookup against the loaded definition when it is read. The numbers are thus a
 * contract with the .rpt file's own ordering rather than with the names, so a reordered or
 * extended parameter list in the designer needs matching changes in this class.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System.ComponentModel;


    public class RPT_PhieuNhapTS_CC : ReportClass
    {
        // Methods
        public RPT_PhieuNhapTS_CC()
        {
        }

        // Properties
        public override bool NewGenerator
        {
            // Constant true; like the other setters in this class, this empty one drops assigned
            // values.
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Namespace-qualified name of the embedded .rpt, built from the ReportDocuments folder and
        /// the file name. A rename or move has to be mirrored here and in ResourceName, or the
        /// resource lookup no longer finds the file.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ObdaVel.Accounting.Client.ReportDocuments.RPT_PhieuNhapTS_CC.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Zero-based lookup: Section1 through Section5 read indices 0 to 4 of the definition's
        /// sections.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Parameters begin here at index 0 with Parameter_CenterName, whereas RPT_PhieuDeNghi_TU
        /// keeps a parameter of the same name at index 10; the index belongs to each .rpt, not to
        /// the name.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CenterName
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_CenterAddress
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// Parameter_CreatedDate at 2 and Parameter_Date at 5 are distinct fields; each getter
        /// returns only the one at its own index.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_CreatedDate
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        /// <summary>
        /// Debit and Credit sit at adjacent indices 3 and 4. Swapping them in the .rpt without
        /// swapping them here would put each value into the other's field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Debit
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Credit
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Date
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_BillNo
        {
            get
            {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        /// <summary>
        /// Parameter_DonVi at 7 and Parameter_DonViAddress at 9 are not adjacent because
        /// Parameter_StoreImportName sits between them at 8; the order follows the .rpt, not any
        /// grouping by name.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DonVi
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StoreImportName
        {
            get
            {
                return base.DataDefinition.ParameterFields[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_DonViAddress
        {
            get
            {
                return base.DataDefinition.ParameterFields[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Code
        {
            get
            {
                return base.DataDefinition.ParameterFields[10];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TaxCode
        {
            get
            {
                return base.DataDefinition.ParameterFields[11];
            }
        }

        /// <summary>
        /// Parameter_VAT and Parameter_TNK at 12 and 13 pair by name with Parameter_TotalVAT and
        /// Parameter_TotalTNK at 15 and 16, with Parameter_Title between them at 14.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_VAT
        {
            get
            {
                return base.DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TNK
        {
            get
            {
                return base.DataDefinition.ParameterFields[13];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Title
        {
            get
            {
                return base.DataDefinition.ParameterFields[14];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TotalVAT
        {
            get
            {
                return base.DataDefinition.ParameterFields[15];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalTNK
        {
            get
            {
                return base.DataDefinition.ParameterFields[16];
            }
        }

        /// <summary>
        /// Parameter_Total, Parameter_TotalAmountText and Parameter_TongTienThanhToan occupy 17 to
        /// 19, while RPT_PhieuXuatKho_GTGT_new maps the same three names to 3, 2 and 5.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_Total
        {
            get
            {
                return base.DataDefinition.ParameterFields[17];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TotalAmountText
        {
            get
            {
                return base.DataDefinition.ParameterFields[18];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TongTienThanhToan
        {
            get
            {
                return base.DataDefinition.ParameterFields[19];
            }
        }

        /// <summary>
        /// Index 20 is the last of the twenty-one mapped parameters. Reading it against a
        /// definition that has only twenty fails at this getter, not when the report is
        /// constructed.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_MST
        {
            get
            {
                return base.DataDefinition.ParameterFields[20];
            }
        }

        /// <summary>
        /// Short embedded file name matching the end of FullResourceName; the two strings must
        /// change together.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "RPT_PhieuNhapTS_CC.rpt";
            }
            set
            {
            }
        }

    }
}
