/*
 * Holds fixed lists of named items (InidefEntry records, trigger names, one sequence name and one
 * view name), each in a public list field built when an instance is created. The overrides of the
 * base class getters return those same field lists rather than copies, so a change made through a
 * getter's result is seen by later calls on that instance.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
        
namespace DbUpgradeUtils.dbCheck710
{
    public partial class axium710objects : axiumobjects
    {
        /// <summary>
        /// Each entry passes two file names and a number; the third also passes two extra strings,
        /// so InidefEntry accepts both three and five arguments.
        /// </summary>
        public List<InidefEntry> inidef = new List<InidefEntry>
        {
            new InidefEntry("PolicyMeter_09.pc", "PolicyMeter_09.pc", 58), 
            new InidefEntry("BillsPreview_13_1.ascx", "BillsPreview_13_1.ascx", 93), 
            new InidefEntry("BillsPreview_13_1.ascx.cs", "BillsPreview_13_1.ascx.cs", 74, "[Serializable]", "//[Serializable]"),
            new InidefEntry("BillsDataGrid_13_1.ascx", "BillsDataGrid_13_1.ascx", 48), 
            new InidefEntry("BillMaintenance_13-1.pc", "BillMaintenance_13-1.pc", 162), 
            new InidefEntry("CustomerInformationGrid_10.ascx", "CustomerInformationGrid_10.ascx", 101)
        };

        public List<string> trigger = new List<string>
        {
            "TRG_ACMAN_BILL_UPDATE_1",
            "TRG_ACMAN_COMM_LOG_IU",
            "TRG_ACMAN_COMM_PAYMENT_U",
            "TRG_ACMAN_PAYMENT_UPDATE_1",
            "ACMAN_PAYMENTS_BIU_TRG"
        };



        public List<string> sequence = new List<string>
        {
            "SEQ_COMM_LOG_ID"

        };

        public List<string> view = new List<string>
        {
            "ACMAN_V_COMM_PAYMENT"

        };




        /// <summary>
        /// Returns the field reference itself, as do the three getters below.
        /// </summary>
        public override List<InidefEntry> GetInidefList()
        {
            return inidef;
        }
        public override List<string> GetTriggerList()
        {
            return trigger;
        }
        public override List<string> GetSequenceList()
        {
            return sequence;
        }
        public override List<string> GetViewList()
        {
            return view;
        }

    }
}
