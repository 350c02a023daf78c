/*
 * Describes the LANGCD table: six columns mixing text and numeric type codes, a single primary
 * index and the header returned by GetTableDefn. Unlike the other definitions shown, its key
 * column is text. Its key length therefore follows that column's own width rather than the usual
 * 10.
 */
using System;
using DbUpgradeUtils.dbCheckShared; // stHdrOO4Otbl


namespace DbUpgradeUtils.dbCheck708
{
    public class LANGCD
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> LANGCD_col { get; set; }       // List<stHdrOO4Ocol>
        public System.Collections.Generic.List<stHdrOO4Oindex> LANGCD_idx { get; set; }     // List<stHdrOO4Oindex>
        public stHdrOO4Otbl LANGCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LANGCD_tab;
        }


        public LANGCD()
        {
            // Text columns take lPrec + 1 bytes: LangCd has lPrec 6 and lMaxLen 7, Description has
            // 30 and 31, and ISOCode has 3 and 4. Each column is followed by the 2-byte gap, so
            // Description starts at 0 + 7 + 2 = 9.
            LANGCD_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "LangCd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "ISOCode", siType = 96, lPrec = 3, lBegPos = 42, lEndPos = 46, lMaxLen = 4 },
                new stHdrOO4Ocol() { siColId = 4, szName = "IsDeclined", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Default", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }
            };
            LANGCD_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // LANGCD_PRIMARY
            LANGCD_idx.Add( new stHdrOO4Oindex() { szTableName = "LANGCD",  siIdxId = 1, szName = "LANGCD_PRIMARY",
                                                   siPrimary = 1, siUnique = 1, siFldsInKey = 1,  lKeyLen = 9, siColIdxId = new Int16[] { 1 } } );
            // lRecSize 78 is Inactive's end at 76 plus 2. siPrimaryIdx 0 points at the only index
            // entry.
            LANGCD_tab = new stHdrOO4Otbl() { szTableName = "LANGCD", siNumCol = 6, lRecSize = 78, lBufSize = 98, pColumn = LANGCD_col,
                                              siNumIdx = 1, siPrimaryIdx = 0, pIndex = LANGCD_idx };
            return;
        }
    }
}
