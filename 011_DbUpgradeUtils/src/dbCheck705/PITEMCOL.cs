/*
 * Builds the fixed PITEMCOL table layout: ten columns, a unique one-column primary index on
 * PItemCol and a non-unique five-column index. These are joined in a table record that
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PITEMCOL
    {
        public List<stHdrOO4Ocol> PITEMCOL_col { get; set; }
        public List<stHdrOO4Oindex> PITEMCOL_idx { get; set; }
        public stHdrOO4Otbl PITEMCOL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PITEMCOL_tab; }
        public PITEMCOL()
        {


            // Columns keep the same two-byte gap as the other tables. FormCode is the only siType
            // 96 column here and takes lPrec + 1 = 7 bytes, so it ends at 27 and Patient starts at
            // 29.
            PITEMCOL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "FItemCol", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "VariableColumn", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "OrgPItemCol", siType = 2, lPrec = 10, lBegPos = 89, lEndPos = 97, lMaxLen = 8 },
            };
            // PITEMCOL_ROWKEY covers FItemCol, FormCode, Patient, PForm and Deleted. Adding each
            // column's lMaxLen plus two gives 10 + 9 + 10 + 10 + 10 = 49.
            PITEMCOL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PITEMCOL", siIdxId = 1,szName= "PITEMCOL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,siColIdxId=new short[] { 1}},
                new stHdrOO4Oindex { szTableName = "PITEMCOL", siIdxId = 2,szName= "PITEMCOL_ROWKEY", siPrimary=0, siUnique=0, siFldsInKey=5, lKeyLen=49,siColIdxId=new short[] { 2, 3, 4, 5, 8}},

            };
            // lRecSize is OrgPItemCol's lEndPos of 97 plus two. siPrimaryIdx 0 points at
            // PITEMCOL_PRIMARY, the first list entry.
            PITEMCOL_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEMCOL",
                siNumCol = 10,
                lRecSize = 99,
                lBufSize = 146,
                pColumn = PITEMCOL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMCOL_idx,
            };
        }
    }
}
