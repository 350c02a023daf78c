/*
 * Defines the EF_QUESTIONNUMBER table as fixed data: the constructor fills four columns and four
 * indexes, then stores a header that references both lists. GetTableDefn returns that header. Its
 * layout matches the other question tables here, with NumberId as the third column.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_QUESTIONNUMBER
    {
        // Define the column definitions
        public List<stHdrOO4Ocol> EF_QUESTIONNUMBER_col { get; set; }

        // Define the index definitions
        public List<stHdrOO4Oindex> EF_QUESTIONNUMBER_idx { get; set; }

        // Define the Table header definitions.
        public stHdrOO4Otbl EF_QUESTIONNUMBER_tab { get; set; }

        /// <summary>
        /// Returns the header object stored in the property, without copying or rebuilding the
        /// lists it refers to.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTIONNUMBER_tab;
        }

        //Constructor builds the arrays of column and index definitions
        public EF_QUESTIONNUMBER()
        {
            // The layout packs each 33-byte column with a 2-byte gap, so NumberId starts at 70 (35
            // + 35). Audit spans 105 to 113, and that end plus 2 gives lRecSize 115.
            EF_QUESTIONNUMBER_col = new List<stHdrOO4Ocol>
            {
                // Column definitions
                new stHdrOO4Ocol { siColId= 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId= 3, szName = "NumberId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33	},
                new stHdrOO4Ocol { siColId= 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8}
            };


            // Now Index definitions
            List<stHdrOO4Oindex> htemp_idx = new List<stHdrOO4Oindex>();
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONNUMBER", siIdxId = 1, szName = "EF_QUESTIONNUMBER_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            // This key covers siColId 3 (NumberId); its lKeyLen 35 is the column's 33 bytes plus
            // 2, the same rule as the other 33-byte keys.
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONNUMBER", siIdxId = 2, szName = "EF_QUESTIONNUMBER_NUMBERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONNUMBER", siIdxId = 3, szName = "EF_QUESTIONNUMBER_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });
            htemp_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTIONNUMBER", siIdxId = 4, szName = "EF_QUESTIONNUMBER_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } });


            // siNumCol and siNumIdx in the header are literal 4s, and siPrimaryIdx = 2 is the
            // zero-based position of the _PK entry. Any change to the column list or to the order
            // of the Add calls above must be mirrored there.
            EF_QUESTIONNUMBER_idx = htemp_idx;

            // Table definition
            EF_QUESTIONNUMBER_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTIONNUMBER",
                siNumCol = 4,
                lRecSize = 115,
                lBufSize = 122,
                pColumn = EF_QUESTIONNUMBER_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_QUESTIONNUMBER_idx
            };

        }
    }
}
