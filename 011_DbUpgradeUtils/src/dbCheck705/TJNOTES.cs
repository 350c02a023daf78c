/*
 * Defines a four-column table whose text column is keyed by the three columns before it. The
 * constructor builds the columns, the one primary index and the table header in that order, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TJNOTES
    {
        #region Table & Indexes Definition

        public List<stHdrOO4Ocol> TJNOTES_col { get; set; }
        public List<stHdrOO4Oindex> TJNOTES_idx { get; set; }
        public stHdrOO4Otbl TJNOTES_tab { get; set; }

        #endregion

        #region TJNOTES Table/Index definition 

        public stHdrOO4Otbl GetTableDefn()
        {
            return TJNOTES_tab;
        }

        public TJNOTES()
        {
            // Notes starts at 30, two past Sequence's end at 28, and its 49 positions end at 79.
            TJNOTES_col = new List<stHdrOO4Ocol>
        {
new stHdrOO4Ocol { siColId=1,szName="TrojanId",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8 },
new stHdrOO4Ocol { siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8 },
new stHdrOO4Ocol { siColId=3,szName="Sequence",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8 },
new stHdrOO4Ocol { siColId=4,szName="Notes",siType=1,lPrec=48,lBegPos=30,lEndPos=79,lMaxLen=49 }
        };
            // The primary key covers TrojanId, Type and Sequence, each with lMaxLen 8, so lKeyLen
            // is 3 × (8+2) = 30.
            TJNOTES_idx = new List<stHdrOO4Oindex>
        {
new stHdrOO4Oindex {szTableName="TJNOTES",siIdxId=1,szName="TJNOTES_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=3,lKeyLen=30,siColIdxId=new short[]{1,2,3}}
        };
            // lRecSize 81 is Notes' lEndPos of 79 plus 2.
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

        #endregion
    }
}
