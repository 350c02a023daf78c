/*
 * Holds four public lists and hands each one out through the matching base-class getter override,
 * so code written against the shared base reads this object's data.
 */
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.axiumobjects;

namespace DbUpgradeUtils.dbCheck709
{
    public partial class axium709objects : DbUpgradeUtils.dbCheckShared.axiumobjects
    {
        public List<InidefEntry> inidef;
        public List<string> trigger;
        public List<string> sequence;
        public List<string> view;

        /// <summary>
        /// Each getter returns its field reference rather than a copy, so callers edit the same
        /// list and get null when the field is unassigned.
        /// </summary>
        public override List<InidefEntry> GetInidefList() { return inidef; }
        public override List<string> GetTriggerList() { return trigger; }
        public override List<string> GetSequenceList() { return sequence; }
        public override List<string> GetViewList() { return view; }
    }
}
