/*
 * Holds the TJFTYPE table definition as literal metadata. The constructor builds three columns,
 * then a single primary index on Type, then a header that refers to both lists, and GetTableDefn
 * returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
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
            // A varchar's lMaxLen is lPrec plus 1, so Description's 255 becomes 256. Type has an
            // lPrec of 5 but still takes lMaxLen 8, like every integer column here.
            TJFTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId =  1, szName =  "Type", siType =  2, lPrec =  5, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },  /* Integer, Logical */
                new stHdrOO4Ocol { siColId =  2, szName =  "Description", siType =  1, lPrec =  255, lBegPos =  10, lEndPos =  266, lMaxLen =  256 },  /* Varying Character "Varchar" of upto 255 bytes length */
                new stHdrOO4Ocol { siColId =  3, szName =  "ShortDesp", siType =  1, lPrec =  60, lBegPos =  268, lEndPos =  329, lMaxLen =  61 }  /* Varying Character "Varchar" of upto 60 bytes length */
            };

            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is the 8 bytes of Type plus 2.
            idxList.Add( new stHdrOO4Oindex {
                szTableName =  "TJFTYPE",
                siIdxId =  1,
                szName =  "TJFTYPE_PRIMARY",
                siPrimary =  1,
                siUnique =  1,
                siFldsInKey =  1,
                lKeyLen =  10,
                siColIdxId = new short[] { 1 }
            });
            TJFTYPE_idx = idxList;

            // lRecSize 331 is ShortDesp's lEndPos of 329 plus 2.
            TJFTYPE_tab = new stHdrOO4Otbl{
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
