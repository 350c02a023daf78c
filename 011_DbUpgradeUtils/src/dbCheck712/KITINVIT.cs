/*
 * Holds the KITINVIT table definition as literal data: six column entries, one primary index
 * spanning two columns, and a table entry built from both lists, which GetTableDefn returns. Its
 * Kit column has the same siType, lPrec and lMaxLen as column 1 of KIT.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class KITINVIT
    {
        public List<dbCheckShared.stHdrOO4Ocol> KITINVIT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> KITINVIT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl KITINVIT_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return KITINVIT_tab;
        }
        public KITINVIT()
        {
            // Kit starts at 10, two bytes after KitInv's lEndPos of 8, and spans its 31 bytes to
            // 41; later columns continue the same two-byte step.
            KITINVIT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 1,
            szName = "KitInv",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 2,
            szName = "Kit",
            siType = 96,
            lPrec = 30,
            lBegPos = 10,
            lEndPos = 41,
            lMaxLen = 31
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 3,
            szName = "Type",
            siType = 2,
            lPrec = 5,
            lBegPos = 43,
            lEndPos = 51,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 4,
            szName = "KitOut",
            siType = 2,
            lPrec = 5,
            lBegPos = 53,
            lEndPos = 61,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 5,
            szName = "DispCode",
            siType = 96,
            lPrec = 6,
            lBegPos = 63,
            lEndPos = 70,
            lMaxLen = 7
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 6,
            szName = "Audit",
            siType = 2,
            lPrec = 10,
            lBegPos = 72,
            lEndPos = 80,
            lMaxLen = 8
        }
    };
            KITINVIT_idx = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex
            {
                // Key columns are listed in siColIdxId order, KitInv then Kit; lKeyLen 43 is (8 +
                // 2) plus (31 + 2), so changing either column's lMaxLen changes this figure too.
                szTableName = "KITINVIT",
                siIdxId = 1,
                szName = "KITINVIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[]{1,2}
            }
        };
            // lRecSize 82 is Audit's lEndPos 80 plus 2; siNumCol 6 and siNumIdx 1 must match the
            // list counts.
            KITINVIT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "KITINVIT",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = KITINVIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINVIT_idx
            };
        }
    }
}
