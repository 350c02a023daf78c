/*
 * Builds a fixed, in-memory description of the PTOBJH table in its constructor: eight column
 * entries, two index entries, and a table header that refers to both lists. GetTableDefn returns
 * that header. A caller only has to construct the object and then ask for the definition; no other
 * state or call order is involved. The header's counts and sizes are literals, so they have to be
 * kept in step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTOBJH
    {
        public List<stHdrOO4Ocol> PTOBJH_col { get; set; }
        public List<stHdrOO4Oindex> PTOBJH_idx { get; set; }
        public stHdrOO4Otbl PTOBJH_tab { get; set; }

        /// <summary>
        /// Returns the header assembled by the constructor. It is different only if a caller has
        /// replaced PTOBJH_tab through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOBJH_tab;
        }

        public PTOBJH()
        {
            // Every column follows one offset pattern: lEndPos is lBegPos + lMaxLen, and the next
            // column starts two past the previous end. So PtObjH spans 0 to 8 and PtObj starts at
            // 10. Inserting or resizing a column means shifting every later column's offsets and
            // the header's lRecSize.
            PTOBJH_col = new List<stHdrOO4Ocol>
            { 
                new stHdrOO4Ocol
                {
                    // siColId numbers start at 1, and the index entries below use them in
                    // siColIdxId.
                    siColId = 1, 
                    szName = "PtObjH", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 0, 
                    lEndPos = 8, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, 
                    szName = "PtObj", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 10, 
                    lEndPos = 18, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, 
                    szName = "Patient", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 20, 
                    lEndPos = 28, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, 
                    szName = "Description", 
                    siType = 1, 
                    lPrec = 4000, 
                    lBegPos = 30, 
                    lEndPos = 4031, 
                    lMaxLen = 4001, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, 
                    szName = "Status", 
                    siType = 96, 
                    lPrec = 6, 
                    lBegPos = 4033, 
                    lEndPos = 4040, 
                    lMaxLen = 7, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, 
                    szName = "TxPlan", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 4042, 
                    lEndPos = 4050, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, 
                    szName = "Deleted", 
                    siType = 2, 
                    lPrec = 5, 
                    lBegPos = 4052, 
                    lEndPos = 4060, 
                    lMaxLen = 8, 
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, 
                    szName = "Audit", 
                    siType = 2, 
                    lPrec = 10, 
                    lBegPos = 4062, 
                    lEndPos = 4070, 
                    lMaxLen = 8, 
                },
            };

            PTOBJH_idx = new List<stHdrOO4Oindex>();

            // The key length of 10 equals the lPrec of column 1, the only key column. This is the
            // one entry with both siPrimary and siUnique set.
            PTOBJH_idx.Add(new stHdrOO4Oindex { szTableName = "PTOBJH", siIdxId = 1, szName = "PTOBJH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            PTOBJH_idx.Add(new stHdrOO4Oindex { szTableName = "PTOBJH", siIdxId = 2, szName = "PTOBJH_PTOBJ", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } } );

            // siPrimaryIdx 0 is the zero-based position of PTOBJH_PRIMARY in PTOBJH_idx, not its
            // siIdxId of 1. lRecSize 4072 is the last column's lEndPos of 4070 plus 2.
            PTOBJH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOBJH",
                siNumCol = 8,
                lRecSize = 4072,
                lBufSize = 4106,
                pColumn = PTOBJH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTOBJH_idx,
            };
        }

    }
}
