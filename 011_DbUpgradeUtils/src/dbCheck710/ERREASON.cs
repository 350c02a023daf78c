/*
 * Builds the schema definition of ERREASON, with three columns and one primary index, linked into
 * the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ERREASON
    {
        public List<stHdrOO4Ocol> ERREASON_col { get; set; }
        public List<stHdrOO4Oindex> ERREASON_idx { get; set; }
        public stHdrOO4Otbl ERREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return ERREASON_tab;
        }

        public ERREASON()
        {
            // Description covers 9 to 210 with lMaxLen 201. That is one more than its lPrec of
            // 200, as with every siType 1 column in these tables. Inactive ends at 220, so
            // lRecSize is 222.
            ERREASON_col =  new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ERReason", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 9, lEndPos = 210, lMaxLen = 201},
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 212, lEndPos = 220, lMaxLen = 8},
            };
            ERREASON_idx = new List<stHdrOO4Oindex>();
            // This unique primary key is on siColId 1, ERReason. Its lKeyLen of 9 is that column's
            // lMaxLen of 7 plus 2, and siPrimaryIdx 0 below points to this first entry.
            ERREASON_idx.Add (new stHdrOO4Oindex()
            {
                szTableName = "ERREASON",
                siIdxId = 1,
                szName = "ERREASON_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            });
            ERREASON_tab = new stHdrOO4Otbl
            {
                szTableName = "ERREASON",
                siNumCol = 3,
                lRecSize = 222,
                lBufSize = 226,
            };

            ERREASON_tab.pColumn = ERREASON_col;
            ERREASON_tab.siNumIdx = 1;
            ERREASON_tab.siPrimaryIdx = 0;
            ERREASON_tab.pIndex = ERREASON_idx;
        }
    }
}
