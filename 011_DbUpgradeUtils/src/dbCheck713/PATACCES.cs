/*
 * Supplies the fixed PATACCES table definition: seven columns and one two-column primary key. The
 * constructor combines them into a table record that GetTableDefn returns. The record shares its
 * column and index lists with the properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PATACCES
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PATACCES_col
        {
            get;
            set;
        }

    
            public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PATACCES_idx
        {
            get;
            set;
        }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PATACCES_tab
        {
            get;
            set;
        }
             /// <summary>
             /// Returns PATACCES_tab as it stands. It is set once in the constructor but stays
             /// publicly writable.
             /// </summary>
             public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PATACCES_tab;
        }

        public PATACCES()
        {
            // PatType is the only column narrower than eight bytes, at 0 to 7. SLevel therefore
            // starts at 9, and every later eight-byte column starts ten past the one before: 19,
            // 29, 39 and so on.
            PATACCES_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=1, szName="PatType", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=2, szName="SLevel", siType=2, lPrec=10, lBegPos=9, lEndPos=17, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=3, szName="Patients", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=4, szName="AddTxs", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=5, szName="MultiProcedure", siType=2, lPrec=5, lBegPos=39, lEndPos=47, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=6, szName="AddFees", siType=2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8 },
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol()  { siColId=7, szName="Reporting", siType=2, lPrec=5, lBegPos=59, lEndPos=67, lMaxLen=8 }};

         // The key covers siColId 1 and 2, in that order. siFldsInKey must equal the length of
         // siColIdxId, here 2.
         this.PATACCES_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>() {
			new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex() { szTableName="PATACCES", siIdxId=1, szName="PATACCES_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId=new short[] {1, 2}}};
            
            // lRecSize is the last column's end plus two: 67 + 2 = 69.
            PATACCES_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl() { szTableName="PATACCES", siNumCol=7, lRecSize=69, lBufSize=106, pColumn=PATACCES_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PATACCES_idx};

        }


    }
}
