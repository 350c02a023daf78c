/*
 * Builds a fixed, in-memory definition of the LANGCD table: six column records, one index record,
 * and a table header that points at both lists. The constructor fills all three, so GetTableDefn
 * returns a complete definition as soon as an instance exists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LANGCD
    {
        public List<stHdrOO4Ocol> LANGCD_col { get; set; } = null;
        public List<stHdrOO4Oindex> LANGCD_idx { get; set; } = null;
        public stHdrOO4Otbl LANGCD_tab { get; set; } = null;
        public stHdrOO4Otbl GetTableDefn() { return LANGCD_tab; }
 
        public LANGCD()
        {

            // Offsets follow one layout: lEndPos is lBegPos plus lMaxLen, and the next column
            // starts two past the previous lEndPos. For example, LangCd ends at 0 + 7 = 7, so
            // Description begins at 9.
            LANGCD_col = new List<stHdrOO4Ocol>() 
            {
	            new stHdrOO4Ocol{ siColId = 1, szName = "LangCd", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L},
	            new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType=1, lPrec=30L, lBegPos=9L, lEndPos=40L, lMaxLen=31L},
	            new stHdrOO4Ocol{ siColId = 3, szName = "ISOCode", siType=96, lPrec=3L, lBegPos=42L, lEndPos=46L, lMaxLen=4L},
	            new stHdrOO4Ocol{ siColId = 4, szName = "IsDeclined", siType=2, lPrec=5L, lBegPos=48L, lEndPos=56L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 5, szName = "Default", siType=2, lPrec=5L, lBegPos=58L, lEndPos=66L, lMaxLen=8L},
	            new stHdrOO4Ocol{ siColId = 6, szName = "Inactive", siType=2, lPrec=5L, lBegPos=68L, lEndPos=76L, lMaxLen=8L},
            };

            LANGCD_idx = new List<stHdrOO4Oindex>() 
            {
                new stHdrOO4Oindex{ szTableName="LANGCD", siIdxId=1, szName="LANGCD_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen = 9L, siColIdxId = new short[]{1} },
            };

            // lRecSize 78 is the last lEndPos (76) plus 2. pColumn and pIndex hold the same list
            // objects as the properties, so editing those lists also changes this header.
            LANGCD_tab = new stHdrOO4Otbl { szTableName = "LANGCD", siNumCol = 6, lRecSize = 78L, lBufSize = 98, pColumn = LANGCD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LANGCD_idx };
        }
    }
}
