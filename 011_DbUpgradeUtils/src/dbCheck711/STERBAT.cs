/*
 * Builds a fixed description of the STERBAT table: six column entries, a primary index on SterBat,
 * and a table header that holds both lists. The constructor fills the columns, then the index,
 * then the header that refers to them. GetTableDefn returns that header. Offsets, the key length
 * and the record size are literals that depend on each column's lMaxLen, so they must be
 * recomputed together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class STERBAT
    {
        /// <summary>
        /// Column entries in siColId order. The index refers to SterBat by its siColId of 1.
        /// </summary>
        public List<stHdrOO4Ocol> STERBAT_col { get; set; }
        public List<stHdrOO4Oindex> STERBAT_idx { get; set; }
        public stHdrOO4Otbl STERBAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STERBAT_tab;
        }

        public STERBAT()
        {
            STERBAT_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol()
                        {
                            // Offsets advance by lMaxLen + 2. DispCode is type 96 with lPrec 6, so
                            // it has lMaxLen 7 and spans 20 to 27. BatchNumber is type 1 with
                            // lPrec 12, so it has lMaxLen 13 and spans 29 to 42. ExpiryDate starts
                            // at 44.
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
                            szName = "Type",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 10,
                            lEndPos = 18,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 3,
                            szName = "DispCode",
                            siType = 96,
                            lPrec = 6,
                            lBegPos = 20,
                            lEndPos = 27,
                            lMaxLen = 7
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 4,
                            szName = "BatchNumber",
                            siType = 1,
                            lPrec = 12,
                            lBegPos = 29,
                            lEndPos = 42,
                            lMaxLen = 13
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 5,
                            szName = "ExpiryDate",
                            siType = 12,
                            lPrec = 1,
                            lBegPos = 44,
                            lEndPos = 52,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 6,
                            szName = "Audit",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 54,
                            lEndPos = 62,
                            lMaxLen = 8
                        }
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // Single unique primary key on SterBat. Its lKeyLen is 8 + 2 = 10.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STERBAT",
                siIdxId = 1,
                szName = "STERBAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            }
            );
            STERBAT_idx = idx;
            // Built after both lists, since before that they are null. lRecSize 64 is Audit's
            // lEndPos (62) plus 2. siPrimaryIdx 0 is the position of the only index.
            STERBAT_tab = new stHdrOO4Otbl()
            {
                szTableName = "STERBAT",
                siNumCol = 6,
                lRecSize = 64,
                lBufSize = 82,
                pColumn = STERBAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STERBAT_idx
            };
        } // Constructer STERBAT
    } // Class STERBAT
}
