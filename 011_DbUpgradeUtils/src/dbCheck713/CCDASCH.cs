/*
 * Builds the CCDASCH table definition as objects: twenty-one columns laid back to back in a
 * 1182-byte record, one unique primary index on CCDASch, and a header that ties the two lists
 * together. The constructor must create the column and index lists before the header, because the
 * header's initializer reads those properties. GetTableDefn then returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CCDASCH
    {
        public List<stHdrOO4Ocol> CCDASCH_col { get; set; }
        public List<stHdrOO4Oindex> CCDASCH_idx { get; set; }
        public stHdrOO4Otbl CCDASCH_tab { get; set; }

        /// <summary>
        /// Returns whatever CCDASCH_tab holds now; because the property has a public setter, this
        /// can differ from the header built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CCDASCH_tab;
        }

        public CCDASCH()
        {
            // Offsets follow one rule throughout: lEndPos = lBegPos + lMaxLen, and the next column
            // begins two bytes after the previous lEndPos. For example, SELECTPTQUERY runs from
            // 170 to 170 + 484 = 654, so Audit starts at 656. The siType 1 columns have lMaxLen
            // one more than lPrec, as in OracleDir with 255 and 256.
            this.CCDASCH_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol() { siColId = 1, szName = "CCDASch", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 2, szName = "CCDAType", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 3, szName = "SaveToAttach", siType = 2, lPrec = 5L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 4, szName = "AtSect", siType = 2, lPrec = 10L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 5, szName = "AtTab", siType = 2, lPrec = 10L, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 6, szName = "SaveAsFile", siType = 2, lPrec = 5L, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 7, szName = "HasDateTimeRange", siType = 2, lPrec = 5L, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 8, szName = "FromDate", siType = 12, lPrec = 1L, lBegPos = 70L, lEndPos = 78L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 9, szName = "FromTime", siType = 2, lPrec = 10L, lBegPos = 80L, lEndPos = 88L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 10, szName = "ToDate", siType = 12, lPrec = 1L, lBegPos = 90L, lEndPos = 98L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 11, szName = "ToTime", siType = 2, lPrec = 10L, lBegPos = 100L, lEndPos = 108L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 12, szName = "SchStartDate", siType = 12, lPrec = 1L, lBegPos = 110L, lEndPos = 118L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 13, szName = "SchStartTime", siType = 2, lPrec = 10L, lBegPos = 120L, lEndPos = 128L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 14, szName = "CanRepeat", siType = 2, lPrec = 5L, lBegPos = 130L, lEndPos = 138L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 15, szName = "CycleType", siType = 2, lPrec = 5L, lBegPos = 140L, lEndPos = 148L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 16, szName = "CycleWeekday", siType = 2, lPrec = 5L, lBegPos = 150L, lEndPos = 158L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 17, szName = "SchEndDate", siType = 12, lPrec = 1L, lBegPos = 160L, lEndPos = 168L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 18, szName = "SELECTPTQUERY", siType = 112, lPrec = 1L, lBegPos = 170L, lEndPos = 654L, lMaxLen = 484L },
        new stHdrOO4Ocol() { siColId = 19, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 656L, lEndPos = 664L, lMaxLen = 8L },
        new stHdrOO4Ocol() { siColId = 20, szName = "OracleDir", siType = 1, lPrec = (long) byte.MaxValue, lBegPos = 666L, lEndPos = 922L, lMaxLen = 256L },
        new stHdrOO4Ocol() { siColId = 21, szName = "FilePrefix", siType = 1, lPrec = (long) byte.MaxValue, lBegPos = 924L, lEndPos = 1180L, lMaxLen = 256L }
      };
            // This is a single-column primary key. lKeyLen 10 is CCDASch's lMaxLen of 8 plus two,
            // and siColIdxId holds the 1-based siColId, not the zero-based position in the column
            // list.
            this.CCDASCH_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex()
        {
          szTableName = "CCDASCH",
          siIdxId = 1,
          szName = "CCDASCH_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10L,
          siColIdxId = new short[1]{ 1 }
        }
      };
            // siNumCol and siNumIdx repeat the list counts (21 and 1) and are kept in step by
            // hand. lRecSize 1182 is the last lEndPos, 1180, plus two. siPrimaryIdx 0 is the
            // zero-based position of CCDASCH_PRIMARY in the index list.
            this.CCDASCH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CCDASCH",
                siNumCol = 21,
                lRecSize = 1182L,
                lBufSize = 1290L,
                pColumn = this.CCDASCH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CCDASCH_idx
            };
        }
    }
}
