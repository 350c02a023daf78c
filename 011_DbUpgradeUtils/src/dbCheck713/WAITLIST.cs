/*
 * Builds the WAITLIST table description: eight columns, an Appointment index, a primary index, and
 * a table descriptor that ties them together for GetTableDefn. The order of the index list matters
 * because the primary index is second.
 */
namespace DbUpgradeUtils.dbCheck713
{
	public class WAITLIST
	{
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WAITLIST_col { get; set; }
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WAITLIST_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WAITLIST_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return WAITLIST_tab;
		}

		public WAITLIST()
		{
            // WaitRsn is siType 96 with lPrec 6 and so 7 bytes, the same width as the WaitRsn key
            // in WAITRSN. Note runs 39..4040 for its 4001 bytes, which puts Status at 4042.
            WAITLIST_col = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="WaitList", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Appointment", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="WaitRsn", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Priority", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Note", siType=1, lPrec=4000, lBegPos=39, lEndPos=4040, lMaxLen=4001 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="Status", siType=2, lPrec=5, lBegPos=4042, lEndPos=4050, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="CreateAudit", siType=2, lPrec=10, lBegPos=4052, lEndPos=4060, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=4062, lEndPos=4070, lMaxLen=8 },
            };;
            // WAITLIST_APPOINTMENT is listed first and is neither primary nor unique, so the
            // primary index gets siIdxId 2 and list position 1.
            WAITLIST_idx = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(){new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="WAITLIST", siIdxId=1, szName="WAITLIST_APPOINTMENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 2 } },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="WAITLIST", siIdxId=2, szName="WAITLIST_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } }
            };;
            // siPrimaryIdx 1 points at WAITLIST_PRIMARY by zero-based position. Reordering the
            // index list without changing this value would select the Appointment index instead.
            // lRecSize 4072 is 4070 + 2.
            WAITLIST_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="WAITLIST",siNumCol=8,lRecSize=4072,lBufSize=4098,pColumn=WAITLIST_col,siNumIdx=2,siPrimaryIdx=1,pIndex=WAITLIST_idx};;
		}
	}
}
