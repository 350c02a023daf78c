/*
 * Builds a fixed definition of the LABELS table in its constructor. It creates eight column
 * descriptors and three index descriptors, then a header that ties them together with counts,
 * record size and the primary index position. GetTableDefn returns that header. Column positions
 * pack the same way as in the other table classes, with each column starting two past the previous
 * one's end.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class LABELS
    {
        public List<stHdrOO4Ocol> LABELS_col { get; set; }
        public List<stHdrOO4Oindex> LABELS_idx { get; set; }
        public stHdrOO4Otbl LABELS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header currently in LABELS_tab, which the constructor sets and the
            // public setter can replace.
            return LABELS_tab;
        }
        public LABELS()
        {
            LABELS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // LABELS_Description takes lPrec 50 + 1 = 51 over 20..71. LABELS_DATA does not
                    // follow the lPrec rule: it is siType 113 with lPrec 1 but lMaxLen 484 over
                    // 83..567, so its width cannot be worked out from lPrec. Changing it moves all
                    // three later columns and lRecSize.
                    siColId=1,
                    szName="LABELS_AutoDec",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
            },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="LABELS_Type",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=3,
                    szName="LABELS_Description",
                    siType=96,
                    lPrec=50,
                    lBegPos=20,
                    lEndPos=71,
                    lMaxLen=51
            },
            new stHdrOO4Ocol()
                {
                    siColId=4,
                    szName="LABELS_Flags",
                    siType=2,
                    lPrec=10,
                    lBegPos=73,
                    lEndPos=81,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=5,
                    szName="LABELS_DATA",
                    siType=113,
                    lPrec=1,
                    lBegPos=83,
                    lEndPos=567,
                    lMaxLen=484
            },
            new stHdrOO4Ocol()
                {
                    siColId=6,
                    szName="LABELS_LabelSelect",
                    siType=2,
                    lPrec=5,
                    lBegPos=569,
                    lEndPos=577,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=7,
                    szName="LABELS_LblSetupId",
                    siType=2,
                    lPrec=10,
                    lBegPos=579,
                    lEndPos=587,
                    lMaxLen=8
            },
            new stHdrOO4Ocol()
                {
                    siColId=8,
                    szName="LABELS_DefaultCopies",
                    siType=2,
                    lPrec=5,
                    lBegPos=589,
                    lEndPos=597,
                    lMaxLen=8
            }
            };
            LABELS_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The primary key is column 1 alone, and LABELS_Type covers column 2. The
                    // third entry is unique but lists no key columns: siFldsInKey and lKeyLen are
                    // 0 and siColIdxId is an empty array rather than null, so code walking its key
                    // columns finds nothing to loop over.
                    szTableName="LABELS",
                    siIdxId=1,
                    szName="LABELS_PrimaryIndex",
                    siPrimary=1,
                    siUnique=1,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short []{ 1}
            },
            new stHdrOO4Oindex()
            {
                    szTableName="LABELS",
                    siIdxId=2,
                    szName="LABELS_Type",
                    siPrimary=0,
                    siUnique=0,
                    siFldsInKey=1,
                    lKeyLen=10,
                    siColIdxId=new short []{ 2 }
            },
            new stHdrOO4Oindex()
            {
                    szTableName="LABELS",
                    siIdxId=3,
                    szName="SYS_IL0000035249C00005$$",
                    siPrimary=0,
                    siUnique=1,
                    siFldsInKey=0,
                    lKeyLen=0,
                    siColIdxId=new short []{ }
            }
            };
            // Eight columns and three indexes match the lists. lRecSize 599 is
            // LABELS_DefaultCopies' end, 597, plus 2. siPrimaryIdx 0 is the first index entry, the
            // one flagged siPrimary=1.
            LABELS_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABELS",
                siNumCol = 8,
                lRecSize = 599,
                lBufSize = 634,
                pColumn = LABELS_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = LABELS_idx,
            };
        }
        
    }
}
