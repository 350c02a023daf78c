/*
 * Defines the LETTERS table in memory: five columns, three index entries and a header that ties
 * them together. The header is created after both lists because it stores references to them, and
 * GetTableDefn returns it.
 */
using System.Collections.Generic;
using System.Data.OleDb;    // OleDbConnection and Oledbcommand
using DbUpgradeUtils.dbCheckShared;
using System.Runtime.Versioning;

namespace DbUpgradeUtils.dbCheck707
{
    public class LETTERS
    {
        public List<stHdrOO4Ocol> LETTERS_col { get; set; } = null;
        public List<stHdrOO4Oindex> LETTERS_idx { get; set; } = null;
        public stHdrOO4Otbl LETTERS_tab { get; set; } = null;

        public stHdrOO4Otbl GetTableDefn()
        {
            return LETTERS_tab;
        }

        public LETTERS()
        {
            // LETTERS_DATA (siType 113) does not follow the lPrec-plus-one rule: lPrec is 1 but
            // lMaxLen is 484, which takes up most of the record.
            LETTERS_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol {siColId=1, szName="LETTERS_AutoDec", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=2, szName="LETTERS_Type", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=3, szName="LETTERS_Description", siType=96, lPrec=50, lBegPos=20, lEndPos=71, lMaxLen=51},
                    new stHdrOO4Ocol {siColId=4, szName="LETTERS_Flags", siType=2, lPrec=10, lBegPos=73, lEndPos=81, lMaxLen=8},
                    new stHdrOO4Ocol {siColId=5, szName="LETTERS_DATA", siType=113, lPrec=1, lBegPos=83, lEndPos=567, lMaxLen=484},
                };
            // The primary key and the non-unique LETTERS_Type index each cover one 8-byte column,
            // so lKeyLen is 8 + 2 = 10. The third entry lists no key columns, so siFldsInKey and
            // lKeyLen are 0 and its column array is empty.
            LETTERS_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName = "LETTERS", siIdxId = 1, szName = "LETTERS_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, new stHdrOO4Oindex { szTableName = "LETTERS", siIdxId = 2, szName = "LETTERS_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }, new stHdrOO4Oindex { szTableName = "LETTERS", siIdxId = 3, szName = "SYS_IL0000035252C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } } };
            // siNumIdx is 3, counting that keyless entry as well.
            LETTERS_tab = new stHdrOO4Otbl { szTableName = "LETTERS", siNumCol = 5, lRecSize = 569, lBufSize = 590, pColumn = LETTERS_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = LETTERS_idx };
        }
    }
}
