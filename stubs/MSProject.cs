// Stand-in for Microsoft Project's COM interop (Microsoft.Office.Interop.MSProject): a plain in-memory
// replacement, not the real program. A project is a list of task rows and a list of resource rows, each a
// field name -> text map; FileSaveAs/FileClose write it as a tab-separated text file and FileOpen reads it
// back. There is no scheduling engine: a task starts at its Start field, else after its predecessors
// ("3", "3FS+2", "3SS+5"...), else at the project start, and finishes Duration days later (plus the days
// a split stops it, Task.Split) unless Finish is set. Views, tables, timescales, options and calendars are
// accepted and have no effect. The file format is described at Project.Save.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.MSProject
{
    /// <summary>
    /// Application keeps one open project and a selected cell (row, field, and whether it is a task
    /// or resource) that the Select calls move and that ActiveCell, RowInsert, outlining and the
    /// Set calls without a row use. FileNew or FileOpen replaces that project, whereas Project can
    /// keep several open at once.
    /// </summary>
    public enum PjSaveType { pjDoNotSave, pjSave }
    public enum PjPoolOpen { pjPoolReadWrite }
    public enum PjAlignment { pjCenter }
    public enum PjFileFormat { pjMPP }
    public enum PjAssignmentUnits { pjDecimal }
    public enum PjDateOrder { pjDayMonthYear, pjMonthDayYear, pjYearMonthDay }

    public class Application
    {
        Project proj;
        int row = 1;
        string field = "Name";
        bool onResource;

        public Project ActiveProject { get { return proj; } }
        public Cell ActiveCell { get { return new Cell(P.Text(onResource, row, field)); } }
        public Selection ActiveSelection { get { return new Selection(P, onResource ? 0 : row); } }
        /// <summary>
        /// The date order and separator are fixed at month/day/year and a slash whatever the system
        /// settings, unlike Project, which reports the order and separator in use.
        /// </summary>
        public PjDateOrder DateOrder { get { return PjDateOrder.pjMonthDayYear; } }
        public string DateSeparator { get { return "/"; } }

        Project P
        {
            get
            {
                if (proj == null)
                    throw new InvalidOperationException("No project is open.");
                return proj;
            }
        }

        public void FileNew(params object[] a)
        {
            Activate(new Project());
        }

        public void FileOpen(string name, params object[] a)
        {
            Activate(Project.Load(name));
        }

        /// <summary>
        /// Only the name is used: the format argument is ignored, and the output is always the
        /// tab-separated text file, never an MPP file as Project writes.
        /// </summary>
        public void FileSaveAs(string name, params object[] a)
        {
            P.Path = name;
            P.Save();
        }

        /// <summary>
        /// Without a pjSave argument the project is discarded without asking, whereas Project by
        /// default prompts to save changes.
        /// </summary>
        public void FileClose(params object[] a)
        {
            Close(a.Length > 0 && a[0] is PjSaveType && (PjSaveType)a[0] == PjSaveType.pjSave);
        }

        public void FileCloseAll(PjSaveType save)
        {
            Close(save == PjSaveType.pjSave);
        }

        public void Quit(PjSaveType save)
        {
            Close(save == PjSaveType.pjSave);
        }

        /// <summary>
        /// Only the ninth argument, the project start, is used; title, author and the other summary
        /// fields are ignored, unlike Project, which stores them.
        /// </summary>
        public void ProjectSummaryInfo(params object[] a)
        {
            DateTime? start = a.Length > 8 ? Project.Input(a[8] as string) : null;
            if (start != null)
                P.StartDate = start.Value;
        }

        public void SelectTaskField(int row, string column, params object[] a)
        {
            Select(row, column, false);
        }

        public void SelectResourceField(int row, string column, params object[] a)
        {
            Select(row, column, true);
        }

        public void SelectRow(int row, params object[] a)
        {
            Select(row, field, onResource);
        }

        // The fifth argument is the row (task or resource ID); without it, the selected row.
        public void SetTaskField(string field, string value, params object[] a)
        {
            // Missing rows are always created and any field name is stored as given, whereas
            // Project adds a task only when the Create argument asks for it and rejects unknown
            // field names.
            P.Set(false, a.Length > 2 && a[2] is int ? (int)a[2] : row, field, value);
        }

        public void SetResourceField(string field, string value, params object[] a)
        {
            P.Set(true, a.Length > 2 && a[2] is int ? (int)a[2] : row, field, value);
        }

        public void RowInsert()
        {
            P.Insert(onResource, row);
        }

        public void OutlineIndent(params object[] a)
        {
            P.Outline(row, 1);
        }

        public void OutlineOutdent(params object[] a)
        {
            P.Outline(row, -1);
        }

        public void OutlineShowSubTasks() { }
        public void ColumnDelete() { }
        public void SelectTaskColumn(params object[] a) { }
        public void SelectResourceColumn(params object[] a) { }
        public void ViewApply(params object[] a) { }
        public void TableApply(params object[] a) { }
        public void TableEdit(params object[] a) { }
        public void OptionsView(params object[] a) { }
        public void OptionsEdit(params object[] a) { }
        public void OptionsGeneral(params object[] a) { }
        public void OptionsSchedule(params object[] a) { }
        public void TimescaleEdit(params object[] a) { }
        public void TimescaleNonWorking(params object[] a) { }
        public void ZoomTimescale(params object[] a) { }
        public void GanttBarStyleEdit(params object[] a) { }
        public void FilePageSetupHeader(params object[] a) { }
        public void BaseCalendarEditDays(params object[] a) { }

        void Select(int row, string column, bool resource)
        {
            if (proj == null)
                throw new InvalidOperationException("No project is open.");
            if (row < 1)
                throw new ArgumentOutOfRangeException("row");
            this.row = row;
            field = column;
            onResource = resource;
        }

        void Activate(Project p)
        {
            proj = Project.Current = p;
            row = 1;
            field = "Name";
            onResource = false;
        }

        void Close(bool save)
        {
            if (proj == null)
                return;
            if (save && proj.Path != null)
                proj.Save();
            if (Project.Current == proj)
                Project.Current = null;
            proj = null;
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Cell
    {
        internal Cell(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }

    // The selected task: Tasks[1].
    public class Selection
    {
        internal Selection(Project p, int row)
        {
            Tasks = new Tasks(p, row);
        }

        public Tasks Tasks { get; private set; }
    }

    public class Tasks
    {
        readonly Project p;
        readonly int row;

        internal Tasks(Project p, int row)
        {
            this.p = p;
            this.row = row;
        }

        public Task this[object Index]
        {
            get
            {
                // Only index 1 is accepted, so a selection never holds more than one task, unlike
                // Project, where a selection can span several.
                if (row < 1 || Convert.ToInt32(Index) != 1)
                    throw new ArgumentOutOfRangeException("Index");
                return new Task(p, row);
            }
        }
    }

    public class Task
    {
        readonly Project p;
        readonly int row;

        internal Task(Project p, int row)
        {
            this.p = p;
            this.row = row;
        }

        // The work stops at the end of StartSplitOn and resumes on EndSplitOn (one split a task).
        public void Split(object StartSplitOn, object EndSplitOn)
        {
            // A second call replaces the first split, whereas Project keeps several splits on one
            // task.
            p.Set(false, row, "Split Stop", Project.Fmt(Project.Input(StartSplitOn.ToString()).Value));
            p.Set(false, row, "Split Resume", Project.Fmt(Project.Input(EndSplitOn.ToString()).Value));
        }
    }

    public class Project
    {
        const string Header = "MS Project stand-in file";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        // The project last created or opened and not yet closed: what the alyzMSP replacement reads.
        internal static Project Current;
        internal readonly List<Dictionary<string, string>> Tasks = new List<Dictionary<string, string>>();
        internal readonly List<Dictionary<string, string>> Resources = new List<Dictionary<string, string>>();
        internal string Path;
        internal DateTime StartDate = DateTime.Today;

        public object Start { get { return Dates().Select(d => d[0]).DefaultIfEmpty(StartDate).Min(); } }
        public object Finish { get { return Dates().Select(d => d[1]).DefaultIfEmpty(StartDate).Max(); } }

        // Start and displayed finish of every non-blank task.
        IEnumerable<DateTime[]> Dates()
        {
            DateTime[][] s = Schedule();
            return Enumerable.Range(0, Tasks.Count).Where(i => Tasks[i].Count > 0).Select(i => new[] { s[i][0], Last(s[i]) });
        }

        internal string Text(bool resource, int row, string field)
        {
            List<Dictionary<string, string>> list = resource ? Resources : Tasks;
            if (row > list.Count || list[row - 1].Count == 0)
                return "";
            bool start = field == "Start";
            if (start || field == "Finish")
            {
                DateTime[][] s = Schedule();
                if (!resource)
                    return Fmt(start ? s[row - 1][0] : Last(s[row - 1]));
                string name = Get(list[row - 1], "Name").Trim();
                DateTime[] used = Enumerable.Range(0, Tasks.Count)
                    .Where(i => Assignments(Get(Tasks[i], "Resource Names")).Any(a => a.Key == name))
                    .Select(i => start ? s[i][0] : Last(s[i])).ToArray();
                return used.Length == 0 ? "" : Fmt(start ? used.Min() : used.Max());
            }
            if (!resource && field == "Duration")
                return Num(Get(list[row - 1], field)) + "d";
            return Get(list[row - 1], field);
        }

        internal void Set(bool resource, int row, string field, string value)
        {
            List<Dictionary<string, string>> list = resource ? Resources : Tasks;
            if (row < 1)
                throw new ArgumentOutOfRangeException("row");
            while (list.Count < row)
                list.Add(NewRow());
            if (!resource && list[row - 1].Count == 0)
                list[row - 1]["Outline Level"] = Math.Max(1, LevelAbove(row)).ToString(Inv);
            DateTime? date = field == "Start" || field == "Finish" ? Input(value) : null;
            list[row - 1][field] = date != null ? Fmt(date.Value) : value ?? "";
        }

        // Inserts a blank row; task predecessor numbers at or below it move down with their rows.
        internal void Insert(bool resource, int row)
        {
            List<Dictionary<string, string>> list = resource ? Resources : Tasks;
            if (row > list.Count)
                return;
            list.Insert(row - 1, NewRow());
            if (resource)
                return;
            foreach (Dictionary<string, string> t in Tasks.Where(t => t.ContainsKey("Predecessors")))
                t["Predecessors"] = Regex.Replace(t["Predecessors"], @"(^|,)(\s*)(\d+)", m =>
                {
                    int n = int.Parse(m.Groups[3].Value);
                    return m.Groups[1].Value + m.Groups[2].Value + (n >= row ? n + 1 : n);
                });
        }

        // A task can be indented at most one level below the task above it.
        internal void Outline(int row, int step)
        {
            if (row > Tasks.Count || Tasks[row - 1].Count == 0)
                return;
            int level = (int)Num(Get(Tasks[row - 1], "Outline Level")) + step;
            Tasks[row - 1]["Outline Level"] = Math.Max(1, Math.Min(level, LevelAbove(row) + 1)).ToString(Inv);
        }

        int LevelAbove(int row)
        {
            for (int i = row - 2; i >= 0; i--)
                if (Tasks[i].Count > 0)
                    return (int)Num(Get(Tasks[i], "Outline Level"));
            return 0;
        }

        // [start, end) of every task row; end = start + Duration days, or the day after an explicit Finish.
        internal DateTime[][] Schedule()
        {
            DateTime[][] spans = new DateTime[Tasks.Count][];
            bool[] busy = new bool[Tasks.Count];
            for (int i = 0; i < Tasks.Count; i++)
                Span(i, spans, busy);
            return spans;
        }

        DateTime[] Span(int i, DateTime[][] spans, bool[] busy)
        {
            if (spans[i] != null || busy[i])
                return spans[i];
            busy[i] = true;
            Dictionary<string, string> t = Tasks[i];
            // Durations count calendar days with weekends included, since no working calendar is
            // applied, unlike Project, which skips nonworking time.
            double days = Math.Max(0, Math.Ceiling(Num(Get(t, "Duration"))));
            DateTime? start = Stored(Get(t, "Start")), finish = Stored(Get(t, "Finish"));
            DateTime s = start ?? StartDate;
            string preds = start == null ? Get(t, "Predecessors") : "";
            foreach (Match m in Regex.Matches(preds, @"(?:^|,)\s*(\d+)\s*(FS|SS|FF|SF)?\s*([+-]\s*\d+(?:\.\d+)?)?", RegexOptions.IgnoreCase))
            {
                int p = int.Parse(m.Groups[1].Value) - 1;
                DateTime[] q = p >= 0 && p < Tasks.Count && Tasks[p].Count > 0 ? Span(p, spans, busy) : null;
                if (q == null)
                    continue;
                string kind = m.Groups[2].Value.ToUpperInvariant();
                double lag = m.Groups[3].Success ? double.Parse(m.Groups[3].Value.Replace(" ", ""), Inv) : 0;
                DateTime c = (kind == "SS" || kind == "SF" ? q[0] : q[1]).AddDays(lag - (kind == "FF" || kind == "SF" ? days : 0));
                if (c > s)
                    s = c;
            }
            DateTime? stop = Stored(Get(t, "Split Stop")), resume = Stored(Get(t, "Split Resume"));
            if (stop >= s && stop < s.AddDays(days) && resume > stop)
                days += (resume.Value - stop.Value).TotalDays - 1;
            return spans[i] = new[] { s, finish != null && finish >= s ? finish.Value.AddDays(1) : s.AddDays(days) };
        }

        // The finish date shown: the last day worked, or the start of a zero-length task.
        internal static DateTime Last(DateTime[] span)
        {
            return span[1] > span[0] ? span[1].AddDays(-1) : span[0];
        }

        // "Cement[10.5],Fuel[2]," -> (Cement, 10.5), (Fuel, 2); a name without brackets has 1 unit.
        internal static List<KeyValuePair<string, double>> Assignments(string names)
        {
            List<KeyValuePair<string, double>> list = new List<KeyValuePair<string, double>>();
            foreach (Match m in Regex.Matches(names, @"([^,\[\]]+)(?:\[([^\]]*)\])?"))
                if (m.Groups[1].Value.Trim() != "")
                    list.Add(new KeyValuePair<string, double>(m.Groups[1].Value.Trim(), !m.Groups[2].Success ? 1
                        : Num(m.Groups[2].Value) / (m.Groups[2].Value.Contains("%") ? 100 : 1)));
            return list;
        }

        internal static string Get(Dictionary<string, string> row, string field)
        {
            string v;
            return row.TryGetValue(field, out v) ? v : "";
        }

        internal static double Num(string s)
        {
            double d;
            Match m = Regex.Match(s, @"[-+]?[\d.,]*\d");
            return m.Success && double.TryParse(m.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d) ? d : 0;
        }

        // Dates from the program are in its own culture; dates the stand-in stores are M/d/yyyy.
        internal static DateTime? Input(string s)
        {
            DateTime d;
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? d.Date : Stored(s);
        }

        static DateTime? Stored(string s)
        {
            DateTime d;
            return DateTime.TryParse(s, Inv, DateTimeStyles.None, out d) ? d.Date : (DateTime?)null;
        }

        internal static string Fmt(DateTime d)
        {
            return d.ToString("M/d/yyyy", Inv);
        }

        static Dictionary<string, string> NewRow()
        {
            return new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        // File: a header line "MS Project stand-in file<TAB>Start=M/d/yyyy", then one line per row in
        // view order, "T" (task) or "R" (resource) followed by <TAB>field=value pairs; a blank row is
        // "T" alone. Backslash, tab and line breaks in values are written \\ \t \r \n.
        internal void Save()
        {
            IEnumerable<string> rows = Tasks.Select(r => Line("T", r)).Concat(Resources.Select(r => Line("R", r)));
            File.WriteAllLines(Local(Path), new[] { Header + "\tStart=" + Fmt(StartDate) }.Concat(rows));
        }

        // The program builds paths with backslashes.
        static string Local(string path)
        {
            return path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
        }

        static string Line(string kind, Dictionary<string, string> row)
        {
            return kind + string.Concat(row.Select(f => "\t" + f.Key + "=" + f.Value.Replace("\\", "\\\\")
                .Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n")));
        }

        internal static Project Load(string path)
        {
            string[] lines = File.ReadAllLines(Local(path));
            if (lines.Length == 0 || !lines[0].StartsWith(Header))
                throw new InvalidDataException(path + " is not a project file written by the MS Project stand-in.");
            Project p = new Project { Path = path };
            foreach (string line in lines)
            {
                string[] f = line.Split('\t');
                Dictionary<string, string> row = NewRow();
                foreach (string pair in f.Skip(1).Where(x => x.IndexOf('=') > 0))
                    row[pair.Substring(0, pair.IndexOf('='))] = Regex.Replace(pair.Substring(pair.IndexOf('=') + 1), @"\\(.)",
                        m => m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value);
                if (f[0] == "T")
                    p.Tasks.Add(row);
                else if (f[0] == "R")
                    p.Resources.Add(row);
                else
                    p.StartDate = Stored(Get(row, "Start")) ?? p.StartDate;
            }
            return p;
        }
    }
}
