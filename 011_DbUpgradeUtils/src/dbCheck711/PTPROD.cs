/*
 * Builds the PTPROD table description: fourteen columns, three indexes and a header over both
 * lists, returned by GetTableDefn. Here the primary index is second in the index list, so the
 * header's siPrimaryIdx is a zero-based position in pIndex and not an siIdxId.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTPROD
    {
        public List<stHdrOO4Ocol> PTPROD_col { get; set; }
        public List<stHdrOO4Oindex> PTPROD_idx { get; set; }
        public stHdrOO4Otbl PTPROD_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor unless PTPROD_tab has since been reassigned
        /// through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPROD_tab;
        }

        public PTPROD()
        {
            // Column 1 is not the primary key in this table; the primary index uses column 9.
            // Producer and Discipline are siType 96, with lMaxLen one more than lPrec (11 and 16).
            PTPROD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {     siColId = 1,  szName = "Patient",  siType = 2,  lPrec = 10,  lBegPos = 0,  lEndPos = 8,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 2,  szName = "Producer",  siType = 96,  lPrec = 10,  lBegPos = 10,  lEndPos = 21,  lMaxLen = 11                }
                ,
                new stHdrOO4Ocol {     siColId = 3,  szName = "StartDate",  siType = 12,  lPrec = 1,  lBegPos = 23,  lEndPos = 31,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 4,  szName = "EndDate",  siType = 12,  lPrec = 1,  lBegPos = 33,  lEndPos = 41,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 5,  szName = "IsRestricted",  siType = 2,  lPrec = 5,  lBegPos = 43,  lEndPos = 51,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 6,  szName = "IsPrimary",  siType = 2,  lPrec = 5,  lBegPos = 53,  lEndPos = 61,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 7,  szName = "Discipline",  siType = 96,  lPrec = 15,  lBegPos = 63,  lEndPos = 79,  lMaxLen = 16                }
                ,
                new stHdrOO4Ocol {     siColId = 8,  szName = "NeedReq",  siType = 2,  lPrec = 10,  lBegPos = 81,  lEndPos = 89,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 9,  szName = "Id",  siType = 2,  lPrec = 10,  lBegPos = 91,  lEndPos = 99,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 10,  szName = "CreateDate",  siType = 12,  lPrec = 1,  lBegPos = 101,  lEndPos = 109,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 11,  szName = "User",  siType = 2,  lPrec = 10,  lBegPos = 111,  lEndPos = 119,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 12,  szName = "StationId",  siType = 2,  lPrec = 10,  lBegPos = 121,  lEndPos = 129,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 13,  szName = "Deleted",  siType = 2,  lPrec = 5,  lBegPos = 131,  lEndPos = 139,  lMaxLen = 8                }
                ,
                new stHdrOO4Ocol {     siColId = 14,  szName = "Note",  siType = 1,  lPrec = 4000,  lBegPos = 141,  lEndPos = 4142,  lMaxLen = 4001                }
                            };

            // PATKEY is non-unique over columns 1 and 2. Its lKeyLen of 23 is the sum of a
            // 10-length key on column 1 and the 13-length key that PRODUCER uses for column 2
            // alone.
            PTPROD_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {szTableName = "PTPROD", siIdxId = 1, szName = "PTPROD_PATKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[]{1,2}                }
                ,
                new stHdrOO4Oindex {szTableName = "PTPROD", siIdxId = 2, szName = "PTPROD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{9}                }
                ,
                new stHdrOO4Oindex {szTableName = "PTPROD", siIdxId = 3, szName = "PTPROD_PRODUCER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[]{2}                }
                            };

            // siPrimaryIdx 1 selects the second entry, PTPROD_PRIMARY with siIdxId 2, so
            // reordering the index list means changing this value as well. lRecSize 4144 is the
            // last lEndPos 4142 plus 2, and siNumCol 14 and siNumIdx 3 match the list counts.
            PTPROD_tab = new stHdrOO4Otbl {  szTableName = "PTPROD", siNumCol = 14, lRecSize = 4144, lBufSize = 4206, pColumn = PTPROD_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTPROD_idx                }
                        ;
        }
    }
}
