/*
 * Builds a fixed description of the SLRAUDIT table layout: ten columns with byte offsets, four
 * indexes and a header that ties them together. The constructor fills the column list first, then
 * the index list, which refers to columns by siColId, then the header, which holds references to
 * both lists. GetTableDefn only returns the header the constructor built. Every count, offset and
 * size is a literal, so changing a column means updating the dependent numbers by hand.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class SLRAUDIT
    {
        public List<stHdrOO4Ocol> SLRAUDIT_col { get; set; }

        public List<stHdrOO4Oindex> SLRAUDIT_idx { get; set; }
        
        public stHdrOO4Otbl SLRAUDIT_tab { get; set; }

        /// <summary>
        /// Rebuilds nothing, so it returns whatever SLRAUDIT_tab currently holds, including any
        /// value assigned through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SLRAUDIT_tab;
        }

        public SLRAUDIT()
        {
            // Each column runs from lBegPos to lEndPos, with lEndPos minus lBegPos equal to
            // lMaxLen, and the next column starts two bytes later: SLRAudit ends at 8 and SRole
            // starts at 10. Type 1 columns take lPrec plus one bytes, so IDDesc with precision 200
            // gets 201 bytes and ends at 50 + 201 = 251. Type 2 columns take 8 bytes whether lPrec
            // is 5 or 10.
            SLRAUDIT_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol {siColId=1, szName="SLRAudit", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="SRole", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="Audit", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol {siColId=5, szName="IDNo", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8},
                new stHdrOO4Ocol {siColId=6, szName="IDDesc", siType=1, lPrec=200, lBegPos=50, lEndPos=251, lMaxLen=201},
                new stHdrOO4Ocol {siColId=7, szName="SubIDNo", siType=2, lPrec=10, lBegPos=253, lEndPos=261, lMaxLen=8},
                new stHdrOO4Ocol {siColId=8, szName="SubIDDesc", siType=1, lPrec=200, lBegPos=263, lEndPos=464, lMaxLen=201},
                new stHdrOO4Ocol {siColId=9, szName="OldVal", siType=2, lPrec=5, lBegPos=466, lEndPos=474, lMaxLen=8},
                new stHdrOO4Ocol {siColId=10, szName="NewVal", siType=2, lPrec=5, lBegPos=476, lEndPos=484, lMaxLen=8},
            };

            var idx = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values, not list positions. lKeyLen is the sum of lMaxLen
            // plus 2 over the key columns: IDDesc gives 201 + 2 = 203.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SLRAUDIT",
                siIdxId = 1,
                szName = "SLRAUDIT_IDDESC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 203,
                siColIdxId = new short[] { 6 }
            });
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SLRAUDIT",
                siIdxId = 2,
                szName = "SLRAUDIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SLRAUDIT",
                siIdxId = 3,
                szName = "SLRAUDIT_SROLE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The key has three 8-byte columns (Type, IDNo and SubIDNo), so lKeyLen is 3 × (8 + 2)
            // = 30, and siFldsInKey matches the array length of 3.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SLRAUDIT",
                siIdxId = 4,
                szName = "SLRAUDIT_TYPE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 4, 5, 7 }
            });

            SLRAUDIT_idx = idx;

            // lRecSize 486 is NewVal's end at 484 plus the two-byte gap. SLRAUDIT_PRIMARY is
            // second in the list, so siPrimaryIdx is its zero-based position 1 while its siIdxId
            // is 2. pColumn and pIndex point at the same list objects as the properties. Later
            // edits to those lists show through the header, but assigning a new list to a property
            // does not.
            SLRAUDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "SLRAUDIT",
                siNumCol = 10,
                lRecSize = 486,
                lBufSize = 522,
                pColumn = SLRAUDIT_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = SLRAUDIT_idx
            };

        }

    }
}
