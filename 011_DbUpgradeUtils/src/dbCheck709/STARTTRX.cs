/*
 * Describes the STARTTRX table layout with seven fixed-position columns and three indexes.
 * GetTableDefn returns the table record that points at both lists. The record is built last
 * because it takes the already filled lists as its pColumn and pIndex. The lists are assigned as
 * references, so the record and the public properties share the same List objects until a property
 * is reassigned.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class STARTTRX
    {
        public List<stHdrOO4Ocol> STARTTRX_col { get; set; }
        public List<stHdrOO4Oindex> STARTTRX_idx { get; set; }
        public stHdrOO4Otbl STARTTRX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STARTTRX_tab;
        }
        public STARTTRX()
        {
            // All seven columns keep the same spacing of 8 bytes of data then a 2-byte gap, so
            // column n starts at (n-1)*10. Procedure, at 60 to 68, keeps that width even though it
            // is siType 96 with lPrec 7.
            STARTTRX_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol() { siColId = 1, szName = "StartTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 2, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 
}
            };
            List<stHdrOO4Oindex> index_set = new List<stHdrOO4Oindex>();
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STARTTRX",
                    siIdxId = 1,
                    szName = "STARTTRX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            // siColIdxId holds siColId numbers, not list positions, so { 2 } keys this index on
            // the StartChk column.
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STARTTRX",
                    siIdxId = 2,
                    szName = "STARTTRX_STARTCHK",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                });
            // lKeyLen 30 is 10 for each of the three integer key columns. It is not the sum of
            // their lPrec values (5 + 10 + 5 = 20), which matches the 10 used by the single-column
            // keys above. siFldsInKey 3 equals the length of siColIdxId.
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STARTTRX",
                    siIdxId = 3,
                    szName = "STARTTRX_TRXKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 3,4,5 }
                });
            STARTTRX_idx = index_set;
            // siPrimaryIdx is 0 because STARTTRX_PRIMARY is the first list entry. lRecSize 70
            // equals the last lEndPos, 68, plus 2.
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
        }
    }
}
