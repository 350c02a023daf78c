/*
 * Builds a fixed description of the STERKIT table: four column entries, three index entries, and a
 * table header that holds both lists. The constructor creates the columns, then the indexes, then
 * the header that refers to both. GetTableDefn returns that header. The primary index is the last
 * entry in the list, so reordering the indexes requires updating siPrimaryIdx as well as the
 * offsets and key lengths.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class STERKIT
    {
        /// <summary>
        /// Column entries in siColId order. The index key lists use these siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> STERKIT_col { get; set; }
        public List<stHdrOO4Oindex> STERKIT_idx { get; set; }
        public stHdrOO4Otbl STERKIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STERKIT_tab;
        }

        public STERKIT()
        {
            STERKIT_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol()
                        {
                            // SterBat takes 8 bytes (0–8). Kit is type 96 with lPrec 30, so its
                            // lMaxLen is 31 and it spans 10 to 41. OuterBarCode is type 1 with the
                            // same width and spans 43 to 74. PostSterBat spans 76 to 84.
                            siColId = 1,
                            szName = "SterBat",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 2,
                            szName = "Kit",
                            siType = 96,
                            lPrec = 30,
                            lBegPos = 10,
                            lEndPos = 41,
                            lMaxLen = 31
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 3,
                            szName = "OuterBarCode",
                            siType = 1,
                            lPrec = 30,
                            lBegPos = 43,
                            lEndPos = 74,
                            lMaxLen = 31
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 4,
                            szName = "PostSterBat",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 76,
                            lEndPos = 84,
                            lMaxLen = 8
                        }
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // A key on a single 31-byte column has lKeyLen 31 + 2 = 33. The same rule gives
            // OuterBarCode 33.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STERKIT",
                siIdxId = 1,
                szName = "STERKIT_KITKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[] { 2 },
            }
            );
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STERKIT",
                siIdxId = 2,
                szName = "STERKIT_OUTERBARCODEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new short[] { 3 },
            }
            );
            // The composite primary key adds the slot widths: SterBat 10 plus Kit 33 gives 43.
            // siFldsInKey 2 matches the two entries in siColIdxId.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STERKIT",
                siIdxId = 3,
                szName = "STERKIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[] { 1, 2 },
            }
            );
            STERKIT_idx = idx;
            // lRecSize 86 is the last lEndPos (84) plus 2. siPrimaryIdx 2 is the zero-based
            // position of STERKIT_PRIMARY in the index list, which matches its siIdxId of 3 minus
            // one.
            STERKIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "STERKIT",
                siNumCol = 4,
                lRecSize = 86,
                lBufSize = 98,
                pColumn = STERKIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = STERKIT_idx
            };
        } // Constructer STERKIT
    } // Class STERKIT
}
