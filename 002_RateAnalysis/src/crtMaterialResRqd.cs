using System;
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace RateAnalysis
{
    /// <summary>
    /// The material (resource requirement) report: its header section holds the currency text.
    /// </summary>
    public class crtMaterialResRqd : ReportClass
    {
        public override string ResourceName
        {
            get
            {
                return "crtMaterialResRqd.rpt";
            }
            set
            {
                // do nothing
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
    }
}
