/*
 * Lays out V_PTLETTER_MU as eight column descriptors, a primary index on PtLetter, a non-unique
 * index on Patient, and a table descriptor that points at both lists. The constructor sets the two
 * lists before the table descriptor reads them, and GetTableDefn then returns that descriptor as
 * it stands.
 */
namespace DbUpgradeUtils.dbCheck713
{
	public class V_PTLETTER_MU
	{
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> V_PTLETTER_MU_col { get; set; }
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> V_PTLETTER_MU_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl V_PTLETTER_MU_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return V_PTLETTER_MU_tab;
		}

		public V_PTLETTER_MU()
		{
            // Date and AppDate use siType 12 with lPrec 1, yet still take 8 bytes like the siType
            // 2 columns. Description takes 80 + 1 = 81 bytes, so it ends at 20 + 81 = 101 and Date
            // starts at 103.
            V_PTLETTER_MU_col = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="PtLetter", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Description", siType=1, lPrec=80, lBegPos=20, lEndPos=101, lMaxLen=81 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Date", siType=12, lPrec=1, lBegPos=103, lEndPos=111, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Deleted", siType=2, lPrec=5, lBegPos=113, lEndPos=121, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="AppUser", siType=2, lPrec=10, lBegPos=123, lEndPos=131, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="AppDate", siType=12, lPrec=1, lBegPos=133, lEndPos=141, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="Status", siType=2, lPrec=5, lBegPos=143, lEndPos=151, lMaxLen=8 },
            };;
            // The primary entry's szName does not start with the table name, unlike
            // V_PTLETTER_MU_PATIENT, and is used exactly as written. Both keys are one 8-byte
            // numeric column, hence lKeyLen 10 for each.
            V_PTLETTER_MU_idx = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(){new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="V_PTLETTER_MU", siIdxId=1, szName="SYS_C_SNAP$_1201PTLDETAILS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="V_PTLETTER_MU", siIdxId=2, szName="V_PTLETTER_MU_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 2 } }
            };;
            // lRecSize 153 is Status's lEndPos, 151, plus 2. siPrimaryIdx 0 is the first list
            // entry, the one with siPrimary 1.
            V_PTLETTER_MU_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="V_PTLETTER_MU",siNumCol=8,lRecSize=153,lBufSize=186,pColumn=V_PTLETTER_MU_col,siNumIdx=2,siPrimaryIdx=0,pIndex=V_PTLETTER_MU_idx};;
		}
	}
}
