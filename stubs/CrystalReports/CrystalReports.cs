// Stand-in for SAP Crystal Reports for .NET (CrystalDecisions.CrystalReports.Engine, .Shared, .ReportSource,
// .Windows.Forms). A renderer that can't be had here: the documents keep the file, data source, parameters and
// print options they are handed; nothing is rendered, printed or written.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    /// <summary>A report parameter field: its name and the values handed to it.</summary>
    public interface IParameterField
    {
        string Name { get; }
        ParameterValues CurrentValues { get; }
    }

    public abstract class ParameterValue
    {
    }

    public class ParameterDiscreteValue : ParameterValue
    {
        public object Value { get; set; }
    }

    public class ParameterValues : List<ParameterValue>
    {
        public void AddValue(object value)
        {
            Add(new ParameterDiscreteValue { Value = value });
        }
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    /// <summary>Export settings; the generated report classes name the type for their toolbox bitmap.</summary>
    public class ExportOptions
    {
    }

    /// <summary>The request a cached report is built for.</summary>
    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportObject
    {
    }

    public class TextObject : ReportObject
    {
        public string Text { get; set; }
    }

    public class ReportObjects : List<ReportObject>
    {
    }

    public class Section
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class Sections : List<Section>
    {
    }

    /// <summary>The layout of a report; the stand-in reads no .rpt, so it holds what callers add.</summary>
    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
    }

    public class ParameterFieldDefinition : ParameterField
    {
    }

    /// <summary>Parameter fields by position or name; a name not seen yet is added on first use.</summary>
    public class ParameterFieldDefinitions
    {
        private readonly List<ParameterFieldDefinition> items = new List<ParameterFieldDefinition>();

        public ParameterFieldDefinition this[int index]
        {
            get
            {
                while (items.Count <= index)
                {
                    items.Add(new ParameterFieldDefinition { Name = "Parameter" + items.Count });
                }
                return items[index];
            }
        }

        public ParameterFieldDefinition this[string name]
        {
            get
            {
                ParameterFieldDefinition field = items.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
                if (field == null)
                {
                    field = new ParameterFieldDefinition { Name = name };
                    items.Add(field);
                }
                return field;
            }
        }
    }

    public class DataDefinition
    {
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }

    /// <summary>
    /// A report document: keeps the file it was loaded from, its data source, parameter values and
    /// print options. Rendering, printing and exporting are left to the real engine.
    /// </summary>
    public class ReportDocument : Component
    {
        public string FileName { get; private set; }
        public bool IsLoaded { get; private set; }
        public object DataSource { get; private set; }
        public bool UriIsUserEditable { get; set; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public List<ReportDocument> Subreports { get; } = new List<ReportDocument>();

        public virtual void Load(string filename)
        {
            FileName = filename;
            IsLoaded = true;
        }

        public virtual void SetDataSource(object dataSource)
        {
            DataSource = dataSource;
        }

        public virtual void SetParameterValue(string name, object val)
        {
            ParameterFieldDefinition field = DataDefinition.ParameterFields[name];
            field.CurrentValues.Clear();
            field.CurrentValues.AddValue(val);
        }

        public virtual void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
        }

        public virtual void Close()
        {
            IsLoaded = false;
            DataSource = null;
        }
    }

    /// <summary>Base of the generated report classes, which name their embedded .rpt.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>The report viewer control: keeps the report source it shows.</summary>
    public class CrystalReportViewer : Control
    {
        public object ReportSource { get; set; }
        public bool DisplayGroupTree { get; set; }
    }
}
