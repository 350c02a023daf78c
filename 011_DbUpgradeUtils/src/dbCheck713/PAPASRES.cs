/*
 * Builds a hard-coded description of the PAPASRES table. The constructor fills a column list and
 * an index list, then wraps both in one table record that GetTableDefn hands back. The table
 * record holds references to the same two lists as the properties, so changing items in either
 * list also changes what GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PAPASRES
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PAPASRES_col
        {
            get;
            set;
        }

    
            public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PAPASRES_idx
        {
            get;
            set;
        }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PAPASRES_tab
        {
            get;
            set;
        }
             /// <summary>
             /// Returns whatever PAPASRES_tab holds now. The setter is public, so a caller may have
             /// replaced it since construction.
             /// </summary>
             public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PAPASRES_tab;
        }

        public PAPASRES()
        {
            // Each column starts two past the previous column's lEndPos, and lEndPos minus lBegPos
            // equals lMaxLen. For example, UserName runs from 20 to 20 + 101 = 121, so First
            // begins at 123.
            PAPASRES_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=1, szName="PasResId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=2, szName="PatientId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=3, szName="UserName", siType=1, lPrec=100, lBegPos=20, lEndPos=121, lMaxLen=101 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=4, szName="First", siType=96, lPrec=30, lBegPos=123, lEndPos=154, lMaxLen=31 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=5, szName="Birth", siType=12, lPrec=1, lBegPos=156, lEndPos=164, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=6, szName="Email", siType=1, lPrec=100, lBegPos=166, lEndPos=267, lMaxLen=101 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=7, szName="RequestDateTime", siType=12, lPrec=1, lBegPos=269, lEndPos=277, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=8, szName="ExpiryDateTime", siType=12, lPrec=1, lBegPos=279, lEndPos=287, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=9, szName="Error", siType=2, lPrec=5, lBegPos=289, lEndPos=297, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=10, szName="ProcessType", siType=2, lPrec=5, lBegPos=299, lEndPos=307, lMaxLen=8 }};

         this.PAPASRES_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="PAPASRES", siIdxId=1, szName="PAPASRES_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] {1}}};
            
            // siNumCol and siNumIdx must match the list counts, 10 and 1. lRecSize is the last
            // lEndPos plus two: 307 + 2 = 309.
            PAPASRES_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="PAPASRES", siNumCol=10, lRecSize=309, lBufSize=346, pColumn=PAPASRES_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PAPASRES_idx};

        }


    }
}
