/*
 * Builds a fixed in-memory description of the table named MTESTRES: fifteen column entries with
 * byte spans, two index entries, and a table header that links both lists. The constructor fills
 * the lists first and the header last, because the header's initializer reads them. GetTableDefn
 * then hands back that header on every call.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
{
    public class MTESTRES
    {
        public List<stHdrOO4Ocol> MTESTRES_col { get; set; }
        public List<stHdrOO4Oindex> MTESTRES_idx { get; set; }
        public stHdrOO4Otbl MTESTRES_tab { get; set; }
        /// <summary>
        /// Nothing is rebuilt or checked here. It returns whatever MTESTRES_tab holds, which is the
        /// constructor's header unless a caller has replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTRES_tab;
        }

        public MTESTRES()
        {
            MTESTRES_col = new List<stHdrOO4Ocol>
                {
                     new stHdrOO4Ocol
                        {
                            // Spans chain with a 2-byte step: lEndPos = lBegPos + lMaxLen and the
                            // next lBegPos = lEndPos + 2, so MTestRes covers 0 to 8 and MTestReq
                            // starts at 10. Type-1 entries use lMaxLen = lPrec + 1 (ResultValue:
                            // 255 + 1 = 256, spanning 70 to 326), while type-2 and type-12 entries
                            // keep lMaxLen 8 whatever their lPrec. Widening one column means
                            // shifting every later span and lRecSize.
                            siColId = 1, szName ="MTestRes", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 2, szName ="MTestReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 3, szName ="ResultNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 4, szName ="LOINC", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 5, szName ="MTestLab", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 6, szName ="ObservationDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 7, szName ="AnalysisDateTime", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 8, szName ="ResultValue", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 9, szName ="ResultUnits", siType = 1, lPrec = 255, lBegPos = 328, lEndPos = 584, lMaxLen = 256
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 10, szName ="ReferenceRange", siType = 1, lPrec = 60, lBegPos = 586, lEndPos = 647, lMaxLen = 61
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 11, szName ="Abnormal", siType = 1, lPrec = 15, lBegPos = 649, lEndPos = 665, lMaxLen = 16
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 12, szName ="Status", siType = 1, lPrec = 15, lBegPos = 667, lEndPos = 683, lMaxLen = 16
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 13, szName ="Note", siType = 1, lPrec = 4000, lBegPos = 685, lEndPos = 4686, lMaxLen = 4001
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 14, szName ="Audit", siType = 2, lPrec = 10, lBegPos = 4688, lEndPos = 4696, lMaxLen = 8
                        },
                     new stHdrOO4Ocol
                        {
                            siColId = 15, szName ="Deleted", siType = 2, lPrec = 5, lBegPos = 4698, lEndPos = 4706, lMaxLen = 8
                        }
        };
            MTESTRES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId holds siColId values, not list positions, so { 2 } names
                    // MTestReq. lKeyLen is that column's lMaxLen plus 2, here 8 + 2 = 10, the same
                    // rule the primary index follows.
                    szTableName = "MTESTRES", siIdxId=1, szName="MTESTRES_MTESTREQKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 2}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "MTESTRES", siIdxId=2, szName="MTESTRES_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1}
                }
            };
            // Must stay after the two lists are built, because before then both properties are
            // null and pColumn and pIndex would receive null. siNumCol 15 and siNumIdx 2 repeat
            // the list counts by hand. siPrimaryIdx 1 is the zero-based position of
            // MTESTRES_PRIMARY in pIndex, not its siIdxId of 2. lRecSize 4708 is Deleted's lEndPos
            // 4706 plus 2.
            MTESTRES_tab  = new stHdrOO4Otbl
            {
                szTableName = "MTESTRES", siNumCol=15, lRecSize=4708, lBufSize=4754, pColumn=MTESTRES_col, siNumIdx=2, siPrimaryIdx=1, pIndex=MTESTRES_idx
            };
        }
    }

}
