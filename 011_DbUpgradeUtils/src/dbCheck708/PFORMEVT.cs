/*
 * Defines the PFORMEVT table as data: seven columns, a non-unique index on AssignedUser, a unique
 * primary index on PFormEvt, and a table record over both lists that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
   public class PFORMEVT
    {
        public List<stHdrOO4Ocol> PFORMEVT_col { get; set; }

        public List<stHdrOO4Oindex> PFORMEVT_idx { get; set; }

        public stHdrOO4Otbl PFORMEVT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PFORMEVT_tab;
        }

        public PFORMEVT()
        {
            
            // Comment, with lPrec 4000, spans 58 to 4059 and so accounts for most of lRecSize
            // 4061. The other columns follow the same two-position spacing, e.g. PForm ends at 18
            // and Audit starts at 20.
            PFORMEVT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PFormEvt", siType = 0x2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PForm", siType = 0x2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 0x2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "FStatus", siType = 0x60, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "AssignedUser", siType = 0x2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "AssignedUGroup", siType = 0x60, lPrec = 6, lBegPos = 49, lEndPos = 56, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "Comment", siType = 0x1, lPrec = 4000, lBegPos = 58, lEndPos = 4059, lMaxLen = 4001 }
            };
            // Each index keys a single 0x2 column, which counts 10 toward lKeyLen. siFldsInKey 1
            // matches the one-element siColIdxId.
            PFORMEVT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PFORMEVT", siIdxId = 1, szName = "PFORMEVT_ASSIGNEDUSER",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[]{ 5 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PFORMEVT", siIdxId = 2, szName = "PFORMEVT_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[]{ 1 }
                }
            };
            // siPrimaryIdx 1 points at the second list entry, PFORMEVT_PRIMARY, because the
            // assigned-user index comes first. Reordering the index list would need this value
            // changed to the primary index's new zero-based position.
            PFORMEVT_tab = new stHdrOO4Otbl
            {
                szTableName = "PFORMEVT", siNumCol = 7, lRecSize = 4061, lBufSize = 4082,
                pColumn = PFORMEVT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PFORMEVT_idx
            };


        }
    }
}
