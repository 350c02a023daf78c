using System.Collections.Generic;
 
namespace DbUpgradeUtils.dbCheckShared
{
    /// <summary>
    /// Catalogue of expected database objects. Every list here is null in the base class.
    /// </summary>
    public class axiumobjects
    {
        /// <summary>
        /// One expected inidef row, identified by lId together with szName.
        /// </summary>
        public class InidefEntry
        {
            public long lId { get; set; }
            public string szName { get; set; }
            public short siType { get; set; }

            /// <summary>
            /// Entry written as (name, source, id[, text...]), the form of the 710 list: the name and
            /// the id are the entry's key; the source and the texts are not part of an inidef row.
            /// </summary>
            public InidefEntry(string szName, string szSource, long lId, params string[] texts)
            {
                this.szName = szName;
                this.lId = lId;
            }

        }

        /// <summary>
        /// Derived classes override these methods to supply the object names for a given release.
        /// </summary>
        public virtual List<InidefEntry> GetInidefList ()
        {
            return null;
        }
        public virtual List<string> GetTriggerList ()
        {
            return null;
        }
        public virtual List<string> GetSequenceList ()
        {
            return null;
        }
        public virtual List<string> GetViewList ()
        {
            return null;
        }
    }
}
