/*
 * Stores the given report form and overrides none of the inherited query methods.
 */
using System;

namespace ReportSystem.ReportDataQuery
{
    class DataQuerySimulation : DataQueryAbstract
    {
        private Random random = new Random();

        public DataQuerySimulation(ReportForm form)
        {
            reportForm = form;
        }
    }
}
