/*
 * Keeps four public lists (inidef entries, triggers, sequences, views) and returns them through
 * overrides of the axiumobjects getters, so code holding an axiumobjects reference reads these
 * lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Objects in the Axium704 database.
    /// </summary>
    public partial class axium704objects : axiumobjects
	{
        public List<InidefEntry> inidef;
        public List<string> trigger;
        public List<string> sequence;
        public List<string> view;

        /// <summary>
        /// Each getter returns the field itself, not a copy, so callers share and can change it; an
        /// unset field comes back as null.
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
