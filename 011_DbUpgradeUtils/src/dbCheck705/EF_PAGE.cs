/*
 * Describes the EF_PAGE layout through a column list, an index list and a table record, built in
 * that order by the constructor because the record's initializer reads both list properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_PAGE
    {
        public List<stHdrOO4Ocol> EF_PAGE_col { get; set; }
        public List<stHdrOO4Oindex> EF_PAGE_idx { get; set; }
        public stHdrOO4Otbl EF_PAGE_tab { get; set; }

       // Method to get the table definition
       public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PAGE_tab;
        }

        public EF_PAGE()
        {
            // Three 1001-byte text columns sit back to back with two-byte gaps: Name 35 to 1036,
            // RefCode 1038 to 2039, Description 2041 to 3042, after which the three 8-byte numeric
            // columns follow.
            this.EF_PAGE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 3, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 2041, lEndPos = 3042, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 5, szName = "AvailableForPatients", siType = 2, lPrec = 5, lBegPos = 3044, lEndPos = 3052, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 3054, lEndPos = 3062, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3064, lEndPos = 3072, lMaxLen = 8 }
            };
            // Indexes appear in name order with siIdxId counting from 1, AUDITKEY before PK, so
            // the primary key carries siIdxId 2.
            this.EF_PAGE_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "EF_PAGE", siIdxId = 1, szName = "EF_PAGE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 } },
            new stHdrOO4Oindex { szTableName = "EF_PAGE", siIdxId = 2, szName = "EF_PAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 3074 is Audit's lEndPos 3072 plus two, and pColumn and pIndex are the same
            // list objects held by EF_PAGE_col and EF_PAGE_idx.
            this.EF_PAGE_tab = new stHdrOO4Otbl
            {
            szTableName = "EF_PAGE",
            siNumCol = 7,
            lRecSize = 3074,
            lBufSize = 3098,
            pColumn = EF_PAGE_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = EF_PAGE_idx
            };

        }
    }

}
