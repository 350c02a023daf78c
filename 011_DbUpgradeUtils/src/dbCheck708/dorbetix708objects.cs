/*
 * Holds four public lists of database objects and overrides the base class getters so that each
 * returns its matching field.
 */
namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Dorbetix 7.08 version of dorbetix objects.  Contains the lists of the database objects going forward.
    /// </summary>
    public partial class dorbetix708objects : dbCheckShared.axiumobjects
    {
        /// <summary>
        /// These fields have no initializer in this part; each getter returns the same list
        /// instance, so callers that modify a returned list modify the field.
        /// </summary>
        public System.Collections.Generic.List<dbCheckShared.axiumobjects.InidefEntry> inidef;
        public System.Collections.Generic.List<string> trigger;
        public System.Collections.Generic.List<string> sequence;
        public System.Collections.Generic.List<string> view;

        public override System.Collections.Generic.List<InidefEntry> GetInidefList() { return inidef; }
        public override System.Collections.Generic.List<string> GetTriggerList() { return trigger; }
        public override System.Collections.Generic.List<string> GetSequenceList() { return sequence; }
        public override System.Collections.Generic.List<string> GetViewList() { return view; }

    }
}
