/*
 * Holds four public lists and exposes them through overrides of the base class accessors, one
 * getter per list.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public partial class axium705objects : DbUpgradeUtils.dbCheckShared.axiumobjects
    {
        public List<InidefEntry> inidef;
        public List<String> trigger;
        public List<String> sequence;
        public List<String> view;

        /// <summary>
        /// Each getter returns the field reference itself, so changes a caller makes to the
        /// returned list also show up in this object.
        /// </summary>
        public override List<InidefEntry> GetInidefList() { return this.inidef; }
        public override List<String> GetTriggerList() { return this.trigger; }
        public override List<String> GetSequenceList() { return this.sequence; }
        public override List<String> GetViewList() { return this.view; }
    }

}
