/*
 * Lays out the NOTECODE table as three columns, a short code, a 4001-byte Text field and a Type
 * number, with a two-column primary key. The constructor builds the layout and GetTableDefn
 * returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class NOTECODE
    {
        public List<stHdrOO4Ocol> NOTECODE_col { get; set; }
        public List<stHdrOO4Oindex> NOTECODE_idx { get; set; }
        public stHdrOO4Otbl NOTECODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTECODE_tab;
        }
        public NOTECODE()
        {

            NOTECODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1,szName = "NoteCode",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 2,szName = "Text",siType = 1,lPrec = 4000,lBegPos = 9,lEndPos = 4010,lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 3,szName = "Type",siType = 2,lPrec = 5,lBegPos = 4012,lEndPos = 4020,lMaxLen = 8},
            };
            var p706_NOTECODE_idx = new List<stHdrOO4Oindex>();
            // The key lists column ids 1 and 3 and skips Text, so it is NoteCode plus Type.
            // lKeyLen 19 is 9 for the code (lPrec 6 plus three) and 10 for the integer Type.
            p706_NOTECODE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NOTECODE",siIdxId = 1,szName = "NOTECODE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 19,siColIdxId = new short[]{1,3},
            });
            NOTECODE_idx = p706_NOTECODE_idx;

            NOTECODE_tab = new stHdrOO4Otbl
            {
                szTableName = "NOTECODE", siNumCol = 3, lRecSize = 4022, lBufSize = 4026, pColumn = NOTECODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NOTECODE_idx,
            };
        }
    }
}
