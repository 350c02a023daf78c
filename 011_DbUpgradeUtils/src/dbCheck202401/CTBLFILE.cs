/*
 * Describes the CTBLFILE table: six columns that mix siType 1 and siType 2 fields, and one unique
 * primary index on the first column. The constructor builds the column list, then the index list,
 * then the header that points at both, and GetTableDefn returns the header. Offsets run in one
 * chain, so changing any column's length shifts every column after it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CTBLFILE
    {
        public List<stHdrOO4Ocol> CTBLFILE_col { get; set; }
        public List<stHdrOO4Oindex> CTBLFILE_idx { get; set; }
        public stHdrOO4Otbl CTBLFILE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFILE_tab;
        }
        
        public CTBLFILE()
        {
            CTBLFILE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siType 1 columns take lPrec plus 1 bytes; for example, SchemaName has 30 →
                    // 31 and spans 10 to 41. siType 2 columns keep lMaxLen 8. Every slot then adds
                    // 2, so FileType starts at 43, DisplayName at 53 and DisplayPrefix at 86.
                    siColId = 1,
                    szName = "CTblFile",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SchemaName",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FileType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "DisplayName",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 53,
                    lEndPos = 84,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DisplayPrefix",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 86,
                    lEndPos = 97,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 99,
                    lEndPos = 107,
                    lMaxLen = 8
                }
            };
            CTBLFILE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                {
                    // Only CTblFile is keyed, so lKeyLen is its single 10-byte slot.
                    szTableName = "CTBLFILE", 
                    siIdxId = 1, 
                    szName = "CTBLFILE_PRIMARY", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 1, 
                    lKeyLen = 10, 
                    siColIdxId = new short[]{1}
                }
            };
            // lRecSize 109 is Inactive's end of 107 plus 2. It also equals the six slots summed:
            // 10 + 33 + 10 + 33 + 13 + 10. siNumCol 6 must match the column list.
            CTBLFILE_tab = new stHdrOO4Otbl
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
