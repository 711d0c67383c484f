// Replacement for alyzMSP, an outside COM helper that read figures out of the running MS Project. This one
// reads the project currently open in the MS Project stand-in (MSProject.cs) and throws when none is open,
// which the callers report as a missing COM component.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.MSProject;

namespace alyzMSP
{
    public interface GetValues
    {
        string getPeakUnits(ref string start, ref string finish);
    }

    public class GetValuesClass : GetValues
    {
        // "ResItem#units;..." for every resource: the most units of it assigned at one time, i.e. the
        // largest sum of its assignment units over tasks running on the same day.
        public string getPeakUnits(ref string start, ref string finish)
        {
            Project p = Open();
            DateTime[][] s = p.Schedule();
            List<string> items = new List<string>();
            foreach (string name in p.Resources.Select(r => Project.Get(r, "Name").Trim()).Where(n => n != ""))
            {
                var uses = Enumerable.Range(0, p.Tasks.Count)
                    .SelectMany(i => Project.Assignments(Project.Get(p.Tasks[i], "Resource Names"))
                        .Where(a => a.Key == name).Select(a => new { S = s[i][0], E = s[i][1], Units = a.Value }))
                    .ToList();
                double peak = uses.Select(u => uses.Where(v => v.S <= u.S && (u.S < v.E || v.S == u.S)).Sum(v => v.Units))
                    .DefaultIfEmpty(0).Max();
                items.Add(name + "#" + Math.Round(peak, 2));
            }
            return string.Join(";", items);
        }

        // Monthly cumulative costs as CashFlow.cs lays them out: elements separated by ';', each a row of
        // tab-separated cells ending in a tab. One row per task with a cost, "name<TAB>c1<TAB>...<TAB>cn<TAB>"
        // (ci = cost incurred up to the end of month i); then the "Operating Profit" row again (CashFlow
        // subtracts it from the total to get the cost outflow); then the header "Month<TAB>d1<TAB>...",
        // month starts in the short date form Convert.ToDateTime reads back. A task's cost is its Fixed
        // Cost plus units x Standard Rate of each assigned resource, spread evenly over its days.
        public string getCumulativeCost(ref string start, ref string finish)
        {
            Project p = Open();
            DateTime[][] s = p.Schedule();
            DateTime from, to;
            if (!DateTime.TryParse(start, out from))
                from = (DateTime)p.Start;
            if (!DateTime.TryParse(finish, out to))
                to = (DateTime)p.Finish;
            List<DateTime> months = new List<DateTime> { new DateTime(from.Year, from.Month, 1) };
            while (months[months.Count - 1].AddMonths(1) <= to)
                months.Add(months[months.Count - 1].AddMonths(1));
            Dictionary<string, double> rates = new Dictionary<string, double>();
            foreach (Dictionary<string, string> r in p.Resources)
                rates[Project.Get(r, "Name").Trim()] = Project.Num(Project.Get(r, "Standard Rate"));

            List<string> rows = new List<string>();
            string profit = "Operating Profit\t" + string.Concat(months.Select(m => "0\t"));
            for (int i = 0; i < p.Tasks.Count; i++)
            {
                Dictionary<string, string> t = p.Tasks[i];
                double cost = Project.Num(Project.Get(t, "Fixed Cost")) + Project.Assignments(Project.Get(t, "Resource Names"))
                    .Sum(a => a.Value * (rates.ContainsKey(a.Key) ? rates[a.Key] : 0));
                if (cost == 0)
                    continue;
                double days = (s[i][1] - s[i][0]).TotalDays;
                string name = Regex.Replace(Project.Get(t, "Name"), @"[;\t\r\n]", " ");
                rows.Add(name + "\t" + string.Concat(months.Select(m => Math.Round(days <= 0 ? (s[i][0] < m.AddMonths(1) ? cost : 0)
                    : cost * Math.Max(0, Math.Min(days, (m.AddMonths(1) - s[i][0]).TotalDays)) / days, 2) + "\t")));
                if (name == "Operating Profit")
                    profit = rows[rows.Count - 1];
            }
            rows.Add(profit);
            rows.Add("Month\t" + string.Concat(months.Select(m => m.ToShortDateString() + "\t")));
            return string.Join(";", rows);
        }

        static Project Open()
        {
            if (Project.Current == null)
                throw new InvalidOperationException("MS Project has no open project.");
            return Project.Current;
        }
    }
}
