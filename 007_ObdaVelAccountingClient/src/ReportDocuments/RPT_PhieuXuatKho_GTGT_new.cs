/*
 * Wraps the embedded RPT_PhieuXuatKho_GTGT_new.rpt as a strongly typed ReportClass, constructed by
 * CachedRPT_PhieuXuatKho_GTGT_new.CreateReport. The resource-name properties tell ReportClass
 * which embedded definition to load. The other properties look up five sections and sixteen
 * parameter fields by zero-based position each time they are read. Because nothing is matched by
 * name, the indices here must follow the order stored in the .rpt. Several parameter names shared
 * with RPT_PhieuNhapTS_CC sit at different positions, so code written against one class cannot
 * assume the other's numbering.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System.ComponentModel;


    public class RPT_PhieuXuatKho_GTGT_new : ReportClass
    {
        // Methods
        public RPT_PhieuXuatKho_GTGT_new()
        {
        }

        // Properties
        public override bool NewGenerator
        {
            // Fixed at true; assignments through the empty setter have no effect.
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Manifest resource name of the embedded .rpt, formed from the namespace path and the file
        /// name. It has to change with any move or rename of the file, together with ResourceName.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ObdaVel.Accounting.Client.ReportDocuments.RPT_PhieuXuatKho_GTGT_new.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Section1 maps to index 0, and each SectionN getter reads index N minus 1, so Section5
        /// reads index 4.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Parameter numbering restarts at 0 in each report class; Parameter_ContactName is the
        /// first parameter of this .rpt.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ContactName
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ContactAddress
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        /// <summary>
        /// TotalAmountText is index 2, before Total at 3. That is the reverse of
        /// RPT_PhieuNhapTS_CC, where Total is 17 and TotalAmountText is 18.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TotalAmountText
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Total
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        /// <summary>
        /// Parameter_TotalVAT reads index 4 here but 15 in RPT_PhieuNhapTS_CC.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_TotalVAT
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TongTienThanhToan
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        /// <summary>
        /// Parameter_MSTContact at 6 is this report's only parameter with MST in its name. The
        /// other two report classes have Parameter_MST instead, at 9 and 20.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_MSTContact
        {
            get
            {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_VAT
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_SoTaiKhoan
        {
            get
            {
                return base.DataDefinition.ParameterFields[8];
            }
        }

        /// <summary>
        /// Parameter_Ngay, Parameter_Thang and Parameter_Nam take three consecutive indices, 9 to
        /// 11; inserting a parameter before index 9 in the .rpt would shift all three by one.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Ngay
        {
            get
            {
                return base.DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Thang
        {
            get
            {
                return base.DataDefinition.ParameterFields[10];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Nam
        {
            get
            {
                return base.DataDefinition.ParameterFields[11];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_HinhThucThanhToan
        {
            get
            {
                return base.DataDefinition.ParameterFields[12];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ContactPersionName
        {
            get
            {
                return base.DataDefinition.ParameterFields[13];
            }
        }

        /// <summary>
        /// Parameter_NestedExportDetal_GiamGia and Parameter_NestedExportDetal_ShowGiamGia take the
        /// last two indices, 14 and 15. A definition with fewer than sixteen parameters makes these
        /// getters fail when they are read.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NestedExportDetal_GiamGia
        {
            get
            {
                return base.DataDefinition.ParameterFields[14];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_NestedExportDetal_ShowGiamGia
        {
            get
            {
                return base.DataDefinition.ParameterFields[15];
            }
        }

        /// <summary>
        /// Short file name of the resource that FullResourceName gives in full.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "RPT_PhieuXuatKho_GTGT_new.rpt";
            }
            set
            {
            }
        }

    }
}
