/*
 * Defines the three-column EDITAXCD table and its single two-column primary index in memory. The
 * constructor builds the columns, then the index, then the header that references both lists, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EDITAXCD
    {
        public List<stHdrOO4Ocol> EDITAXCD_col { get; set; }
        public List<stHdrOO4Oindex> EDITAXCD_idx { get; set; }
        public stHdrOO4Otbl EDITAXCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EDITAXCD_tab;
        }

        public EDITAXCD()
        {
            // NPI and TaxonomyCode have lPrec 10 and lMaxLen 11, and Company has lPrec 6 and
            // lMaxLen 7. Each column starts two bytes after the last one ends: 0–11, 13–20, 22–33.
            EDITAXCD_col = new List<stHdrOO4Ocol>
            {
               new stHdrOO4Ocol{ siColId= 1,
                                szName= "NPI",
                                siType= 1,
                                lPrec= 10,
                                lBegPos= 0,
                                lEndPos= 11,
                                lMaxLen= 11 },
               new stHdrOO4Ocol{ siColId= 2,
                                szName= "Company",
                                siType= 96,
                                lPrec= 6,
                                lBegPos= 13,
                                lEndPos= 20,
                                lMaxLen= 7 },
               new stHdrOO4Ocol{ siColId= 3,
                                szName= "TaxonomyCode",
                                siType= 1,
                                lPrec= 10,
                                lBegPos= 22,
                                lEndPos= 33,
                                lMaxLen= 11 } 
            };

            // The key is NPI followed by Company, and lKeyLen 22 is (11 + 2) + (7 + 2).
            EDITAXCD_idx = new List<stHdrOO4Oindex>
            {
               new stHdrOO4Oindex{   szTableName= "EDITAXCD",
                                    siIdxId= 1,
                                    szName= "EDITAXCD_PK",
                                    siPrimary= 1,
                                    siUnique= 1,
                                    siFldsInKey= 2,
                                    lKeyLen= 22,
                                    siColIdxId= new short[] {1,2} } 
            };

            // lRecSize 35 is TaxonomyCode's end of 33 plus 2. siPrimaryIdx 0 points at the only
            // index.
            EDITAXCD_tab = new stHdrOO4Otbl
            {
                szTableName = "EDITAXCD",
                siNumCol = 3,
                lRecSize = 35,
                lBufSize = 42,
                pColumn = EDITAXCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EDITAXCD_idx
            };
        }
    }
}
