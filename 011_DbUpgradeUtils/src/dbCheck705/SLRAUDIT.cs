/*
 * Builds the SLRAUDIT table metadata: ten columns mixing 8-byte fields with two 201-byte text
 * fields, plus four indexes, only one of them primary. Unlike the other tables here, the primary
 * index is not first in the index list, so the table descriptor's siPrimaryIdx is 1 rather than 0.
 * GetTableDefn returns the finished descriptor once the constructor has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class SLRAUDIT
    {
        /// <summary>
        /// Holds all ten columns in siColId order. The index entries refer to these columns by
        /// siColId.
        /// </summary>
        public List<stHdrOO4Ocol> SLRAUDIT_col { get; set; }
        public List<stHdrOO4Oindex> SLRAUDIT_idx { get; set; }
        public stHdrOO4Otbl SLRAUDIT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return SLRAUDIT_tab;
        }

        public SLRAUDIT()
        {
            SLRAUDIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Offsets rise by lMaxLen + 2 from one column to the next. The two text
                    // columns are lPrec + 1 = 201 bytes each, so IDDesc runs from 50 to 251 and
                    // SubIDNo starts at 253. OldVal and NewVal follow SubIDDesc at 466 and 476.
                    siColId = 1,
                    szName = "SLRAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SRole",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },


                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },




                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "IDNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },


                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "IDDesc",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 50,
                    lEndPos = 251,
                    lMaxLen = 201
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "SubIDNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 253,
                    lEndPos = 261,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "SubIDDesc",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 263,
                    lEndPos = 464,
                    lMaxLen = 201
                },




                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "OldVal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 466,
                    lEndPos = 474,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "NewVal",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 476,
                    lEndPos = 484,
                    lMaxLen = 8
                }

            };

            // Order matters here. siPrimaryIdx below refers to position 1 of this list, which
            // holds SLRAUDIT_PRIMARY, so reordering the entries without updating it would mark a
            // different index as primary. The SLRAUDIT_TYPE entry keys Type, IDNo and SubIDNo
            // (siColId 4, 5 and 7), three 8-byte columns, giving lKeyLen 3 × (8 + 2) = 30.
            SLRAUDIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // This index keys only IDDesc, a 201-byte text column, so lKeyLen is 201 + 2 =
                    // 203. siUnique 0 lets rows share a description.
                    szTableName = "SLRAUDIT",
                    siIdxId = 1,
                    szName = "SLRAUDIT_IDDESC",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 203,
                    siColIdxId = new short[] {6}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "SLRAUDIT",
                    siIdxId = 2,
                    szName = "SLRAUDIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },

                new stHdrOO4Oindex
                {
                    szTableName = "SLRAUDIT",
                    siIdxId = 3,
                    szName = "SLRAUDIT_SROLE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "SLRAUDIT",
                    siIdxId = 4,
                    szName = "SLRAUDIT_TYPE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 4, 5, 7 }
                }
            };

            // lRecSize 486 is NewVal's lEndPos 484 plus 2. siPrimaryIdx 1 is the zero-based
            // position of SLRAUDIT_PRIMARY in SLRAUDIT_idx. That entry's siIdxId is 2, so the two
            // numbering schemes differ by one.
            SLRAUDIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "SLRAUDIT",
                siNumCol = 10,
                lRecSize = 486,
                lBufSize = 522,
                pColumn = SLRAUDIT_col,
                siNumIdx = 4,
                siPrimaryIdx = 1,
                pIndex = SLRAUDIT_idx
            };

        }

    }
}
