using System;
using System.Data;
using System.Runtime.Serialization;

// The typed DataSets the forms name, in their plainest form: each constructor adds the tables and
// columns the code uses, in the order the code indexes them. A column is written "Name:type=default";
// without a type it holds text.
namespace dsProject
{
    internal static class Schema
    {
        internal static DataTable Add(DataSet ds, string name, string columns)
        {
            DataTable table = ds.Tables.Add(name);
            foreach (string spec in columns.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] part = spec.Split(':', '=');
                Type type = part.Length < 2 ? typeof(string) : part[1] == "int" ? typeof(int) : part[1] == "double" ? typeof(double) : typeof(byte[]);
                DataColumn column = table.Columns.Add(part[0], type);
                if (part.Length > 2)
                {
                    column.DefaultValue = Convert.ChangeType(part[2], type);
                }
            }
            return table;
        }

        // BOQ, Norms, Resources and Misc, shared by the project and the master library in one
        // column order, because Compose copies master rows into the project by position.
        internal static void AddCore(DataSet ds)
        {
            Add(ds, "BOQ", "BoqId:int MySrNo:int ActivityBrief section PriceRef PriceDescription Unit Quantity:double RAQty:double Duration:int=0 Method Image LinkTO:int LinkStatus StartDate FinishDate Predecessors Successor Text1 Text2 Text3 Number1:double Number2:double Number3:double image1:bytes");
            Add(ds, "Norms", "NormsId:int BoqId:int ResId:int NormsQty:double NormsRemarks");
            Add(ds, "Resources", "ResID:int ResItem ResCat MakeOrBrand ResUnit ResRate:double ResLPH:double ResLead:double ResLeadRate:double ResBasicCost:double ResLife:double ResOutput LeafLet:bytes ReCalcRent:double=0 ResRemarks ApplicationOfResource ResMaintCost:double=0 Text1 Text2 Text3 Number1:double Number2:double Number3:double image1:bytes");
            Add(ds, "Misc", "MiscId:int Value:double");
        }
    }

    /// <summary>The project: BOQ items, their norms, resources, settings, general info and budget.</summary>
    [Serializable]
    public class NewDataSet : DataSet
    {
        public NewDataSet()
        {
            DataSetName = "NewDataSet";
            Schema.AddCore(this);
            Schema.Add(this, "GenInfo", "GenId:int NameOfProjectShort NameOfProjectFull DtOfStartOfProj DurationMonths DeffectLiablityPeriod ClientName AddressClient ProjectLocation SubmitionDate BidBond ProjectBrief SpecialCondition JV_Partner Tender_Strategy Risk_Analysis");
            Schema.Add(this, "FCOB", "");
            Schema.Add(this, "Headers", "ID:int Text Head");
            Schema.Add(this, "Data", "ID:int Root SubRoot Head SubHead SubSubHead Description Unit Per10Mil:double RatePerCost:double Depreciation:double PerMonth:double RatePerMo:double");
        }

        protected NewDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public DataTable BOQ
        {
            get { return Tables["BOQ"]; }
        }

        public DataTable Resources
        {
            get { return Tables["Resources"]; }
        }
    }
}

namespace MyDataSet
{
    /// <summary>The master library: BOQ items, norms, resources and default settings.</summary>
    [Serializable]
    public class MyDataSet : DataSet
    {
        public MyDataSet()
        {
            DataSetName = "MyDataSet";
            dsProject.Schema.AddCore(this);
        }

        protected MyDataSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public DataTable Resources
        {
            get { return Tables["Resources"]; }
        }
    }
}

namespace MachineryMobilization
{
    /// <summary>Machinery schedule written to MachMob.xml for the mobilization report.</summary>
    public class MachMob : DataSet
    {
        public MachMob()
        {
            DataSetName = "MachMob";
            dsProject.Schema.Add(this, "MachSch", "ResId:int ResItem MakeOrBand LPH:double OutPut BasicCost:double ResUnit ResLife:double ResReq:double Start Finish PeakUnits:double");
        }
    }
}

namespace dsTenderPriceRecommendation
{
    /// <summary>Tender price recommendation written to TPR.xml.</summary>
    public class TPR : DataSet
    {
        public TPR()
        {
            DataSetName = "TPR";
            dsProject.Schema.Add(this, "ProjInfo", "NameOfProjectFull NameOfProjectShort DtOfStartOfProj DurationMonths:int DeffectLiablityPeriod ClientName AddressClient ProjectLocation SubmitionDate BidBond ProjectBrief JV_Partner Tender_strategy Risk_Analysis GenID:int AdminRunning:double AdminFixed:double OperatingProfit:double DirectCost:double CA:double RiskAmt:double BestWinChance:double NormalWinChance:double PoorWinChance:double");
        }
    }
}

namespace dsNormsQuery
{
    /// <summary>Required quantity of each resource, written to NormsQuery.xml.</summary>
    public class NewDataSet : DataSet
    {
        public NewDataSet()
        {
            DataSetName = "NewDataSet";
            dsProject.Schema.Add(this, "NormsQuery", "ResItem ResCat ResUnit ResRate:double ResReqd:double");
        }
    }
}
