/*
 * Holds the four-column record layout of TJNOTES and its primary index, assembled into one header
 * that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TJNOTES
    {
        public List<stHdrOO4Ocol> TJNOTES_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId=1, szName="TrojanId", siType=96, lPrec=7, lBegPos=0, lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol {siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18,lMaxLen=8},
            new stHdrOO4Ocol {siColId=3, szName="Sequence", siType=2, lPrec=5, lBegPos=20, lEndPos=28,lMaxLen=8},
            new stHdrOO4Ocol {siColId=4, szName="Notes", siType=1, lPrec=48, lBegPos=30, lEndPos=79,lMaxLen=49},
        };
        public List<stHdrOO4Oindex> TJNOTES_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            {
                new stHdrOO4Oindex {
                    // The key combines TrojanId, Type and Sequence. Each is 8 bytes plus the
                    // 2-byte gap, so lKeyLen is 3 × 10 = 30, and siFldsInKey matches the array
                    // length of 3.
                    szTableName="TJNOTES", siIdxId=1, szName="TJNOTES_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=30,
                    siColIdxId = new short[] {1,2,3}
                }
            },
        };
        public stHdrOO4Otbl TJNOTES_tab { get; set; }

        public TJNOTES()
        {
            // pColumn and pIndex receive the same list objects the properties hold, so changes
            // made inside those lists show through the header. Assigning a new list to a property
            // afterwards does not change the header.
            TJNOTES_tab = new stHdrOO4Otbl
            {
                szTableName = "TJNOTES",
                siNumCol = 4,
                lRecSize = 81,
                lBufSize = 94,
                pColumn = TJNOTES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJNOTES_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        { return TJNOTES_tab; }
    }
}
