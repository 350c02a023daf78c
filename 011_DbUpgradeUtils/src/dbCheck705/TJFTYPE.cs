/*
 * Supplies a three-column table definition with a single-column primary index. The constructor
 * assembles the columns, the index and the header in that order, and GetTableDefn returns the
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TJFTYPE
    {
        #region Table & Indexes Definition

        public List<stHdrOO4Ocol> TJFTYPE_col { get; set; }
        public List<stHdrOO4Oindex> TJFTYPE_idx { get; set; }
        public stHdrOO4Otbl TJFTYPE_tab { get; set; }

        #endregion

        #region TJFTYPE Table/Index definition 

        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFTYPE_tab;
        }

        public TJFTYPE()
        {
            // Description has lPrec 255 and lMaxLen 256 and runs from 10 to 266. ShortDesp
            // therefore begins at 268 and ends at 329, which gives lRecSize 331.
            TJFTYPE_col = new List<stHdrOO4Ocol>
        {
new stHdrOO4Ocol { siColId=1,szName="Type",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8 },
new stHdrOO4Ocol { siColId=2,szName="Description",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256 },
new stHdrOO4Ocol { siColId=3,szName="ShortDesp",siType=1,lPrec=60,lBegPos=268,lEndPos=329,lMaxLen=61 }
        };
            // lKeyLen 10 is the Type column's lMaxLen of 8 plus 2.
            TJFTYPE_idx = new List<stHdrOO4Oindex>
        {
new stHdrOO4Oindex {szTableName="TJFTYPE",siIdxId=1,szName="TJFTYPE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}}
        };
            TJFTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFTYPE",
                siNumCol = 3,
                lRecSize = 331,
                lBufSize = 334,
                pColumn = TJFTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJFTYPE_idx
            };
        }

        #endregion
    }
}
