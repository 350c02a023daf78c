/*
 * Keeps four public lists, one of InidefEntry items and three of strings for triggers, sequences
 * and views, and returns each through an override of a getter on axiumobjects.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck202401
{
    public partial class dorbetix202401objects: axiumobjects
    {
        public List<InidefEntry> inidef = new List<InidefEntry>{};
        public List<string> trigger = new List<string>{};
        public List<string> sequence = new List<string>{};
        public List<string> view = new List<string>{};
        /// <summary>
        /// Each getter returns the field itself rather than a copy, so changes a caller makes to
        /// the returned list show up in this object.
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
