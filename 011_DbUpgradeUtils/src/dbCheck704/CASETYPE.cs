/*
 * Holds the CASETYPE table layout: three columns, a single-column primary index on CaseType, and a
 * descriptor that ties them together for GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class CASETYPE
    {
        public List<stHdrOO4Ocol> CASETYPE_col { get; set; }
        public List<stHdrOO4Oindex> CASETYPE_idx { get; set; }
        public stHdrOO4Otbl CASETYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => CASETYPE_tab;

        public CASETYPE()
        {
            CASETYPE_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol {
                // CaseType has the same siType, lPrec and lMaxLen as the first column of CASEFORM.
                // For the siType 96 and siType 1 columns here, lMaxLen is lPrec plus 1, so
                // Description is 30 + 1 = 31.
                siColId = 1, szName = "CaseType", siType = 96, lPrec = 6,
                lBegPos = 0, lEndPos = 7, lMaxLen = 7
            },
            new stHdrOO4Ocol {
                siColId = 2, szName = "Description", siType = 1, lPrec = 30,
                lBegPos = 9, lEndPos = 40, lMaxLen = 31
            },
            new stHdrOO4Ocol {
                siColId = 3, szName = "Inactive", siType = 2, lPrec = 5,
                lBegPos = 42, lEndPos = 50, lMaxLen = 8
            }};

            CASETYPE_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                szTableName = "CASETYPE", siIdxId = 1, szName = "CASETYPE_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
                siColIdxId = new short[] {1}
                }};

            // lRecSize 52 is Inactive's lEndPos 50 plus 2, and siNumCol repeats the entry count of
            // CASETYPE_col.
            CASETYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "CASETYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = CASETYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CASETYPE_idx
            };
        }
    }
}
