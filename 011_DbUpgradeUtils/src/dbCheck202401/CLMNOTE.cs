/*
 * Defines the two-column CLMNOTE layout, a ClmNote code and a Text field, with one unique primary
 * index on the code. The constructor wraps both lists in a header, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck202401
{
    public class CLMNOTE
    {
        public List<stHdrOO4Ocol> CLMNOTE_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> CLMNOTE_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl CLMNOTE_tab
        {
            get;
            set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLMNOTE_tab;
        }
        public CLMNOTE()
        {
            this.CLMNOTE_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[]
            {
                new stHdrOO4Ocol
                {
                    // Both columns take lMaxLen = lPrec + 1, that is 6 + 1 = 7 and 100 + 1 = 101.
                    // Text starts at 9, two past ClmNote's end at 7, and ends at 9 + 101 = 110.
                    siColId = 1,
                    siType = 96,
                    lPrec = 6,
                    szName = "ClmNote",
                    lBegPos = 0L,
                    lEndPos = 7L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Text",
                    siType = 96,
                    lPrec = 100,
                    lBegPos = 9L,
                    lEndPos = 110L,
                    lMaxLen = 101L
                }
            });
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "CLMNOTE";
            index.siIdxId = 1;
            index.szName = "CLMNOTE_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // ClmNote's lMaxLen of 7 plus 2 gives 9.
            index.lKeyLen = 9L;
            index.siColIdxId = new short[]
            {
                1
            };
            indexes.Add(index);
            this.CLMNOTE_idx = indexes;
            // Created after both lists so it holds them rather than null. lRecSize 112 is Text's
            // end of 110 plus 2, and siPrimaryIdx 0 points at the only index.
            this.CLMNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMNOTE",
                siNumCol = 2,
                lRecSize = 112L,
                lBufSize = 114L,
                pColumn = this.CLMNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CLMNOTE_idx
            };
        }
    }
}
