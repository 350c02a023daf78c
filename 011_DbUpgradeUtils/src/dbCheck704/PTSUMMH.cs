/*
 * Builds, in its constructor, a fixed description of the PTSUMMH table: ten column descriptors,
 * two index descriptors and a table header over both lists, which GetTableDefn returns. Its
 * columns are PTSUMM's nine preceded by a PtSummH column, so every later slot sits 10 bytes
 * further on than in PTSUMM and lRecSize grows from 4174 to 4184. All values are literals, so
 * changing a column means updating offsets, counts and sizes by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTSUMMH
    {
        /// <summary>
        /// Columns in siColId order, with a 2-byte gap between one column's lEndPos and the next
        /// column's lBegPos.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTSUMMH_col { get; set; }
        /// <summary>
        /// The header's siPrimaryIdx refers to a zero-based position in this list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PTSUMMH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTSUMMH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTSUMMH_tab; }

        /// <summary>
        /// The lists are assigned before the header, which would otherwise receive null for pColumn
        /// and pIndex.
        /// </summary>
        public PTSUMMH() {
 
            // Compared with PTSUMM, Patient moves from 0 to 10 and SummCode from 10 to 20, and
            // OverrideAudit now ends at 4182.
            PTSUMMH_col = new List<dbCheckShared.stHdrOO4Ocol>
            { new dbCheckShared.stHdrOO4Ocol { //1
                                // lPrec is 10 here, yet siType 2 slots are 8 wide even where lPrec
                                // is 5 or 0 in other tables, so lEndPos is 0 + 8 = 8.
                                siColId = 1,
                                szName = "PtSummH",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //2
                                siColId = 2,
                                szName = "Patient",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 10,
                                lEndPos = 18,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //3
                                siColId = 3,
                                szName = "SummCode",
                                siType = 96,
                                lPrec = 6,
                                lBegPos = 20,
                                lEndPos = 27,
                                lMaxLen = 7
                            }, new dbCheckShared.stHdrOO4Ocol { //4
                                siColId = 4,
                                szName = "Value1",
                                siType = 1,
                                lPrec = 30,
                                lBegPos = 29,
                                lEndPos = 60,
                                lMaxLen = 31
                            }, new dbCheckShared.stHdrOO4Ocol { //5
                                siColId = 5,
                                szName = "Value2",
                                siType = 1,
                                lPrec = 30,
                                lBegPos = 62,
                                lEndPos = 93,
                                lMaxLen = 31
                            }, new dbCheckShared.stHdrOO4Ocol { //6
                                siColId = 6,
                                szName = "Audit",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 95,
                                lEndPos = 103,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //7
                                siColId = 7,
                                szName = "Value1Override",
                                siType = 1,
                                lPrec = 30,
                                lBegPos = 105,
                                lEndPos = 136,
                                lMaxLen = 31
                            }, new dbCheckShared.stHdrOO4Ocol { //8
                                siColId = 8,
                                szName = "Value2Override",
                                siType = 1,
                                lPrec = 30,
                                lBegPos = 138,
                                lEndPos = 169,
                                lMaxLen = 31
                            }, new dbCheckShared.stHdrOO4Ocol { //9
                                siColId = 9,
                                szName = "OverrideNote",
                                siType = 1,
                                lPrec = 4000,
                                lBegPos = 171,
                                lEndPos = 4172,
                                lMaxLen = 4001
                            }, new dbCheckShared.stHdrOO4Ocol { //10
                                siColId = 10,
                                szName = "OverrideAudit",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 4174,
                                lEndPos = 4182,
                                lMaxLen = 8
                            }
            };
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();  
            // The Patient key points at siColId 2 because Patient is the second column here;
            // lKeyLen 10 is its lMaxLen 8 plus 2.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//1
                                szTableName = "PTSUMMH",
                                siIdxId = 1,
                                szName = "PTSUMMH_PATIENTKEY",
                                siPrimary = 0,
                                siUnique = 0,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                                siColIdxId = new short[]{ 2 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }
            );
            // Unlike PTSUMM, the primary and unique index is on PtSummH alone, so these
            // descriptors do not mark the pair Patient, SummCode unique.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//2
                                szTableName = "PTSUMMH",
                                siIdxId = 2,
                                szName = "PTSUMMH_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                                siColIdxId = new short[]{ 1 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }   
            );
            // Assigned only after both Add calls, so the header below sees two entries.
            PTSUMMH_idx = indexes;

            // siNumCol 10 and siNumIdx 2 match the lists; lRecSize 4184 is the last lEndPos 4182
            // plus 2; siPrimaryIdx 1 is the list position of PTSUMMH_PRIMARY. lBufSize 4210 is a
            // separate literal, 26 above lRecSize, and is not derived from the columns here.
            PTSUMMH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTSUMMH",
                siNumCol = 10,
                lRecSize = 4184,
                lBufSize = 4210,
                pColumn = PTSUMMH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMMH_idx 
            };  
        }
    }
}
