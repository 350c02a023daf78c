/*
 * Holds inidef entries and trigger, sequence and view string lists, returning each through the
 * matching base-class getter override.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
	public partial class axium713objects : axiumobjects
	{
		/// <summary>
		/// Each list starts null, and the getters return the field itself rather than a copy.
		/// </summary>
		public List<InidefEntry> inidef = null;
		public List<string> trigger = null;
		public List<string> sequence = null;
		public List<string> view = null;

		public override List<InidefEntry> GetInidefList() => inidef;
		public override List<string> GetTriggerList() => trigger;
		public override List<string> GetSequenceList() => sequence;
		public override List<string> GetViewList() => view;


	}
}
