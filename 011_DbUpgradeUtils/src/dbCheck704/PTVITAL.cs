/*
 * Builds, in its constructor, a fixed description of the PTVITAL table: sixteen column
 * descriptors, two index descriptors and a table header over both lists, which GetTableDefn
 * returns. Most slots are 8 wide with a 2-byte gap, giving a 10-byte stride, but VitMon is 7 wide,
 * so Deleted starts at 149 rather than 150 and the record ends at 159. The lists are built before
 * the header, and every offset, size and count is a literal.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Each instance builds its own descriptor objects in the constructor.
    /// </summary>
    public class PTVITAL
    {
        /// <summary>
        /// Sixteen entries in siColId order; siColIdxId values in the indexes refer to these
        /// siColId numbers.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTVITAL_col { get; set; }
        /// <summary>
        /// Two entries; the header's siPrimaryIdx is the zero-based position of the primary one in
        /// this list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PTVITAL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTVITAL_tab { get; set; }
        /// <summary>
        /// Returns the header set in the constructor unless PTVITAL_tab has since been reassigned.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTVITAL_tab; }

        /// <summary>
        /// The header must come after both lists, since PTVITAL_col and PTVITAL_idx are null until
        /// assigned and would otherwise be passed to it as null.
        /// </summary>
        public PTVITAL() {
 
            // Error and Artifact are siType 96 with lPrec 7, so lMaxLen is 7 + 1 = 8 and they fill
            // a full 10-byte stride, while VitMon, siType 96 with lPrec 6, gets lMaxLen 7 and
            // spans 140 to 147; the siType 2 readings such as HeartRate and SpO2 all use lPrec 5
            // with an 8-wide slot.
            PTVITAL_col = new List<dbCheckShared.stHdrOO4Ocol>
            { new dbCheckShared.stHdrOO4Ocol { //1
                                // Slot 1 spans 0 to 8; EntryTime, siColId 4, begins at 3 × 10 =
                                // 30.
                                siColId = 1,
                                szName = "PtVital",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //2
                                siColId = 2,
                                szName = "Appointment",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 10,
                                lEndPos = 18,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //3
                                siColId = 3,
                                szName = "EntryMode",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 20,
                                lEndPos = 28,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //4
                                siColId = 4,
                                szName = "EntryTime",
                                siType = 12,
                                lPrec = 1,
                                lBegPos = 30,
                                lEndPos = 38,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //5
                                siColId = 5,
                                szName = "Error",
                                siType = 96,
                                lPrec = 7,
                                lBegPos = 40,
                                lEndPos = 48,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //6
                                siColId = 6,
                                szName = "Artifact",
                                siType = 96,
                                lPrec = 7,
                                lBegPos = 50,
                                lEndPos = 58,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //7
                                siColId = 7,
                                szName = "HeartRate",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 60,
                                lEndPos = 68,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //8
                                siColId = 8,
                                szName = "Temperature",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 70,
                                lEndPos = 78,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //9
                                siColId = 9,
                                szName = "RespRate",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 80,
                                lEndPos = 88,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //10
                                siColId = 10,
                                szName = "SystolicBP",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 90,
                                lEndPos = 98,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //11
                                siColId = 11,
                                szName = "DiastolicBP",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 100,
                                lEndPos = 108,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //12
                                siColId = 12,
                                szName = "SpO2",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 110,
                                lEndPos = 118,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //13
                                siColId = 13,
                                szName = "ECO2",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 120,
                                lEndPos = 128,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //14
                                siColId = 14,
                                szName = "Audit",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 130,
                                lEndPos = 138,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //15
                                siColId = 15,
                                szName = "VitMon",
                                siType = 96,
                                lPrec = 6,
                                lBegPos = 140,
                                lEndPos = 147,
                                lMaxLen = 7
                            }, new dbCheckShared.stHdrOO4Ocol { //16
                                siColId = 16,
                                szName = "Deleted",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 149,
                                lEndPos = 157,
                                lMaxLen = 8
                            }
            };
            // siFldsInKey is the length of siColIdxId in each entry, and siIdxId numbers the
            // entries from 1 in add order.
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();  
            // Non-unique key over Appointment and EntryTime (siColId 2 and 4); lKeyLen 20 is (8 +
            // 2) + (8 + 2), as both are 8-wide slots.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//1
                                szTableName = "PTVITAL",
                                siIdxId = 1,
                                szName = "PTVITAL_APPTENTRYTIMEKEY",
                                siPrimary = 0,
                                siUnique = 0,
                                siFldsInKey = 2,
                                lKeyLen = 20,
                                siColIdxId = new short[]{ 2, 4 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }
            );
            // The only entry with siPrimary and siUnique set, on PtVital; as the second entry
            // added it sits at list position 1.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//2
                                szTableName = "PTVITAL",
                                siIdxId = 2,
                                szName = "PTVITAL_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                                siColIdxId = new short[]{ 1 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }   
            );
            // Assigned after both Add calls, so the header receives both entries.
            PTVITAL_idx = indexes;

            // siNumCol 16 and siNumIdx 2 repeat the list counts and are not computed from them;
            // lRecSize 159 is Deleted's lEndPos 157 plus 2; siPrimaryIdx 1 matches the list
            // position of PTVITAL_PRIMARY. lBufSize 234 is a separate literal and is not derived
            // from the columns here.
            PTVITAL_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTVITAL",
                siNumCol = 16,
                lRecSize = 159,
                lBufSize = 234,
                pColumn = PTVITAL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTVITAL_idx 
            };  
        }
    }
}
