/*
 * Builds a fixed in-memory description of the PERVAL table: eight columns with their byte
 * positions in a record, one primary index over the first two columns, and a header that links
 * both lists. The constructor fills the column list, then the index list, then the header, which
 * is given references to those two lists, so that order matters. GetTableDefn hands back the
 * header the constructor built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PERVAL
    {
        public List<stHdrOO4Ocol> PERVAL_col { get; set; }
        public List<stHdrOO4Oindex> PERVAL_idx { get; set; }
        public stHdrOO4Otbl PERVAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PERVAL_tab;  }

        // 20230610 Platform independent table definition
        public PERVAL()
        {
            // Each column covers lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two bytes later: PerCond runs 0 to 7, so TextValue begins at 9.
            PERVAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 2, szName = "TextValue", siType = 96, lPrec = 2, lBegPos = 9, lEndPos = 12, lMaxLen = 3}, 
                new stHdrOO4Ocol{ siColId = 3, szName = "Value", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 24, lEndPos = 55, lMaxLen = 31}, 
                new stHdrOO4Ocol{ siColId = 5, szName = "Alert", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 6, szName = "KeyValue", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2}, 
                new stHdrOO4Ocol{ siColId = 7, szName = "ShiftKey", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 8, szName = "JumpKey", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8}, };

            List<stHdrOO4Oindex> idxX = new List<stHdrOO4Oindex>();
            // lKeyLen 14 matches 9 for PerCond plus 5 for TextValue, each siType 96 key column
            // counting its lPrec plus 3.
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PERVAL", siIdxId = 1, szName = "PERVAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2, }, }); PERVAL_idx = idxX;

            PERVAL_tab = new stHdrOO4Otbl
            {
                szTableName = "PERVAL",
                siNumCol = 8,
                lRecSize = 91,
                lBufSize = 114,
                pColumn = this.PERVAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PERVAL_idx,
            };
        }
    };
}
