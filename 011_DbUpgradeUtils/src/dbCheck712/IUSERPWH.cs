/*
 * Defines the IUSERPWH table as literal data: five column entries and one index entry are built in
 * the constructor and combined into a table entry that GetTableDefn returns, following the same
 * offset and key-length rules as the other table classes shown here.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class IUSERPWH
    {
        public List<dbCheckShared.stHdrOO4Ocol> IUSERPWH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> IUSERPWH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl IUSERPWH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSERPWH_tab;
        }
        public IUSERPWH()
        {
            // Each column starts two bytes after the previous lEndPos, so Password runs from 20 to
            // 276 (lMaxLen 256, one more than its lPrec of 255) and PasswordSetDate starts at 278.
            IUSERPWH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 1,
            szName = "iUserPwhId",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 2,
            szName = "iUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 3,
            szName = "Password",
            siType = 1,
            lPrec = 255,
            lBegPos = 20,
            lEndPos = 276,
            lMaxLen = 256
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 4,
            szName = "PasswordSetDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 278,
            lEndPos = 286,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 5,
            szName = "Type",
            siType = 2,
            lPrec = 5,
            lBegPos = 288,
            lEndPos = 296,
            lMaxLen = 8
        }
    };
            IUSERPWH_idx = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex
            {
                // Single-column key on iUserPwhId; lKeyLen 10 is that column's 8-byte lMaxLen plus
                // 2.
                szTableName = "IUSERPWH",
                siIdxId = 1,
                szName = "IUSERPWH_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
            }
        };
            // lRecSize 298 is the last lEndPos, 296, plus 2; siPrimaryIdx 0 points at the only
            // index, and siNumCol and siNumIdx must be kept equal to the list counts of 5 and 1 by
            // hand.
            IUSERPWH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "IUSERPWH",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = IUSERPWH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IUSERPWH_idx
            };
        }
    }
}
