/*
 * Holds three ST_SECURITY_ITEM arrays (dialog, InfoMgrTables, pop-up menu), each beside its own
 * uint count field.
 */
using System;

namespace DbUpgradeController
{
	[Serializable]
	struct ST_SECURITY
	{
		public uint DialogItemCount;
		public ST_SECURITY_ITEM[] DialogData;
		public uint InfoMgrTablesItemCount;
		public ST_SECURITY_ITEM[] InfoMgrTablesData;
		public uint PopUpMenuItemCount;
		public ST_SECURITY_ITEM[] PopUpMenuData;
	}
}
