using System;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;

namespace RateAnalysis {
    /// <summary>
    /// Summary description for crtDCBudgetTaskBased.
    /// </summary>
    public class crtDCBudgetTaskBased : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public crtDCBudgetTaskBased()
        {
        }
        /// <summary>
        /// Names the embedded report definition this class loads; the setter ignores assignments so
        /// the report always loads crtDCBudgetTaskBased.rpt.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "crtDCBudgetTaskBased.rpt";
            }
            set
            {
                // do nothing
            }
        }
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Each section property reads a fixed index into the report's section list, in the
                // order the layout defines them, from Sections[0] to Sections[12]. Adding,
                // removing or reordering sections in the .rpt shifts these indexes, so the
                // properties must be kept in step with it.
                return ReportDefinition.Sections[0];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ReportDefinition.Sections[1];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return ReportDefinition.Sections[2];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return ReportDefinition.Sections[3];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get
            {
                return ReportDefinition.Sections[4];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
        {
            get
            {
                return ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                // GroupHeaderSection3 sits at index 6, after headers 4 and 5, so names follow
                // their creation order, not their position; use the index, not the number in the
                // name, to find a section.
                return ReportDefinition.Sections[6];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ReportDefinition.Sections[7];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get
            {
                // Group footers run in the reverse order of their headers, so footer 3 comes first
                // and footer 1 last.
                return ReportDefinition.Sections[8];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return ReportDefinition.Sections[9];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return ReportDefinition.Sections[10];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ReportDefinition.Sections[11];
            }
        }
    
        /// <summary>
        /// This is a strongly-typed property. You must discard and re-create all references to a section if you change this value.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ReportDefinition.Sections[12];
            }
        }
    
    }
	/// <summary>
	/// Summary description for CachedcrtDCBudgetTaskBased.
	/// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedcrtDCBudgetTaskBased: Component, ICachedReport
    {    
    	public CachedcrtDCBudgetTaskBased()
		{
		}
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always cacheable; the setter ignores assignments so callers cannot turn caching
                // off through this property.
                return true;
            }
            set
            {
                // do nothing....
            }
        }
    
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Database logon details are never shared with other cached reports; each report
                // keeps its own.
                return false;
            }
            set
            {
                // do nothing....
            }
        }
    
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // Cached copies expire after the library's default timeout; assignments are
                // ignored.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing...
            }
        }
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            crtDCBudgetTaskBased rpt = new crtDCBudgetTaskBased();
            // Passing on the component's Site keeps the new report in the same designer or
            // container context as this wrapper.
            rpt.Site = this.Site;
            return rpt;
        
        }
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            // Returning null leaves key building to the caching library rather than defining a
            // custom key per request.
            return key;
        }
    }

}
