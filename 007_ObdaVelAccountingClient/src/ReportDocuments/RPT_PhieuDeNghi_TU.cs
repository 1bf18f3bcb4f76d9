/*
 * Wraps the RPT_PhieuDeNghi_TU.rpt definition embedded in this assembly as a strongly typed
 * ReportClass; CachedRPT_PhieuDeNghi_TU.CreateReport is one place that constructs it. The
 * resource-name properties tell ReportClass which embedded .rpt to load. The remaining properties
 * return items from the loaded definition by position: five sections from
 * ReportDefinition.Sections and fourteen parameter fields from DataDefinition.ParameterFields. No
 * lookup is done by name, so each index has to match the order stored in the .rpt itself. If that
 * order is edited in the report designer without renumbering here, properties hand back a
 * different section or parameter than their names say.
 */
namespace ObdaVel.Accounting.Client.ReportDocuments
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.Windows.Forms;
    using System.ComponentModel;


    public class RPT_PhieuDeNghi_TU : ReportClass
    {
        // Methods
        public RPT_PhieuDeNghi_TU()
        {
        }

        // Properties
        public override bool NewGenerator
        {
            // Fixed at true; the empty setter ignores assignments, as do the setters of the
            // resource-name properties.
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Must equal the manifest resource name of the embedded .rpt, which .NET forms from the
        /// namespace path plus the file name; moving or renaming the file changes that name, and
        /// this string has to follow.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ObdaVel.Accounting.Client.ReportDocuments.RPT_PhieuDeNghi_TU.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Sections are counted from zero, so Section1 is index 0 and Section5 is index 4. A
        /// definition with fewer sections fails only when the missing one is read, since each
        /// getter looks it up on demand.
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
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
        /// Parameter order in the .rpt decides which field each of these properties returns;
        /// Parameter_HoVaTen is whatever sits at index 0.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_HoVaTen
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_DiaChi
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_LyDoNop
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_SoTien
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_TienVietBangChu
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_GiamDoc
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_KeToanTruong
        {
            get
            {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NguoiLapPhieu
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NgayPhieu
        {
            get
            {
                return base.DataDefinition.ParameterFields[8];
            }
        }

        /// <summary>
        /// Parameter_MST is index 9 here but index 20 in RPT_PhieuNhapTS_CC, and
        /// Parameter_CenterName below is 10 here but 0 there. Index numbers therefore cannot be
        /// copied between report classes even where the names match.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_MST
        {
            get
            {
                return base.DataDefinition.ParameterFields[9];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CenterName
        {
            get
            {
                return base.DataDefinition.ParameterFields[10];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_CenterAddress
        {
            get
            {
                return base.DataDefinition.ParameterFields[11];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_MaPhieu
        {
            get
            {
                return base.DataDefinition.ParameterFields[12];
            }
        }

        /// <summary>
        /// Index 13 is the fourteenth and last mapped parameter. If a new parameter is inserted
        /// ahead of it in the .rpt, this property returns the field that moved into position 13,
        /// and the one pushed to 14 is no longer reachable through a named property.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_NgayIn
        {
            get
            {
                return base.DataDefinition.ParameterFields[13];
            }
        }

        /// <summary>
        /// Short file name of the same embedded resource that FullResourceName names in full; the
        /// two must stay consistent.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "RPT_PhieuDeNghi_TU.rpt";
            }
            set
            {
            }
        }
    }
}
