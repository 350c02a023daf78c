/*
 * Holds four public lists of database object definitions and hands them out through overrides of
 * the shared base class accessors, so checking code can read them without knowing this subclass.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.axiumobjects;

namespace DbUpgradeUtils.dbCheck706
{
    public partial class axium706objects : axiumobjects
    {
        /// <summary>
        /// The accessors return these list references themselves, so a caller's changes alter the
        /// stored fields.
        /// </summary>
        public List<InidefEntry> inidef;

        public List<string> trigger;
        public List<string> sequence;
        public List<string> view;

        public override List<InidefEntry> GetInidefList()
        {
            return inidef;
        }

        public override List<String> GetTriggerList()
        {
            return trigger;
        }

        public override List<String> GetSequenceList()
        {
            return sequence;
        }

        public override List<String> GetViewList()
        {
            return view;
        }
    }
}
