/*
 * Sets out the EF_NUMBER layout in the constructor: eleven columns at fixed byte offsets, an audit
 * index and a primary key on Id, all tied together by the table record GetTableDefn returns. The
 * column and index lists are assigned into that record by reference, so later edits to the same
 * list objects show through it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_NUMBER
    {
        public List<stHdrOO4Ocol> EF_NUMBER_col { get; set; }
        public List<stHdrOO4Oindex> EF_NUMBER_idx { get; set; }
        public stHdrOO4Otbl EF_NUMBER_tab { get; set; }

       // Method to get the table definition
       public stHdrOO4Otbl GetTableDefn()
        {
            return EF_NUMBER_tab;
        }

        public EF_NUMBER()
        {
            // MinimumValue, MaximumValue and ValueIncrement have lPrec 0 yet still get the 8-byte
            // siType 2 slot, so their offsets advance by ten like the other numeric columns: 2041,
            // 2051, 2061.
            this.EF_NUMBER_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 4, szName = "MinimumValue", siType = 2, lPrec = 0, lBegPos = 2041, lEndPos = 2049, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "MaximumValue", siType = 2, lPrec = 0, lBegPos = 2051, lEndPos = 2059, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "ValueIncrement", siType = 2, lPrec = 0, lBegPos = 2061, lEndPos = 2069, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Precision", siType = 2, lPrec = 5, lBegPos = 2071, lEndPos = 2079, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "DisplayStyle", siType = 2, lPrec = 5, lBegPos = 2081, lEndPos = 2089, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 2091, lEndPos = 2099, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2101, lEndPos = 2109, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 11, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 2111, lEndPos = 2144, lMaxLen = 33 }
            };
            // Audit is column 10, so the audit key lists siColIdxId 10; the ids in siColIdxId
            // match the columns' one-based siColId values, not zero-based list positions.
            this.EF_NUMBER_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "EF_NUMBER", siIdxId = 1, szName = "EF_NUMBER_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 10 } },
            new stHdrOO4Oindex { szTableName = "EF_NUMBER", siIdxId = 2, szName = "EF_NUMBER_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 2146 follows PrevId's lEndPos of 2144 plus two, and siPrimaryIdx 1 is
            // EF_NUMBER_PK's zero-based place in the index list.
            this.EF_NUMBER_tab = new stHdrOO4Otbl
            {
            szTableName = "EF_NUMBER",
            siNumCol = 11,
            lRecSize = 2146,
            lBufSize = 2190,
            pColumn = EF_NUMBER_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = EF_NUMBER_idx
            };

        }
    }

}
