/*
 * Holds a MyDataSet.MyDataSet in a serializable object. It starts with an empty instance, and the
 * Data property can read or replace it.
 */
using System;
using MyDataSet;


namespace RateAnalysis
{
    [Serializable]
    public class BrameNexMasterFile
    {
        private MyDataSet.MyDataSet dsPrj = new MyDataSet.MyDataSet();

        public MyDataSet.MyDataSet Data
        {
            set
            {
                dsPrj = value;
            }
            get 
            {
                return dsPrj;
            }
        }

    }
}
