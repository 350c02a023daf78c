/*
 * Defines the WAITLHIS table layout: nine columns that repeat WAITLIST's fields after a leading
 * WaitLHis key, one primary index, and the table descriptor that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck713
{
	public class WAITLHIS
	{
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WAITLHIS_col { get; set; }
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WAITLHIS_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WAITLHIS_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return WAITLHIS_tab;
		}

		public WAITLHIS()
		{
            // The 4000-character Note (4001 bytes at 49..4050) dominates the record, so Status
            // starts at 4050 + 2 = 4052. Every offset from WaitList on is 10 higher than in
            // WAITLIST, because of the extra leading 8-byte key plus its gap.
            WAITLHIS_col = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="WaitLHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="WaitList", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Appointment", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="WaitRsn", siType=96, lPrec=6, lBegPos=30, lEndPos=37, lMaxLen=7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Priority", siType=2, lPrec=5, lBegPos=39, lEndPos=47, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="Note", siType=1, lPrec=4000, lBegPos=49, lEndPos=4050, lMaxLen=4001 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="Status", siType=2, lPrec=5, lBegPos=4052, lEndPos=4060, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="CreateAudit", siType=2, lPrec=10, lBegPos=4062, lEndPos=4070, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=9, szName="Audit", siType=2, lPrec=10, lBegPos=4072, lEndPos=4080, lMaxLen=8 },
            };;
            // Only the primary key on WaitLHis is defined; there is no Appointment index here,
            // unlike WAITLIST. lKeyLen 10 is 8 + 2.
            WAITLHIS_idx = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(){new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="WAITLHIS", siIdxId=1, szName="WAITLHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } }
            };;
            // lRecSize 4082 is Audit's lEndPos, 4080, plus 2. siNumCol 9 and siNumIdx 1 match the
            // list counts.
            WAITLHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="WAITLHIS",siNumCol=9,lRecSize=4082,lBufSize=4114,pColumn=WAITLHIS_col,siNumIdx=1,siPrimaryIdx=0,pIndex=WAITLHIS_idx};;
		}
	}
}
