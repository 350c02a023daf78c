/*
 * Produces the stored table definition for EF_QUESTIONNODE: four columns (Id, QuestionId, NodeId,
 * Audit), four single-column indexes, and a header linking them, which GetTableDefn exposes.
 * Everything is set once in the constructor from literal values.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_QUESTIONNODE
    {
        // Define the column definitions
        public List<stHdrOO4Ocol> EF_QUESTIONNODE_col { get; set; }

        // Define the index definitions
        public List<stHdrOO4Oindex> EF_QUESTIONNODE_idx { get; set; }

        // Define the Table header definitions.
        public stHdrOO4Otbl EF_QUESTIONNODE_tab { get; set; }

        /// <summary>
        /// Gives back the header held in EF_QUESTIONNODE_tab; a caller can overwrite it through the
        /// public setter, and this method then returns that value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTIONNODE_tab;
        }

        //Constructor builds the arrays of column and index definitions
        public EF_QUESTIONNODE()
        {
            // Byte ranges run Id 0–33, QuestionId 35–68, NodeId 70–103 and Audit 105–113; each
            // lMaxLen equals the width of its range.
            EF_QUESTIONNODE_col = new List<stHdrOO4Ocol>
            {
                // Column definitions
                new stHdrOO4Ocol { siColId= 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 3, szName = "NodeId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33	},
                new stHdrOO4Ocol { siColId= 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8}
            };


            // Now Index definitions
            List<stHdrOO4Oindex> htemp_idx = new List<stHdrOO4Oindex>();
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONNODE", siIdxId = 1, szName = "EF_QUESTIONNODE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONNODE", siIdxId = 2, szName = "EF_QUESTIONNODE_NODEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } });
            // The primary key is on Id (siColId 1) and is the third Add. Moving it would break the
            // header's siPrimaryIdx = 2, which equals its zero-based list position, not its
            // siIdxId of 3.
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONNODE", siIdxId = 3, szName = "EF_QUESTIONNODE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONNODE", siIdxId = 4, szName = "EF_QUESTIONNODE_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });


            // The header's lKeyLen values follow the column widths plus 2: 33 + 2 = 35 for the
            // Id-style keys and 8 + 2 = 10 for Audit. siNumIdx = 4 must match the four entries.
            EF_QUESTIONNODE_idx = htemp_idx;

            // Table definition
            EF_QUESTIONNODE_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTIONNODE",
                siNumCol = 4,
                lRecSize = 115,
                lBufSize = 122,
                pColumn = EF_QUESTIONNODE_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_QUESTIONNODE_idx
            };

        }
    }
}
