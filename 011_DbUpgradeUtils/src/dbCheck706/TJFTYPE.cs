/*
 * Holds the definition of a three-column table with a single-column primary key. The constructor
 * builds the definition once, and GetTableDefn hands out the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class TJFTYPE
    {
        public List<stHdrOO4Ocol> TJFTYPE_col { get; set; }

        public List<stHdrOO4Oindex> TJFTYPE_idx { get; set; }

        public stHdrOO4Otbl TJFTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFTYPE_tab;
        }
        public TJFTYPE()
        {
            // In the two text columns lMaxLen is lPrec plus one (255 gives 256, 60 gives 61). Type
            // keeps an 8-byte slot even though its lPrec is 5.
            TJFTYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1,szName="Type",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8 },
                new stHdrOO4Ocol(){ siColId=2,szName="Description",siType=1,lPrec=255,lBegPos=10,lEndPos=266,lMaxLen=256 },
                new stHdrOO4Ocol(){ siColId=3,szName="ShortDesp",siType=1,lPrec=60,lBegPos=268,lEndPos=329,lMaxLen=61 },
            };
            List<stHdrOO4Oindex> TJFTYPE_idx_list = new List<stHdrOO4Oindex>();
            // The key is Type alone, so lKeyLen is its lMaxLen of 8 plus two, which is 10.
            TJFTYPE_idx_list.Add(new stHdrOO4Oindex()
            {
                szTableName = "TJFTYPE",
                siIdxId = 1,
                szName = "TJFTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            TJFTYPE_idx = TJFTYPE_idx_list;
            // lRecSize 331 is ShortDesp's lEndPos of 329 plus two. siNumCol must stay equal to the
            // three entries above.
            TJFTYPE_tab = new stHdrOO4Otbl()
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
    }
}
