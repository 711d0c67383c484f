// Stand-in for Crystal Reports (CrystalDecisions.*): a plain replacement, not the real library; the viewer
// shows the report's text objects and data tables in a grid, no .rpt layout.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.CrystalReports.Engine
{
    // Sections, report objects and tables: an item is created the first time its key is read, then kept.
    public class ReportItems<TKey, T>
    {
        private readonly SortedDictionary<TKey, T> items = new SortedDictionary<TKey, T>();
        private readonly Func<TKey, T> create;

        public ReportItems(Func<TKey, T> create)
        {
            this.create = create;
        }

        public T this[TKey key]
        {
            get
            {
                T item;
                if (!items.TryGetValue(key, out item))
                {
                    items[key] = item = create(key);
                }
                return item;
            }
        }

        internal IEnumerable<T> All
        {
            get { return items.Values; }
        }
    }

    public class TextObject
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class Section
    {
        public ReportItems<string, TextObject> ReportObjects { get; } =
            new ReportItems<string, TextObject>(name => new TextObject { Name = name, Text = "" });
    }

    public class ReportDefinition
    {
        public ReportItems<int, Section> Sections { get; } = new ReportItems<int, Section>(i => new Section());
    }

    public class Table
    {
        internal DataTable Data { get; private set; }

        // Takes a DataTable, or a DataSet whose first table is used.
        public void SetDataSource(object source)
        {
            // Anything but a DataSet or DataTable fails the cast here, while Crystal's
            // Table.SetDataSource also accepts data readers and collections.
            DataSet set = source as DataSet;
            Data = set != null ? set.Tables[0] : (DataTable)source;
        }
    }

    public class Database
    {
        public ReportItems<int, Table> Tables { get; } = new ReportItems<int, Table>(i => new Table());
    }

    public class ReportDocument : Component
    {
        public Database Database { get; } = new Database();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    // Shows the report's texts in a label (lblReportText) above one read-only grid per data table
    // (grdReportTable0, 1, ...); the last grid fills the rest.
    public class CrystalReportViewer : UserControl
    {
        private object reportSource;

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                RefreshReport();
            }
        }

        // The grid has no page to zoom: accepted, no effect.
        public void Zoom(int percent)
        {
        }

        public void RefreshReport()
        {
            while (Controls.Count > 0)
            {
                Control old = Controls[0];
                Controls.RemoveAt(0);
                old.Dispose();
            }
            ReportDocument report = reportSource as ReportDocument;
            if (report == null)
            {
                return;
            }
            List<DataTable> tables = report.Database.Tables.All.Select(t => t.Data).Where(d => d != null).ToList();
            for (int i = tables.Count - 1; i >= 0; i--)
            {
                DataGridView grid = new DataGridView();
                grid.Name = "grdReportTable" + i;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.Dock = i == tables.Count - 1 ? DockStyle.Fill : DockStyle.Top;
                grid.DataSource = tables[i];
                Controls.Add(grid);
            }
            Label label = new Label();
            label.Name = "lblReportText";
            label.AutoSize = true;
            label.Dock = DockStyle.Top;
            label.Padding = new Padding(4);
            label.Text = string.Join(Environment.NewLine,
                report.ReportDefinition.Sections.All.SelectMany(s => s.ReportObjects.All).Select(t => t.Text));
            Controls.Add(label);
        }
    }
}

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Empty here, while Crystal's ExportOptions carries the export format and destination
    /// settings.
    /// </summary>
    public class ExportOptions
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
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public class RequestContext
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }
}
