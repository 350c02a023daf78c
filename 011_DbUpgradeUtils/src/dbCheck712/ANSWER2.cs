/*
 * Describes the ANSWER2 table as data: seven columns, one non-unique composite index and one
 * primary index. The constructor fills them in that order and then builds a header referring to
 * both lists. GetTableDefn returns that header. Because the primary index is added second, the
 * header points to position 1 rather than 0.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck712
{
    public class ANSWER2
    {
        public List<stHdrOO4Ocol> ANSWER2_col { get; set; }

        public List<stHdrOO4Oindex> ANSWER2_idx { get; set; }

        public stHdrOO4Otbl ANSWER2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ANSWER2_tab; }

        public ANSWER2()
        {
            // Type 96 Text has lMaxLen 64, one more than its lPrec of 63. Type 12 ModifiedDateTime
            // has lPrec 1 but still spans 8 bytes, like the type 2 columns.
            ANSWER2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=(1),szName="Auto",siType=(2),lPrec=(10),lBegPos=(0),lEndPos=(8),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(2),szName="PId",siType=(2),lPrec=(10),lBegPos=(10),lEndPos=(18),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(3),szName="SId",siType=(2),lPrec=(10),lBegPos=(20),lEndPos=(28),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(4),szName="Status",siType=(2),lPrec=(10),lBegPos=(30),lEndPos=(38),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(5),szName="Text",siType=(96),lPrec=(63),lBegPos=(40),lEndPos=(104),lMaxLen=(64)},
                new stHdrOO4Ocol{siColId=(6),szName="ModifiedDateTime",siType=(12),lPrec=(1),lBegPos=(106),lEndPos=(114),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(7),szName="User",siType=(2),lPrec=(10),lBegPos=(116),lEndPos=(124),lMaxLen=(8)}
            };
            List<stHdrOO4Oindex> INT_ool_index = new List<stHdrOO4Oindex>();
            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "ANSWER2";
                obj.siIdxId = (1);
                obj.szName = ("ANSWER2_PId");
                obj.siPrimary = (0);
                obj.siUnique = (0);
                // The composite key lists PId and then SId by siColId. Its lKeyLen of 20 is their
                // lPrec of 10 each, added together.
                obj.siFldsInKey = (2);
                obj.lKeyLen = (20);
                obj.siColIdxId = new short[] { 2, 3 };
                INT_ool_index.Add(obj);
            }

            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "ANSWER2";
                obj.siIdxId = (2);
                obj.szName = ("ANSWER2_PRIMARY");
                obj.siPrimary = (1);
                obj.siUnique = (1);
                obj.siFldsInKey = (1);
                // A single-column key on Auto, column 1, so lKeyLen is that column's lPrec of 10.
                obj.lKeyLen = (10);
                obj.siColIdxId = new short[] { 1 };
                INT_ool_index.Add(obj);
            }

            ANSWER2_idx = INT_ool_index;
            // siPrimaryIdx 1 selects ANSWER2_PRIMARY, the second entry in pIndex, so the index
            // order above cannot change without updating it. lRecSize 126 is User's lEndPos 124
            // plus two.
            ANSWER2_tab = new stHdrOO4Otbl
            {
                szTableName = "ANSWER2",
                siNumCol = 7,
                lRecSize = (126),
                lBufSize = (154),
                pColumn = ANSWER2_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ANSWER2_idx
            };
        }
    }
}
