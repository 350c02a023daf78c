/*
 * Describes the ANESDRUG table as plain data. The constructor builds a list of ten column
 * definitions, then a list with one primary index, and last a table header that refers to both
 * lists. GetTableDefn returns that header. Column offsets follow one pattern: each lEndPos is
 * lBegPos plus lMaxLen, and the next column starts two bytes after the previous lEndPos.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck712
{
    public class ANESDRUG
    {
        /// <summary>
        /// Index entries point at columns by their one-based siColId, so AnesDrug is column 1 here.
        /// </summary>
        public List<stHdrOO4Ocol> ANESDRUG_col { get; set; }

        public List<stHdrOO4Oindex> ANESDRUG_idx { get; set; }

        public stHdrOO4Otbl ANESDRUG_tab { get; set; }

        /// <summary>
        /// Returns whatever ANESDRUG_tab holds when called, so a caller that reassigns that
        /// property changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return ANESDRUG_tab; }

        public ANESDRUG()
        {
            // The type 96 Drug and type 1 ShortName columns have lMaxLen one more than lPrec (11
            // for 10, 16 for 15). Every type 2 column spans 8 bytes whatever its lPrec.
            ANESDRUG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=(1),szName="AnesDrug",siType=(2),lPrec=(10),lBegPos=(0),lEndPos=(8),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(2),szName="Drug",siType=(96),lPrec=(10),lBegPos=(10),lEndPos=(21),lMaxLen=(11)},
                new stHdrOO4Ocol{siColId=(3),szName="AnesUnit",siType=(2),lPrec=(10),lBegPos=(23),lEndPos=(31),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(4),szName="AnesDelv",siType=(2),lPrec=(10),lBegPos=(33),lEndPos=(41),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(5),szName="AnesGaug",siType=(2),lPrec=(10),lBegPos=(43),lEndPos=(51),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(6),szName="Order",siType=(2),lPrec=(5),lBegPos=(53),lEndPos=(61),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(7),szName="Default",siType=(2),lPrec=(5),lBegPos=(63),lEndPos=(71),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(8),szName="IsPercentage",siType=(2),lPrec=(5),lBegPos=(73),lEndPos=(81),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(9),szName="Waste",siType=(2),lPrec=(5),lBegPos=(83),lEndPos=(91),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(10),szName="ShortName",siType=(1),lPrec=(15),lBegPos=(93),lEndPos=(109),lMaxLen=(16)}
            };
            // The inner block limits obj to one index definition, so the same name can be reused
            // for further indexes.
            List<stHdrOO4Oindex> INT_ool_index = new List<stHdrOO4Oindex>();
            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "ANESDRUG";
                obj.siIdxId = (1);
                obj.szName = ("ANESDRUG_PRIMARY");
                obj.siPrimary = (1);
                obj.siUnique = (1);
                obj.siFldsInKey = (1);
                // lKeyLen 10 equals the lPrec of the single key column, AnesDrug.
                obj.lKeyLen = (10);
                obj.siColIdxId = new short[] { 1 };
                INT_ool_index.Add(obj);
            }

            ANESDRUG_idx = INT_ool_index;
            // lRecSize 111 is ShortName's lEndPos 109 plus the two-byte gap that follows every
            // column. siNumCol 10 and siNumIdx 1 match the list counts, and siPrimaryIdx 0 is the
            // zero-based position of ANESDRUG_PRIMARY in pIndex.
            ANESDRUG_tab = new stHdrOO4Otbl
            {
                szTableName = "ANESDRUG",
                siNumCol = 10,
                lRecSize = (111),
                lBufSize = (158),
                pColumn = ANESDRUG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ANESDRUG_idx
            };
        }
    }
}
