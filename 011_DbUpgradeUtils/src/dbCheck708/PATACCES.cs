/*
 * Describes the PATACCES table in memory: seven columns, one composite primary index over its
 * first two columns, and a header referencing both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{

    public class PATACCES
    {
        public List<stHdrOO4Ocol> PATACCES_col { get; set; }

        public List<stHdrOO4Oindex> PATACCES_idx { get; set; }

        public stHdrOO4Otbl PATACCES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATACCES_tab;
        }


        public PATACCES()
        {
            // PatType occupies 0 to 7 with lMaxLen 7, which is its lPrec 6 plus one, so SLevel
            // begins at 9 after the usual two-byte gap, and every later column keeps that spacing.
            PATACCES_col = new List<stHdrOO4Ocol>()
                        {
                            new stHdrOO4Ocol(){siColId=1,szName="PatType",siType=96,lPrec=6,lBegPos=0L,lEndPos=7L,lMaxLen=7L},
                            new stHdrOO4Ocol(){siColId=2,szName="SLevel",siType=2,lPrec=10,lBegPos=9L,lEndPos=17L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=3,szName="Patients",siType=2,lPrec=5,lBegPos=19L,lEndPos=27L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=4,szName="AddTxs",siType=2,lPrec=5,lBegPos=29L,lEndPos=37L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=5,szName="MultiProcedure",siType=2,lPrec=5,lBegPos=39L,lEndPos=47L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=6,szName="AddFees",siType=2,lPrec=5,lBegPos=49L,lEndPos=57L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=7,szName="Reporting",siType=2,lPrec=5,lBegPos=59L,lEndPos=67L,lMaxLen=8L},
                        };

            // The key spans PatType and SLevel, and lKeyLen 19 is (7 + 2) plus (8 + 2), adding two
            // to each key column's length.
            PATACCES_idx = new List<stHdrOO4Oindex>
                        {new stHdrOO4Oindex(){szTableName="PATACCES",siIdxId=1,szName="PATACCES_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19L,siColIdxId=new short[]{1,2}},
                        };


            // lRecSize 69 is the last end position 67 plus two, and siPrimaryIdx 0 points at the
            // only index entry.
            PATACCES_tab = new stHdrOO4Otbl()
            {
                szTableName = "PATACCES",
                siNumCol = 7,
                lRecSize = 69L,
                lBufSize = 106L,
                pColumn = PATACCES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PATACCES_idx
            };
        }
    }
}
