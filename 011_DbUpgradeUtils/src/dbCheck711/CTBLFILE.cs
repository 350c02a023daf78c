/*
 * Holds the expected CTBLFILE layout: six column descriptors, one unique primary index on the
 * first column, and a table descriptor with the counts and sizes. The column and index lists are
 * built first so the descriptor can take them, and GetTableDefn returns the descriptor.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CTBLFILE
    {
        public List<dbCheckShared.stHdrOO4Ocol> CTBLFILE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CTBLFILE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CTBLFILE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFILE_tab;
        }

        public CTBLFILE()
        {
            // Offsets chain as the previous lEndPos plus 2. SchemaName has lPrec 30, so it gets
            // lMaxLen 31 and runs 10..41, which puts FileType at 43. Changing one column's length
            // shifts every later lBegPos and lEndPos, and lRecSize too.
            CTBLFILE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CTblFile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SchemaName", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "FileType", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "DisplayName", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "DisplayPrefix", siType = 1, lPrec = 10, lBegPos = 86, lEndPos = 97, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8 }
            };

            // Only CTblFile is keyed, so lKeyLen is 8 plus 2, which is 10.
            CTBLFILE_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CTBLFILE",
                    siIdxId = 1,
                    szName = "CTBLFILE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol 6 must match the six column entries. lRecSize 109 is Inactive's lEndPos 107
            // plus 2.
            CTBLFILE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CTBLFILE",
                siNumCol = 6,
                lRecSize = 109,
                lBufSize = 122,
                pColumn = CTBLFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLFILE_idx
            };
        }
    }
}
