/*
 * Supplies the LABTTRX table description: four numeric columns, one primary index and the header
 * that GetTableDefn returns. The sizes match LABOTRX (lRecSize 40, lBufSize 58), but the column
 * names differ. The header is built last because it references both lists.
 */
using System;
using DbUpgradeUtils.dbCheckShared; // stHdrOO4Otbl


namespace DbUpgradeUtils.dbCheck708
{
    public class LABTTRX
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> LABTTRX_col { get; set; }      // List<stHdrOO4Ocol>
        public System.Collections.Generic.List<stHdrOO4Oindex> LABTTRX_idx { get; set; }    // List<stHdrOO4Oindex>
        public stHdrOO4Otbl LABTTRX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        }


        public LABTTRX()
        {
            // Every column here has type code 2 and lMaxLen 8, so the offsets step by 10: 0, 10,
            // 20, 30.
            LABTTRX_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "PtCaseId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            };
            // The only index is a two-column primary key over Patient and OrigRecNo, with lKeyLen
            // 20 made of two 10-byte slots. PtCaseId and Audit are in no index.
            LABTTRX_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // LABTTRX_PRIMARY
            LABTTRX_idx.Add( new stHdrOO4Oindex() { szTableName = "LABTTRX",  siIdxId = 1, szName = "LABTTRX_PRIMARY",
                                                    siPrimary = 1, siUnique = 1, siFldsInKey = 2,  lKeyLen = 20, siColIdxId = new Int16[] { 1, 2 } } );
            // With a single index entry, siPrimaryIdx 0 and siNumIdx 1 both describe that one
            // entry.
            LABTTRX_tab = new stHdrOO4Otbl() { szTableName = "LABTTRX", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = LABTTRX_col,
                                               siNumIdx = 1, siPrimaryIdx = 0, pIndex = LABTTRX_idx };
            return;
        }
    }
}
