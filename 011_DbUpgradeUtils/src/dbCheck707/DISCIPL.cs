/*
 * Describes the DISCIPL table: seven columns, a non-unique secondary index on Class and
 * GradingType, and a unique primary index on Discipline. The constructor builds the column list,
 * then both indexes, then the table record. The table record uses siPrimaryIdx to say which index
 * entry is primary. GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DISCIPL
    {
        public List<stHdrOO4Ocol> DISCIPL_col { get; set; }
        public List<stHdrOO4Oindex> DISCIPL_idx { get; set; }
        public stHdrOO4Otbl DISCIPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISCIPL_tab;
        }

        public DISCIPL()
        {
            DISCIPL_col = new List<stHdrOO4Ocol>();
            DISCIPL_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "Discipline",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7
            });
            DISCIPL_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31
            });
            DISCIPL_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Import",
                siType = 96,
                lPrec = 10,
                lBegPos = 42,
                lEndPos = 53,
                lMaxLen = 11
            });
            // Class has siType 96 with lPrec 15, which gives width 16 (55 to 71).
            DISCIPL_col.Add(new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Class",
                siType = 96,
                lPrec = 15,
                lBegPos = 55,
                lEndPos = 71,
                lMaxLen = 16
            });
            // Color's lPrec of 10 does not widen it: like the other siType 2 columns, it spans 8
            // positions.
            DISCIPL_col.Add(new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Color",
                siType = 2,
                lPrec = 10,
                lBegPos = 73,
                lEndPos = 81,
                lMaxLen = 8
            });
            DISCIPL_col.Add(new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "SwipeCode",
                siType = 96,
                lPrec = 6,
                lBegPos = 83,
                lEndPos = 90,
                lMaxLen = 7
            });
            DISCIPL_col.Add(new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "GradingType",
                siType = 2,
                lPrec = 5,
                lBegPos = 92,
                lEndPos = 100,
                lMaxLen = 8
            });

            DISCIPL_idx = new List<stHdrOO4Oindex>();
            // The key columns are 4 and 7, which are not next to each other in the record. Key
            // order comes from siColIdxId, not from column order. lKeyLen is (16+2) + (8+2) = 28.
            // siUnique 0 marks this index as non-unique.
            DISCIPL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DISCIPL",
                siIdxId = 1,
                szName = "DISCIPL_CLASSGRADING",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 28,
                siColIdxId = new short[] { 4, 7 }
            });
            // The primary index is the second entry, so siIdxId is 2.
            DISCIPL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DISCIPL",
                siIdxId = 2,
                szName = "DISCIPL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // siPrimaryIdx 1 is the zero-based list position of DISCIPL_PRIMARY. Inserting or
            // moving an index before it shifts that position. lRecSize 102 is GradingType's end
            // (100) plus two.
            DISCIPL_tab = new stHdrOO4Otbl()
            {
                szTableName = "DISCIPL",
                siNumCol = 7,
                lRecSize = 102,
                lBufSize = 122,
                pColumn = DISCIPL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = DISCIPL_idx
            };
        }
    }
}
