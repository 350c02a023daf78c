/*
 * Builds, in its constructor, a fixed description of the PTSUMM table: nine column descriptors,
 * two index descriptors and a table header that takes both lists. The lists are filled first and
 * then handed to the header, which GetTableDefn returns. Every position, size and count is a
 * literal, so the header's counts, the offsets and the record size must be edited by hand whenever
 * a column or index changes.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTSUMM
    {
        /// <summary>
        /// Columns in siColId order; each lBegPos is the previous lEndPos plus 2, e.g. Patient ends
        /// at 8 and SummCode begins at 10.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTSUMM_col { get; set; }
        /// <summary>
        /// Index descriptors in the order they are added; the header's siPrimaryIdx is a zero-based
        /// position in this list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PTSUMM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTSUMM_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTSUMM_tab; }

        /// <summary>
        /// The two lists must be assigned before the header is built, since the header reads
        /// PTSUMM_col and PTSUMM_idx at that point and both are null until then.
        /// </summary>
        public PTSUMM() {
 
            // For siType 2 columns lMaxLen is 8 whatever lPrec is; for siType 96 and 1 it is lPrec
            // plus 1, e.g. OverrideNote with lPrec 4000 gets 4001 and spans 161 to 4162.
            PTSUMM_col = new List<dbCheckShared.stHdrOO4Ocol>
            { new dbCheckShared.stHdrOO4Ocol { //1
                                // lEndPos is lBegPos plus lMaxLen, here 0 + 8 = 8.
                                siColId = 1,
                                szName = "Patient",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //2
                                siColId = 2,
                                szName = "SummCode",
                                siType = 96,
                                lPrec = 6,
                                lBegPos = 10,
                                lEndPos = 17,
                                lMaxLen = 7
                            }, new dbCheckShared.stHdrOO4Ocol { //3
                                siColId = 3,
                                szName = "Value1",
                                siType = 1,
                                lPrec = 30,
                                lBegPos = 19,
                                lEndPos = 50,
                                lMaxLen = 31
                            }, new dbCheckShared.stHdrOO4Ocol { //4
                                siColId = 4,
                                szName = "Value2",
                                siType = 1,
                                lPrec = 30,
                                lBegPos = 52,
                                lEndPos = 83,
                                lMaxLen = 31
                            }, new dbCheckShared.stHdrOO4Ocol { //5
                                siColId = 5,
                                szName = "Audit",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 85,
                                lEndPos = 93,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //6
                                siColId = 6,
                                szName = "Value1Override",
                                siType = 1,
                                lPrec = 30,
                                lBegPos = 95,
                                lEndPos = 126,
                                lMaxLen = 31
                            }, new dbCheckShared.stHdrOO4Ocol { //7
                                siColId = 7,
                                szName = "Value2Override",
                                siType = 1,
                                lPrec = 30,
                                lBegPos = 128,
                                lEndPos = 159,
                                lMaxLen = 31
                            }, new dbCheckShared.stHdrOO4Ocol { //8
                                siColId = 8,
                                szName = "OverrideNote",
                                siType = 1,
                                lPrec = 4000,
                                lBegPos = 161,
                                lEndPos = 4162,
                                lMaxLen = 4001
                            }, new dbCheckShared.stHdrOO4Ocol { //9
                                siColId = 9,
                                szName = "OverrideAudit",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 4164,
                                lEndPos = 4172,
                                lMaxLen = 8
                            }
            };
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();  
            // siColIdxId names the key columns by siColId and siFldsInKey is its length; lKeyLen
            // 10 equals Patient's lMaxLen 8 plus the 2-byte gap.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//1
                                szTableName = "PTSUMM",
                                siIdxId = 1,
                                szName = "PTSUMM_PATIENTKEY",
                                siPrimary = 0,
                                siUnique = 0,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                                siColIdxId = new short[]{ 1 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }
            );
            // lKeyLen 19 is (8 + 2) for Patient plus (7 + 2) for SummCode; this is the one index
            // marked primary and unique, so the pair Patient, SummCode is its key.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//2
                                szTableName = "PTSUMM",
                                siIdxId = 2,
                                szName = "PTSUMM_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 2,
                                lKeyLen = 19,
                                siColIdxId = new short[]{ 1, 2 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }   
            );
            PTSUMM_idx = indexes;

            // siNumCol 9 and siNumIdx 2 match the list counts; lRecSize 4174 is the last lEndPos
            // 4172 plus 2; siPrimaryIdx 1 is the zero-based list position of PTSUMM_PRIMARY, not
            // its siIdxId 2.
            PTSUMM_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTSUMM",
                siNumCol = 9,
                lRecSize = 4174,
                lBufSize = 4194,
                pColumn = PTSUMM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMM_idx 
            };  
        }
    }
}
