/*
 * Holds a dsProject.NewDataSet in a serializable object. It starts with an empty instance, and the
 * Data property can read or replace it.
 */
using System;

namespace RateAnalysis
{
    [Serializable]
    public class BrameNexFile
    {
        private dsProject.NewDataSet dsPrj = new dsProject.NewDataSet();

        public dsProject.NewDataSet Data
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
