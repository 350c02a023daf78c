/*
 * Builds the IACCESS table description in the constructor. It has four 8-long columns and one
 * primary index over the first two, and a table entry references both lists. GetTableDefn returns
 * that entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class IACCESS
    {
        public List<stHdrOO4Ocol> IACCESS_col { get; set; }
        public List<stHdrOO4Oindex> IACCESS_idx { get; set; }
        public stHdrOO4Otbl IACCESS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IACCESS_tab;
        }

        public IACCESS()
        {
            IACCESS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId= 1,szName= "iUser",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 2,szName= "RespiUser",siType= 2,lPrec= 10,lBegPos= 10,lEndPos= 18,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 3,szName= "Deleted",siType= 2,lPrec= 5,lBegPos= 20,lEndPos= 28,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 4,szName= "Audit",siType= 2,lPrec= 10,lBegPos= 30,lEndPos= 38,lMaxLen= 8},
            };

            List<stHdrOO4Oindex> tempIACCESS_idx = new List<stHdrOO4Oindex>();
            // The key uses siColId 1 and 2, iUser and RespiUser, and siUnique 1 means no two rows
            // may share that pair. lKeyLen 20 counts 8 + 2 for each column, and siFldsInKey 2
            // matches the array length.
            tempIACCESS_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IACCESS",
                siIdxId = 1,
                szName = "IACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 },
            });
            IACCESS_idx = tempIACCESS_idx;

            // lRecSize 40 is the last lEndPos 38 plus the 2-position gap. siPrimaryIdx 0 points at
            // the only index in the list. siNumCol and siNumIdx repeat the list counts and have to
            // change with them.
            IACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "IACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = IACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IACCESS_idx,
            };
        }
    }
}
