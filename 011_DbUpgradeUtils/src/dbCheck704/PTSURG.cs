/*
 * Builds, in its constructor, a fixed description of the PTSURG table: twenty column descriptors,
 * two index descriptors and a table header over both lists, which GetTableDefn returns. Every
 * column occupies an 8-byte slot followed by a 2-byte gap, so siColId n begins at (n - 1) × 10 and
 * the record is 20 × 10 = 200 bytes. Height, Height2 and Weight are each followed by a siType 12
 * ADate column and a siType 2 AUser column, and the approval and waste approval columns come as a
 * user column followed by a date column. The lists are built first and then handed to the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Each instance builds its own descriptor objects in the constructor; no list is shared
    /// between instances.
    /// </summary>
    public class PTSURG
    {
        /// <summary>
        /// Twenty entries in siColId order; the entry at zero-based list position i has siColId i +
        /// 1, and siColIdxId below uses the siColId number.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PTSURG_col { get; set; }
        /// <summary>
        /// Two index descriptors; the header's siPrimaryIdx is a zero-based position in this list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> PTSURG_idx { get; set; }
        /// <summary>
        /// Header built from the two lists at the end of the constructor.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl PTSURG_tab { get; set; }
        /// <summary>
        /// Returns the header assigned in the constructor unless a caller has since replaced
        /// PTSURG_tab.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PTSURG_tab; }

        /// <summary>
        /// The order of the three assignments matters: PTSURG_col and PTSURG_idx start as null, so
        /// the header must be built after both, or its pColumn and pIndex would be null.
        /// </summary>
        public PTSURG() {
 
            // lPrec varies among siType 2 columns, 10 for Appointment and the AUser columns, 5 for
            // HeightType, WeightType and IsPediatric, and 0 for BMI, but every such slot is still
            // 8 wide; the siType 12 columns all carry lPrec 1 and lMaxLen 8.
            PTSURG_col = new List<dbCheckShared.stHdrOO4Ocol>
            { new dbCheckShared.stHdrOO4Ocol { //1
                                // Slot 1 spans 0 to 8; as a worked case further on, WeightType
                                // with siColId 10 begins at (10 - 1) × 10 = 90 and ends at 98.
                                siColId = 1,
                                szName = "PtSurg",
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
                                szName = "HeightType",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 20,
                                lEndPos = 28,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //4
                                siColId = 4,
                                szName = "Height",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 30,
                                lEndPos = 38,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //5
                                siColId = 5,
                                szName = "HeightADate",
                                siType = 12,
                                lPrec = 1,
                                lBegPos = 40,
                                lEndPos = 48,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //6
                                siColId = 6,
                                szName = "HeightAUser",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 50,
                                lEndPos = 58,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //7
                                siColId = 7,
                                szName = "Height2",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 60,
                                lEndPos = 68,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //8
                                siColId = 8,
                                szName = "Height2ADate",
                                siType = 12,
                                lPrec = 1,
                                lBegPos = 70,
                                lEndPos = 78,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //9
                                siColId = 9,
                                szName = "Height2AUser",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 80,
                                lEndPos = 88,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //10
                                siColId = 10,
                                szName = "WeightType",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 90,
                                lEndPos = 98,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //11
                                siColId = 11,
                                szName = "Weight",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 100,
                                lEndPos = 108,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //12
                                siColId = 12,
                                szName = "WeightADate",
                                siType = 12,
                                lPrec = 1,
                                lBegPos = 110,
                                lEndPos = 118,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //13
                                siColId = 13,
                                szName = "WeightAUser",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 120,
                                lEndPos = 128,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //14
                                siColId = 14,
                                szName = "BMI",
                                siType = 2,
                                lPrec = 0,
                                lBegPos = 130,
                                lEndPos = 138,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //15
                                siColId = 15,
                                szName = "Audit",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 140,
                                lEndPos = 148,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //16
                                siColId = 16,
                                szName = "ApprovalUser",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 150,
                                lEndPos = 158,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //17
                                siColId = 17,
                                szName = "ApprovalDate",
                                siType = 12,
                                lPrec = 1,
                                lBegPos = 160,
                                lEndPos = 168,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //18
                                siColId = 18,
                                szName = "WasteApprovalUser",
                                siType = 2,
                                lPrec = 10,
                                lBegPos = 170,
                                lEndPos = 178,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //19
                                siColId = 19,
                                szName = "WasteApprovalDate",
                                siType = 12,
                                lPrec = 1,
                                lBegPos = 180,
                                lEndPos = 188,
                                lMaxLen = 8
                            }, new dbCheckShared.stHdrOO4Ocol { //20
                                siColId = 20,
                                szName = "IsPediatric",
                                siType = 2,
                                lPrec = 5,
                                lBegPos = 190,
                                lEndPos = 198,
                                lMaxLen = 8
                            }
            };
            // Each index names its key columns by siColId in siColIdxId; siFldsInKey is the length
            // of that array, and siIdxId numbers the entries from 1 in the order they are added.
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();  
            // Non-unique key on Appointment (siColId 2, starting at 10); lKeyLen 10 is its 8-byte
            // slot plus the 2-byte gap, matching the one-column keys in the other tables here.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//1
                                szTableName = "PTSURG",
                                siIdxId = 1,
                                szName = "PTSURG_APPTKEY",
                                siPrimary = 0,
                                siUnique = 0,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                                siColIdxId = new short[]{ 2 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }
            );
            // The only index with siPrimary and siUnique set, on the PtSurg column; it is the
            // second entry added, which is why the header's siPrimaryIdx is 1 and not 0.
            indexes.Add(new dbCheckShared.stHdrOO4Oindex{//2
                                szTableName = "PTSURG",
                                siIdxId = 2,
                                szName = "PTSURG_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                                siColIdxId = new short[]{ 1 }// for this purpose only use 1-10, not the idxId reference, it is the column position!
                        }   
            );
            // Assigned after both Add calls, so the header below receives the full list of two
            // entries.
            PTSURG_idx = indexes;

            // siNumCol 20 and siNumIdx 2 repeat the list counts and are not computed from them, so
            // adding a column means raising siNumCol too; lRecSize 200 is IsPediatric's lEndPos
            // 198 plus 2. lBufSize 314 is a separate literal and is not derived from the columns
            // here.
            PTSURG_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTSURG",
                siNumCol = 20,
                lRecSize = 200,
                lBufSize = 314,
                pColumn = PTSURG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSURG_idx 
            };  
        }
    }
}
