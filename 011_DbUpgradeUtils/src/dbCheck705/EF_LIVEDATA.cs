/*
 * Builds the EF_LIVEDATA layout in the constructor: four columns, three indexes and a table record
 * referring to both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_LIVEDATA
    {
        public List<stHdrOO4Ocol> EF_LIVEDATA_col { get; set; }
        public List<stHdrOO4Oindex> EF_LIVEDATA_idx { get; set; }
        public stHdrOO4Otbl EF_LIVEDATA_tab { get; set; }

       // Method to get the table definition
       public stHdrOO4Otbl GetTableDefn()
        {
            return EF_LIVEDATA_tab;
        }

        public EF_LIVEDATA()
        {
            // Id here is siType 2, so it takes the 8-byte slot every siType 2 column gets whatever
            // its lPrec; QuestionId, siType 96 with lPrec 32, takes lPrec plus one, 33 bytes.
            this.EF_LIVEDATA_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 10, lEndPos = 43, lMaxLen = 33 },
            new stHdrOO4Ocol { siColId = 3, szName = "LiveDataType", siType = 2, lPrec = 5, lBegPos = 45, lEndPos = 53, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 55, lEndPos = 63, lMaxLen = 8 }
            };
            // For siType 2 key columns lKeyLen equals lPrec (10 for Audit and Id), while the
            // QuestionId key is its lMaxLen 33 plus two, giving 35.
            this.EF_LIVEDATA_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "EF_LIVEDATA", siIdxId = 1, szName = "EF_LIVEDATA_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } },
            new stHdrOO4Oindex { szTableName = "EF_LIVEDATA", siIdxId = 2, szName = "EF_LIVEDATA_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            new stHdrOO4Oindex { szTableName = "EF_LIVEDATA", siIdxId = 3, szName = "EF_LIVEDATA_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } }
            };
            // siPrimaryIdx 1 equals the zero-based position of EF_LIVEDATA_PK in the index list,
            // one less than its siIdxId of 2.
            this.EF_LIVEDATA_tab = new stHdrOO4Otbl
            {
            szTableName = "EF_LIVEDATA",
            siNumCol = 4,
            lRecSize = 65,
            lBufSize = 74,
            pColumn = EF_LIVEDATA_col,
            siNumIdx = 3,
            siPrimaryIdx = 1,
            pIndex = EF_LIVEDATA_idx
            };

        }
    }

}
