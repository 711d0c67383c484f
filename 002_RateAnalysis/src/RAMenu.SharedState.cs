/*
 * Keeps static RAMenu values that last as long as the process: a currency label, single StartUp,
 * Compose and FilterBoq instances created when RAMenu is first used, mode strings and an exporting
 * flag.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Principal;
using MyDataSet;

namespace RateAnalysis
{
	public partial class RAMenu : System.Windows.Forms.Form
	{
		internal static string CurrencyLabel="USD";
		public static StartUp objStartUp = new StartUp();
		public static Compose objCompose = new Compose();
		public static FilterBoq objFilterBoq = new FilterBoq();
		internal static string DeleteMode="nothing";
		internal static string FormMode = "RAMenu";
        protected internal static bool Exporting = false;

       
	}
}
