/*
 * Holds the fixed layout of the CLMNOTE table as data: two columns, a one-column unique primary
 * index on ClmNote, and a header. The constructor builds the header last from both lists, and
 * GetTableDefn returns it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLMNOTE
    {
       public List<dbCheckShared.stHdrOO4Ocol> CLMNOTE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CLMNOTE_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl CLMNOTE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLMNOTE_tab;
        }

        public CLMNOTE()
        {
            // Text starts at 9, two past ClmNote's end at 7. Its lMaxLen of 101 is lPrec 100 plus
            // one, which also equals its span, 110 − 9.
            CLMNOTE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ClmNote", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Text", siType = 96, lPrec = 100, lBegPos = 9, lEndPos = 110, lMaxLen = 101 }
            };
            // lKeyLen 9 is ClmNote's lMaxLen of 7 plus two. siColIdxId holds the siColId of each
            // key column.
            CLMNOTE_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "CLMNOTE", siIdxId = 1, szName = "CLMNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 112 is Text's lEndPos of 110 plus two.
            CLMNOTE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CLMNOTE",
                siNumCol = 2,
                lRecSize = 112,
                lBufSize = 114,
                pColumn = CLMNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMNOTE_idx
            };
        }
    }
}
