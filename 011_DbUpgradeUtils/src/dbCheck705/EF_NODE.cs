/*
 * Declares the EF_NODE layout: six columns, an audit index and a primary key, held in two lists
 * that the table record built last also references, so the lists have to exist before that record
 * is initialized or pColumn and pIndex would be null.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_NODE
    {
        public List<stHdrOO4Ocol> EF_NODE_col { get; set; }
        public List<stHdrOO4Oindex> EF_NODE_idx { get; set; }
        public stHdrOO4Otbl EF_NODE_tab { get; set; }

       // Method to get the table definition
       public stHdrOO4Otbl GetTableDefn()
        {
            return EF_NODE_tab;
        }

        public EF_NODE()
        {
            // Name and Description are siType 1 with lPrec 1000, so each gets lMaxLen 1001; Name
            // spans 35 to 1036 and Description begins two bytes after, at 1038.
            this.EF_NODE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 4, szName = "Repeated", siType = 2, lPrec = 5, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 2051, lEndPos = 2059, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2061, lEndPos = 2069, lMaxLen = 8 }
            };
            // The primary key on Id has lKeyLen 35, its lMaxLen 33 plus two, while the audit key
            // takes Audit's lPrec of 10.
            this.EF_NODE_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "EF_NODE", siIdxId = 1, szName = "EF_NODE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } },
            new stHdrOO4Oindex { szTableName = "EF_NODE", siIdxId = 2, szName = "EF_NODE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } }
            };
            // siNumCol and siNumIdx repeat the list counts, 6 and 2, and are kept equal to them
            // when a column or index is added.
            this.EF_NODE_tab = new stHdrOO4Otbl
            {
            szTableName = "EF_NODE",
            siNumCol = 6,
            lRecSize = 2071,
            lBufSize = 2090,
            pColumn = EF_NODE_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = EF_NODE_idx
            };

        }
    }

}
