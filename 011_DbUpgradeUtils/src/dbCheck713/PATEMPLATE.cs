/*
 * Defines the PATEMPLATE table: six columns and one primary index, combined in the constructor
 * into the table record that GetTableDefn returns. Four columns share siType 112 and each reserve
 * 484 bytes. These four account for most of the 2213-byte record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PATEMPLATE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PATEMPLATE_col
        {
            get;
            set;
        }

    
            public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PATEMPLATE_idx
        {
            get;
            set;
        }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PATEMPLATE_tab
        {
            get;
            set;
        }
             public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PATEMPLATE_tab;
        }

        public PATEMPLATE()
        {
            // PATEMPLATEID has lPrec 0, unlike the id columns of the other tables here, which use
            // 10. Its offsets still follow the usual rule: 0 to 8, with the next column at 10.
            PATEMPLATE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=1, szName="PATEMPLATEID", siType=2, lPrec=0, lBegPos=0, lEndPos=8, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=2, szName="PATEMPLATEHTML", siType=112, lPrec=1, lBegPos=10, lEndPos=494, lMaxLen=484 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=3, szName="PATEMPLATECSS", siType=112, lPrec=1, lBegPos=496, lEndPos=980, lMaxLen=484 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=4, szName="PATEMPLATEJS", siType=112, lPrec=1, lBegPos=982, lEndPos=1466, lMaxLen=484 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=5, szName="PATEMPLATENAME", siType=1, lPrec=256, lBegPos=1468, lEndPos=1725, lMaxLen=257 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=6, szName="PATEMPLATELOGICCSS", siType=112, lPrec=1, lBegPos=1727, lEndPos=2211, lMaxLen=484 }};

         // A single-column primary key on siColId 1. siPrimaryIdx 0 below points at this only
         // entry.
         this.PATEMPLATE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="PATEMPLATE", siIdxId=1, szName="PATEMPLATE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}}};
            
            // siNumCol 6 matches the list length. lRecSize is PATEMPLATELOGICCSS's end plus two:
            // 2211 + 2 = 2213.
            PATEMPLATE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="PATEMPLATE", siNumCol=6, lRecSize=2213, lBufSize=2230, pColumn=PATEMPLATE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PATEMPLATE_idx};

        }


    }
}
