/*
 * Keeps four lists of entries and hands each back through an override of the shared base class's
 * getters.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public partial class axium707objects: dbCheckShared.axiumobjects
    {

        /// <summary>
        /// Public fields with no initializer here, so a list stays null until it is assigned.
        /// </summary>
        public List<dbCheckShared.axiumobjects.InidefEntry> inidef;
        public List<string> trigger;
        public List<string> sequence;
        public List<string> view;

        /// <summary>
        /// Returns the field itself, not a copy, so changes through it alter this object.
        /// </summary>
        public override List<dbCheckShared.axiumobjects.InidefEntry> GetInidefList()
        {
            return this.inidef;
        }

        public override List<string> GetTriggerList()
        {
            return this.trigger;
        }

        public override List<string> GetSequenceList()
        {
            return this.sequence;
        }

        public override List<string> GetViewList()
        {
            return this.view;
        }
    }
}
