/*
 * Holds inidef entries and trigger, sequence and view name lists in public fields, and exposes
 * each one through an overridden getter from the base class.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712 {
    public partial class axium712objects : axiumobjects {
        public List<InidefEntry> inidef;
        public List<string> trigger;
        public List<string> sequence; 
        public List<string> view;

        /// <summary>
        /// Each getter returns the field's own list rather than a copy, so a caller's edits change
        /// this object's data.
        /// </summary>
        public override List<InidefEntry> GetInidefList() {
            return inidef;
        }
        public override List<string> GetTriggerList() {
            return trigger;
        }
        public override List<string> GetSequenceList() {
            return sequence;
        }

        public override List<string> GetViewList() {
            return view;
        }
    }
}
