/*
 * Defines the GRAPHP2 table layout as constants: fourteen column entries, three indexes and a
 * header, all created together in the constructor. Its columns carry the same names, siType and
 * lPrec as the GRAPHHIS columns from Auto to TxPTx. Each offset is 30 bytes lower, matching the
 * three fewer leading columns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class GRAPHP2
    {
        public List<stHdrOO4Ocol> GRAPHP2_col { get; set; }
        public List<stHdrOO4Oindex> GRAPHP2_idx { get; set; }
        public stHdrOO4Otbl GRAPHP2_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return (GRAPHP2_tab); }
        public GRAPHP2()
        {
            // Each column is 8 bytes wide on a 10-byte stride, so siColId n begins at (n − 1) ×
            // 10. For example, TxId (11) starts at 100.
            GRAPHP2_col = new List<stHdrOO4Ocol>()
            { 
                new stHdrOO4Ocol{siColId = 1,szName = "Auto",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2,szName = "PId",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3,szName = "Site",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4,szName = "ModifiedDateTime",siType = 12,lPrec = 1,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5,szName = "Start",siType = 2,lPrec = 10,lBegPos = 40,lEndPos = 48,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6,szName = "End",siType = 2,lPrec = 10,lBegPos = 50,lEndPos = 58,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7,szName = "Color",siType = 2,lPrec = 10,lBegPos = 60,lEndPos = 68,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8,szName = "Type",siType = 2,lPrec = 10,lBegPos = 70,lEndPos = 78,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 9,szName = "Status",siType = 2,lPrec = 10,lBegPos = 80,lEndPos = 88,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 10,szName = "Surface",siType = 2,lPrec = 10,lBegPos = 90,lEndPos = 98,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11,szName = "TxId",siType = 2,lPrec = 10,lBegPos = 100,lEndPos = 108,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12,szName = "FillStyle",siType = 2,lPrec = 5,lBegPos = 110,lEndPos = 118,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 13,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 120,lEndPos = 128,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 14,szName = "TxPTx",siType = 2,lPrec = 10,lBegPos = 130,lEndPos = 138,lMaxLen = 8}
             };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // This is a three-column key on PId, Site and ModifiedDateTime (siColId 2, 3 and 4).
            // lKeyLen is 3 × 10 = 30, with the siType 12 column counted at 10 like the others.
            indexes.Add(new stHdrOO4Oindex{szTableName = "GRAPHP2",siIdxId = 1,szName = "GRAPHP2_PId",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 30,siColIdxId = new short[] {2,3,4}});
            // This index has siIdxId 2 and sits at list position 1. The header's siPrimaryIdx uses
            // the position.
            indexes.Add(new stHdrOO4Oindex{szTableName = "GRAPHP2",siIdxId = 2,szName = "GRAPHP2_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}});
            // GRAPHP2_TxId points at siColId 11, TxId. If the columns are reordered, this number
            // must follow.
            indexes.Add(new stHdrOO4Oindex{szTableName = "GRAPHP2",siIdxId = 3,szName = "GRAPHP2_TxId",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {11}});
            GRAPHP2_idx = indexes;

            // lRecSize is TxPTx's lEndPos plus two (138 + 2 = 140). siNumCol 14 and siNumIdx 3
            // repeat the list counts and are never recomputed from the lists.
            GRAPHP2_tab = new stHdrOO4Otbl
            {
                szTableName = "GRAPHP2",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 218,
                pColumn = GRAPHP2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = GRAPHP2_idx
            };
        }
    }

}
