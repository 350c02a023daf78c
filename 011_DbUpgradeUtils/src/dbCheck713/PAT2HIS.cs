/*
 * Describes the PAT2HIS table layout in memory: fifteen columns and two indexes, combined in the
 * constructor into a table record that GetTableDefn reads back. The record points at the same list
 * objects as PAT2HIS_col and PAT2HIS_idx, so editing those lists edits the definition. Assigning a
 * new list to a property afterwards does not change the definition, since pColumn and pIndex keep
 * the old reference.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PAT2HIS
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PAT2HIS_col
        {
            get;
            set;
        }

    
            public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PAT2HIS_idx
        {
            get;
            set;
        }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PAT2HIS_tab
        {
            get;
            set;
        }
             /// <summary>
             /// Gives back the current PAT2HIS_tab. The constructor always sets it, but any caller
             /// may replace it through the public setter.
             /// </summary>
             public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PAT2HIS_tab;
        }

        public PAT2HIS()
        {
            // Offsets follow the two-byte gap rule. ChartId spans 30 to 46 (lMaxLen 16), so
            // LastName begins at 48. The three State columns each take 33 bytes: ToothState runs
            // 180 to 213, and PermanentState starts at 215.
            PAT2HIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=1, szName="Pat2His", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=2, szName="HistoryType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=3, szName="Auto", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=4, szName="ChartId", siType=96, lPrec=15, lBegPos=30, lEndPos=46, lMaxLen=16 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=5, szName="LastName", siType=96, lPrec=31, lBegPos=48, lEndPos=80, lMaxLen=32 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=6, szName="FirstName", siType=96, lPrec=31, lBegPos=82, lEndPos=114, lMaxLen=32 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=7, szName="MidName", siType=96, lPrec=31, lBegPos=116, lEndPos=148, lMaxLen=32 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=8, szName="Status", siType=2, lPrec=10, lBegPos=150, lEndPos=158, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=9, szName="User", siType=2, lPrec=10, lBegPos=160, lEndPos=168, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=10, szName="PtxPId", siType=2, lPrec=10, lBegPos=170, lEndPos=178, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=11, szName="ToothState", siType=96, lPrec=32, lBegPos=180, lEndPos=213, lMaxLen=33 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=12, szName="PermanentState", siType=96, lPrec=32, lBegPos=215, lEndPos=248, lMaxLen=33 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=13, szName="PrimaryState", siType=96, lPrec=32, lBegPos=250, lEndPos=283, lMaxLen=33 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=14, szName="Date", siType=12, lPrec=1, lBegPos=285, lEndPos=293, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=15, szName="StationId", siType=2, lPrec=10, lBegPos=295, lEndPos=303, lMaxLen=8 }};

         // The first entry is a non-unique, non-primary index on Auto. siColIdxId holds siColId
         // values, which start at 1, not positions in the column list.
         this.PAT2HIS_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="PAT2HIS", siIdxId=1, szName="PAT2HIS_AUTO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {3}},
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="PAT2HIS", siIdxId=2, szName="PAT2HIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}}};
            
            // siPrimaryIdx is a zero-based position in PAT2HIS_idx, so 1 selects the second entry,
            // PAT2HIS_PRIMARY, not the index whose siIdxId is 1. lRecSize is the last lEndPos plus
            // two: 303 + 2 = 305.
            PAT2HIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="PAT2HIS", siNumCol=15, lRecSize=305, lBufSize=354, pColumn=PAT2HIS_col, siNumIdx=2, siPrimaryIdx=1, pIndex=PAT2HIS_idx};

        }


    }
}
