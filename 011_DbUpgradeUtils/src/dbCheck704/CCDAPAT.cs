/*
 * Describes the CCDAPAT table, which has two 8-byte columns and a primary index whose key spans
 * both of them, exposed through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CCDAPAT
    {
        public List<stHdrOO4Ocol> CCDAPAT_col { get; set; }
        public List<stHdrOO4Oindex> CCDAPAT_idx { get; set; }
        public stHdrOO4Otbl CCDAPAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => CCDAPAT_tab;

        public CCDAPAT()
        {
            CCDAPAT_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
                siColId = 1, szName = "CCDASch", siType = 2, lPrec = 10,
                lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },
            new stHdrOO4Ocol {
                siColId = 2, szName = "PatientId", siType = 2, lPrec = 10,
                lBegPos = 10, lEndPos = 18, lMaxLen = 8
            }};

            CCDAPAT_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                // lKeyLen 20 adds each key column's lMaxLen plus 2, that is (8 + 2) + (8 + 2).
                // siFldsInKey 2 matches the two ids in siColIdxId, and CCDASch has the same layout
                // as the key column of CCDASCH.
                szTableName = "CCDAPAT", siIdxId = 1, szName = "CCDAPAT_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                siColIdxId = new short[] {1, 2}
                }};

            // lRecSize 20 is PatientId's lEndPos 18 plus 2.
            CCDAPAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CCDAPAT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = CCDAPAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CCDAPAT_idx
            };
        }
    }
}
