/*
 * Builds a fixed in-memory description of the GRAPHHIS table in the constructor: seventeen column
 * records, three index records and one table record that ties them together. Columns sit in
 * ten-byte slots that each hold eight bytes of data, so every lBegPos is a multiple of ten and the
 * record size is 170. Indexes refer to columns by siColId, and the table record points at the same
 * two lists. The offsets, key lengths, counts and primary-index position must therefore agree with
 * each other. Callers read the result through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704 {
    public class GRAPHHIS {
        /// <summary>
        /// Holds the columns in siColId order. The table record built at the end keeps a reference
        /// to this list, so assigning a new list here afterwards leaves GRAPHHIS_tab pointing at
        /// the old one.
        /// </summary>
        public List<stHdrOO4Ocol> GRAPHHIS_col { get; set; }
        public List<stHdrOO4Oindex> GRAPHHIS_idx { get; set; }
        public stHdrOO4Otbl GRAPHHIS_tab { get; set; }
        /// <summary>
        /// Returns whatever GRAPHHIS_tab currently holds. The constructor always fills it, but the
        /// public setter lets other code replace it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return GRAPHHIS_tab;
        }
        public GRAPHHIS() {

           // Column definition
         GRAPHHIS_col = new List<stHdrOO4Ocol>()
             {

                    new stHdrOO4Ocol() {
                    // Each column starts ten bytes after the previous one and ends eight bytes in,
                    // which leaves a two-byte gap: column 2 runs from 10 to 18, and column 17 from
                    // 160 to 168. Inserting a column means shifting every later lBegPos and
                    // lEndPos and raising lRecSize by one slot.
                    siColId = 1,
                    szName = @"GraphHis", siType = 2,
                    lPrec = 10, lBegPos = 0,
                    lEndPos = 8, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = @"HistoryType", siType = 2,
                    lPrec = 5, lBegPos = 10,
                    lEndPos = 18, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = @"Deleted", siType = 2,
                    lPrec = 5, lBegPos = 20,
                    lEndPos = 28, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = @"Auto", siType = 2,
                    lPrec = 10, lBegPos = 30,
                    lEndPos = 38, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = @"PId", siType = 2,
                    lPrec = 10, lBegPos = 40,
                    lEndPos = 48, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = @"Site", siType = 2,
                    lPrec = 10, lBegPos = 50,
                    lEndPos = 58, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = @"ModifiedDateTime", siType = 12,
                    lPrec = 1, lBegPos = 60,
                    lEndPos = 68, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = @"Start", siType = 2,
                    lPrec = 10, lBegPos = 70,
                    lEndPos = 78, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = @"End", siType = 2,
                    lPrec = 10, lBegPos = 80,
                    lEndPos = 88, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = @"Color", siType = 2,
                    lPrec = 10, lBegPos = 90,
                    lEndPos = 98, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = @"Type", siType = 2,
                    lPrec = 10, lBegPos = 100,
                    lEndPos = 108, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = @"Status", siType = 2,
                    lPrec = 10, lBegPos = 110,
                    lEndPos = 118, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = @"Surface", siType = 2,
                    lPrec = 10, lBegPos = 120,
                    lEndPos = 128, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 14,
                    szName = @"TxId", siType = 2,
                    lPrec = 10, lBegPos = 130,
                    lEndPos = 138, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 15,
                    szName = @"FillStyle", siType = 2,
                    lPrec = 5, lBegPos = 140,
                    lEndPos = 148, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 16,
                    szName = @"Audit", siType = 2,
                    lPrec = 10, lBegPos = 150,
                    lEndPos = 158, lMaxLen = 8
                }, new stHdrOO4Ocol() {
                    siColId = 17,
                    szName = @"TxPTx", siType = 2,
                    lPrec = 10, lBegPos = 160,
                    lEndPos = 168, lMaxLen = 8
                }
            };

           // Index Definition
         GRAPHHIS_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so 4 selects the Auto column.
            // lKeyLen is ten per key column, the width of one slot.
            GRAPHHIS_idx.Add(new stHdrOO4Oindex {
                    szTableName = @"GRAPHHIS",
                    siIdxId = 1,
                    szName = "GRAPHHIS_AUTO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 4 }
                });
            GRAPHHIS_idx.Add(new stHdrOO4Oindex {
                    szTableName = @"GRAPHHIS",
                    siIdxId = 2,
                    szName = "GRAPHHIS_PID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 5 }
                });
            // This is the only index with siPrimary and siUnique set. It is the third one added,
            // at zero-based position 2, which is the value siPrimaryIdx carries below, so
            // reordering these Add calls needs siPrimaryIdx changed to match.
            GRAPHHIS_idx.Add(new stHdrOO4Oindex {
                    szTableName = @"GRAPHHIS",
                    siIdxId = 3,
                    szName = "GRAPHHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });

            // siNumCol and siNumIdx repeat the list counts, 17 and 3, and lRecSize is seventeen
            // ten-byte slots, 170. All three are kept by hand and must change when a column or
            // index is added.
            GRAPHHIS_tab = new stHdrOO4Otbl {
                szTableName = @"GRAPHHIS", siNumCol = 17, lRecSize = 170, lBufSize = 266, pColumn = GRAPHHIS_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = GRAPHHIS_idx
            };




        }

    }
}
