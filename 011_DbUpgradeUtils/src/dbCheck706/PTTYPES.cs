/*
 * Describes the PTTYPES table as four columns and a single two-column primary index on Patient and
 * PatType. The header is built after both lists and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PTTYPES
    {
        public List<stHdrOO4Ocol> PTTYPES_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPES_idx { get; set; }
        public stHdrOO4Otbl PTTYPES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTTYPES_tab; }

        public PTTYPES()
        {
            // PatType has siType 96 with lPrec 6 and lMaxLen 7, so it ends at 17. That puts
            // Deleted at 19 and Audit at 29, off the ten-byte steps of the first column.
            PTTYPES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol () { siColId = 1, szName ="Patient", siType =2, lPrec= 10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol () { siColId = 2, szName ="PatType", siType =96, lPrec= 6, lBegPos=10, lEndPos=17, lMaxLen=7},
                new stHdrOO4Ocol () { siColId = 3, szName ="Deleted", siType =2, lPrec= 5, lBegPos=19, lEndPos=27, lMaxLen=8},
                new stHdrOO4Ocol () { siColId = 4, szName ="Audit", siType =2, lPrec= 10, lBegPos=29, lEndPos=37, lMaxLen=8},
            };

            // Only one index exists, so it sits at position 0 and the header's siPrimaryIdx is 0.
            // Its lKeyLen 19 for the Patient and PatType pair is the same value PTTYPHIS uses for
            // its index on those two columns.
            PTTYPES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex () { szTableName = "PTTYPES", siIdxId = 1, szName = "PTTYPES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19,  siColIdxId = new short[] { 1, 2} , },
            };

            // lRecSize 39 is Audit's lEndPos 37 plus two, and siNumIdx 1 matches the single index
            // entry.
            PTTYPES_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTTYPES",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = PTTYPES_col,
                siNumIdx = 1,
                siPrimaryIdx =0,
                pIndex = PTTYPES_idx
            };
        }
    }
}
