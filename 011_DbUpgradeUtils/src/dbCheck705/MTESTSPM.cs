/*
 * Holds the fixed layout of the table named MTESTSPM, built once in the constructor: nine columns,
 * two indexes and a header tying them together, returned by GetTableDefn. It follows the same
 * span, key-length and count rules as the other table classes here. Changing a column therefore
 * means updating every later offset and the header's totals together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class MTESTSPM
    {
        public List<stHdrOO4Ocol> MTESTSPM_col { get; set; }
        public List<stHdrOO4Oindex> MTESTSPM_idx { get; set; }
        public stHdrOO4Otbl MTESTSPM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTSPM_tab;
        }

        public MTESTSPM()
        {
            MTESTSPM_col = new List<stHdrOO4Ocol>
                {
                     new stHdrOO4Ocol
                        {
                            // Each column starts 2 bytes after the previous lEndPos. SpecimenType,
                            // a type-1 column with lPrec 15, gets lMaxLen 16 and spans 40 to 56,
                            // so Condition begins at 58.
                            siColId = 1, szName ="MTestSpm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 2, szName ="MTestReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 3, szName ="SpecimenNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 4, szName ="CollectionDateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 5, szName ="SpecimenType", siType = 1, lPrec = 15, lBegPos = 40, lEndPos = 56, lMaxLen = 16
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 6, szName ="Condition", siType = 1, lPrec = 255, lBegPos = 58, lEndPos = 314, lMaxLen = 256
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 7, szName ="RejectReason", siType = 1, lPrec = 255, lBegPos = 316, lEndPos = 572, lMaxLen = 256
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 8, szName ="Audit", siType = 2, lPrec = 10, lBegPos = 574, lEndPos = 582, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 9, szName ="Deleted", siType = 2, lPrec = 5, lBegPos = 584, lEndPos = 592, lMaxLen = 8
                        }
        };
            MTESTSPM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The non-unique index on MTestReq (siColId 2) comes first, so the primary
                    // index sits at position 1 in the list. lKeyLen 10 is MTestReq's lMaxLen 8
                    // plus 2.
                    szTableName = "MTESTSPM", siIdxId=1, szName="MTESTSPM_MTESTORDKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 2}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "MTESTSPM", siIdxId=2, szName="MTESTSPM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1}
                }
            };
            // siPrimaryIdx 1 must match the position of MTESTSPM_PRIMARY in MTESTSPM_idx, and
            // siNumCol 9 the column count. lRecSize 594 is Deleted's lEndPos 592 plus 2, and
            // lBufSize 626 has no derivation here.
            MTESTSPM_tab  = new stHdrOO4Otbl
            {
                szTableName = "MTESTSPM", siNumCol=9, lRecSize=594, lBufSize=626, pColumn=MTESTSPM_col, siNumIdx=2, siPrimaryIdx=1, pIndex=MTESTSPM_idx
            };
        }
    }

}
