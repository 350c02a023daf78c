/*
 * Holds a hand-written definition of table PTPRODH as plain data: seventeen column descriptors,
 * three index descriptors and a table header that bundles both lists. Field initializers fill the
 * two lists before the constructor body runs, so the header built there can refer to them, and
 * GetTableDefn hands back that header. Nothing here reads or checks a database. Counts, offsets
 * and sizes must be kept consistent by hand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTPRODH
    {
        /// <summary>
        /// Each column starts two positions past the previous one's lEndPos, and lMaxLen equals
        /// lEndPos minus lBegPos. For example, Producer runs from 20 to 31, so its length is 11 and
        /// the next column begins at 33. Inserting or widening a column means shifting every later
        /// lBegPos and lEndPos and also updating the header's lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> PTPRODH_col { get; set; } = new List<stHdrOO4Ocol>()
        {
      new stHdrOO4Ocol { siColId = 1, szName = "PtProdHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 3, szName = "Producer", siType = 0x60, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 }
,    new stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 5, szName = "Action", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 6, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 7, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 8, szName = "IsRestricted", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 9, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 10, szName = "Discipline", siType = 0x60, lPrec = 15, lBegPos = 93, lEndPos = 109, lMaxLen = 16 }
,    new stHdrOO4Ocol { siColId = 11, szName = "Time", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 12, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 121, lEndPos = 129, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 13, szName = "User", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 14, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 15, szName = "Id", siType = 2, lPrec = 10, lBegPos = 151, lEndPos = 159, lMaxLen = 8 }
,    new stHdrOO4Ocol { siColId = 16, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 161, lEndPos = 4162, lMaxLen = 4001 }
,    new stHdrOO4Ocol { siColId = 17, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8 }    
        };

        /// <summary>
        /// siColIdxId lists the one-based siColId values of the key columns, and siFldsInKey
        /// matches the array's length. PTPRODH_ID keys on column 15, Id, and its lKeyLen equals
        /// that column's lPrec of 10.
        /// </summary>
        public List<stHdrOO4Oindex> PTPRODH_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName= "PTPRODH", siIdxId = 1, szName = "PTPRODH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 15 } }
    ,   new stHdrOO4Oindex { szTableName= "PTPRODH", siIdxId = 2, szName = "PTPRODH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
    ,   new stHdrOO4Oindex { szTableName= "PTPRODH", siIdxId = 3, szName = "PTPRODH_PTPRODKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[]{ 2, 3 } }
        };

        public stHdrOO4Otbl PTPRODH_tab { get; set; }

        public PTPRODH()
        {
            // lRecSize is the last lEndPos plus two (4172 + 2 = 4174). siPrimaryIdx 1 is the
            // zero-based position in PTPRODH_idx of PTPRODH_PRIMARY, the entry flagged siPrimary,
            // not its siIdxId of 2.
            PTPRODH_tab = new stHdrOO4Otbl {
                szTableName = "PTPRODH",
                siNumCol = 17,
                lRecSize = 4174,
                lBufSize = 4250,
                pColumn = PTPRODH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTPRODH_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRODH_tab;
        }
    }
}
