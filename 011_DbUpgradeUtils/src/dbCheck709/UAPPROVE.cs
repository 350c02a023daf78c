/*
 * Defines the UAPPROVE table as data: six columns, a unique primary index on UApprove, and a
 * non-unique two-field index led by User. The constructor builds the column list, then the index
 * list, then the table record that reads both. GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UAPPROVE
    {
        /// <summary>
        /// UAPPROVE_col : Description of this field.
        /// </summary>
        public List<stHdrOO4Ocol> UAPPROVE_col { get; set; }

        /// <summary>
        /// UAPPROVE_idx : Description of this field.
        /// </summary>
        public List<stHdrOO4Oindex> UAPPROVE_idx { get; set; }

        /// <summary>
        /// UAPPROVE_tab : Description of this field.
        /// </summary>
        public stHdrOO4Otbl UAPPROVE_tab { get; set; }

        /// <summary>
        /// GetTableDefn : Returns Object-oriented table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return UAPPROVE_tab;
        }

        public UAPPROVE()
        {

        // Discipline runs 30 to 37 (lPrec 6 plus one, 7 bytes) and ProdType runs 39 to 41 (2
        // bytes); each row starts two past the previous end.
        UAPPROVE_col = new List<stHdrOO4Ocol>()
        {
           new stHdrOO4Ocol { siColId = 1, szName = "UApprove", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 4, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
           new stHdrOO4Ocol { siColId = 5, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 39, lEndPos = 41, lMaxLen = 2 },
           new stHdrOO4Ocol { siColId = 6, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 43, lEndPos = 50, lMaxLen = 7 }
        };

        UAPPROVE_idx = new List<stHdrOO4Oindex>();
        // Primary unique key on siColId 1 (UApprove); being first in the list keeps it at position
        // 0, the value of siPrimaryIdx.
        UAPPROVE_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "UAPPROVE",
            siIdxId = 1,
            szName = "UAPPROVE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });
        // This key lists User (siColId 3) before Type (siColId 2), so key order differs from
        // column order. lKeyLen 20 is twice the 10 used by one-field keys, and siUnique 0 lets
        // several rows share the same pair.
        UAPPROVE_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "UAPPROVE",
            siIdxId = 2,
            szName = "UAPPROVE_USER",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] { 3, 2 }
        });

        // lRecSize 52 is PGroup's lEndPos 50 plus 2. siNumIdx 2 counts both entries above and must
        // be edited if an index is added.
        UAPPROVE_tab = new stHdrOO4Otbl
        {
            szTableName = "UAPPROVE",
            siNumCol = 6,
            lRecSize = 52,
            lBufSize = 70,
            pColumn = UAPPROVE_col,
            siNumIdx = 2,
            siPrimaryIdx = 0,
            pIndex = UAPPROVE_idx
        };

        }
    }
}
