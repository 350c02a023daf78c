/*
 * Builds a fixed description of the STARTTRX table: seven column entries, three index entries, and
 * a table header that holds both lists. The constructor assigns the columns first, then the
 * indexes, then the header that refers to them. GetTableDefn returns that header unchanged.
 * Offsets, key lengths and counts are literal numbers that must stay consistent with each other
 * whenever a column or index is edited.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class STARTTRX
    {
        /// <summary>
        /// Column entries in siColId order. The index key lists below refer to these siColId
        /// values.
        /// </summary>
        public List<stHdrOO4Ocol> STARTTRX_col { get; set; }
        public List<stHdrOO4Oindex> STARTTRX_idx { get; set; }
        public stHdrOO4Otbl STARTTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STARTTRX_tab;
        }

        public STARTTRX()
        {
            STARTTRX_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol()
                        {
                            // Type-2 columns always take 8 bytes here, whatever their lPrec. Type
                            // and Treatment have lPrec 5 and the others have lPrec 10, yet each
                            // occupies a 10-byte slot (0–8, 10–18, and so on).
                            siColId = 1,
                            szName = "StartTrx",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 2,
                            szName = "StartChk",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 10,
                            lEndPos = 18,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 3,
                            szName = "Type",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 20,
                            lEndPos = 28,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 4,
                            szName = "Id",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 30,
                            lEndPos = 38,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 5,
                            szName = "Treatment",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 40,
                            lEndPos = 48,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 6,
                            szName = "OrigRecNo",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 50,
                            lEndPos = 58,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 7,
                            szName = "Procedure",
                            siType = 96,
                            lPrec = 7,
                            lBegPos = 60,
                            lEndPos = 68,
                            lMaxLen = 8
                        }
            };
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The primary index is first in the list, which is why the header's siPrimaryIdx is 0.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STARTTRX",
                siIdxId = 1,
                szName = "STARTTRX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            }
            );
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STARTTRX",
                siIdxId = 2,
                szName = "STARTTRX_STARTCHK",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            }
            );
            // Composite key over Type, Id and Treatment in that order. siFldsInKey (3) must match
            // the length of siColIdxId. lKeyLen is 10 per type-2 column, so 3 × 10 = 30.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STARTTRX",
                siIdxId = 3,
                szName = "STARTTRX_TRXKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 3, 4, 5 },
            }
            );
            STARTTRX_idx = idx;
            // Assigned after both lists so that pColumn and pIndex are not null. The last column,
            // Procedure, is type 96 with lPrec 7, so its lMaxLen is 7 + 1 = 8 and it ends at 68.
            // That gives lRecSize 68 + 2 = 70. siNumCol 7 and siNumIdx 3 must match the list
            // counts.
            STARTTRX_tab = new stHdrOO4Otbl()
            {
                szTableName = "STARTTRX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 102,
                pColumn = STARTTRX_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = STARTTRX_idx
            };
        } // Constructer STARTTRX
    } // Class STARTTRX
}
