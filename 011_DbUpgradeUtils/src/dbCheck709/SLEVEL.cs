/*
 * Defines the SLEVEL table in memory as twelve columns, most of them siType 2 fields of 8 bytes,
 * one primary index over the SLevel column, and a table entry that combines them. The constructor
 * builds the column list, then the index list, then the table entry. GetTableDefn returns that
 * entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class SLEVEL
    {
        public List<stHdrOO4Ocol> SLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> SLEVEL_idx { get; set; }
        public stHdrOO4Otbl SLEVEL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVEL_tab;
        }
        public SLEVEL()
        {
            // Columns are laid out back to back with a two-byte gap between them. siType 1 columns
            // take lPrec + 1 bytes, so Description (30) spans 10 to 41 and Comment (4000) spans 93
            // to 4094, which pushes MaskPatient to 4096.
            SLEVEL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "GroupAccess", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "PwdChangeDays", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "SingleLogin", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "IsPtRestrict", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 93, lEndPos = 4094, lMaxLen = 4001 },
                new stHdrOO4Ocol{ siColId = 9, szName = "MaskPatient", siType = 2, lPrec = 5, lBegPos = 4096, lEndPos = 4104, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 10, szName = "MaskGuarantor", siType = 2, lPrec = 5, lBegPos = 4106, lEndPos = 4114, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 11, szName = "MaskSubscriber", siType = 2, lPrec = 5, lBegPos = 4116, lEndPos = 4124, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "MaskOther", siType = 2, lPrec = 5, lBegPos = 4126, lEndPos = 4134, lMaxLen = 8 }
            };
            // The key is SLevel only, so lKeyLen is its lMaxLen 8 plus 2, which is 10.
            SLEVEL_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName = "SLEVEL",
                    siIdxId = 1,
                    szName = "SLEVEL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1},
                },};
            // lRecSize 4136 is MaskOther's lEndPos, 4134, plus 2. Moving or resizing any column
            // means changing every later lBegPos and lEndPos, and this size as well.
            SLEVEL_tab = new stHdrOO4Otbl()
            {
                szTableName = "SLEVEL",
                siNumCol = 12,
                lRecSize = 4136,
                lBufSize = 4186,
                pColumn = SLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SLEVEL_idx,
            };
        }
    }
}
