/*
 * Holds four public lists of database object entries and exposes each one through the matching
 * getter override from axiumobjects, which is how shared checking code reads them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {

    public partial class axium711objects : axiumobjects {
        public List<InidefEntry> inidef;
        public List<string> trigger;
        public List<string> sequence;
        public List<string> view;

        /// <summary>
        /// Each getter returns the field's own list reference, so callers see and can change the
        /// same list, and get null if it was never assigned.
        /// </summary>
        public override List<InidefEntry> GetInidefList() => inidef;
        public override List<string> GetTriggerList() => trigger;
        public override List<string> GetSequenceList() => sequence;
        public override List<string> GetViewList() => view;
    }

}
