/*
 * Describes the twelve-column DEPLIMIT table: the constructor lists each column's type code,
 * precision, length and byte span, adds one primary index over five columns, and then builds the
 * header from both lists. GetTableDefn returns that header. Key length and record size are both
 * derived from the column widths, so changing a width changes them too.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;

namespace DbUpgradeUtils.dbCheck704
{
    //CREATE TABLE DEPLIMIT
    //(
    //  POLICYID                NUMBER(10)            NOT NULL,
    //  PATIENT                 NUMBER(10)            NOT NULL,
    //  ID                      NUMBER(10)            NOT NULL,
    //  CATEGORY                CHAR(6 BYTE),
    //  LIMIT                   NUMBER,
    //  DESCRIPTION             VARCHAR2(30 BYTE),
    //  LIMITBALANCE            NUMBER,
    //  DEDUCT                  NUMBER,
    //  DEDUCTBALANCE           NUMBER,
    //  RESETDATE               DATE,
    //  COVERAGEID              NUMBER(10)            NOT NULL,
    //  LIMITONPATIENT          NUMBER(5)
    //)
    public class DEPLIMIT
    {
        /// <summary>
        /// Twelve entries; the index below refers to them by their siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> DEPLIMIT_col { get; set; }
        public List<stHdrOO4Oindex> DEPLIMIT_idx { get; set; }
        public stHdrOO4Otbl DEPLIMIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DEPLIMIT_tab;
        }
        public DEPLIMIT()
        {
            // Limit, LimitBalance, Deduct and DeductBalance have no declared precision in the
            // schema above, so lPrec is 0, yet they still reserve 8 bytes like the other numeric
            // columns; Category and Description take their length plus one.
            this.DEPLIMIT_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol {siColId = 1, siType = 2, szName = "PolicyId", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 0, lEndPos = 8},
                 new stHdrOO4Ocol {siColId = 2, siType = 2, szName = "Patient", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 10, lEndPos = 18},
                 new stHdrOO4Ocol {siColId = 3, siType = 2, szName = "Id", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 20, lEndPos = 28},
                 new stHdrOO4Ocol {siColId = 4, siType = 96, szName = "Category", lPrec = 6, lMaxLen = (6)+1, lBegPos = 30, lEndPos = 37},
                 new stHdrOO4Ocol {siColId = 5, siType = 2, szName = "Limit", lPrec = 0, lMaxLen = sizeof(Int32)*2, lBegPos = 39, lEndPos = 47},
                 new stHdrOO4Ocol {siColId = 6, siType = 96, szName = "Description", lPrec = 30, lMaxLen = (30)+1, lBegPos = 49, lEndPos = 80},
                 new stHdrOO4Ocol {siColId = 7, siType = 2, szName = "LimitBalance", lPrec = 0, lMaxLen = sizeof(Int32)*2, lBegPos = 82, lEndPos = 90},
                 new stHdrOO4Ocol {siColId = 8, siType = 2, szName = "Deduct", lPrec = 0, lMaxLen = sizeof(Int32)*2, lBegPos = 92, lEndPos = 100},
                 new stHdrOO4Ocol {siColId = 9, siType = 2, szName = "DeductBalance", lPrec = 0, lMaxLen = sizeof(Int32)*2, lBegPos = 102, lEndPos = 110},
                 new stHdrOO4Ocol {siColId = 10, siType = 12, szName = "ResetDate", lPrec = 1, lMaxLen = sizeof(Int32)*2, lBegPos = 112, lEndPos = 120},
                 new stHdrOO4Ocol {siColId = 11, siType = 2, szName = "CoverageId", lPrec = 10, lMaxLen = sizeof(Int32)*2, lBegPos = 122, lEndPos = 130},
                 new stHdrOO4Ocol {siColId = 12, siType = 2, szName = "LimitOnPatient", lPrec = 5, lMaxLen = sizeof(Int32)*2, lBegPos = 132, lEndPos = 140}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // A five-column key whose last member is column 11, CoverageId, not adjacent to the
            // others; lKeyLen 49 sums lMaxLen + 2 per key column: 10 + 10 + 10 + 9 + 10, with
            // Category's 7 + 2 = 9.
            indexes.Add(new stHdrOO4Oindex { szTableName = "DEPLIMIT", siIdxId = 1, szName = "DEPLIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 1, 2, 3, 4, 11 } });
            DEPLIMIT_idx = indexes;

            // lRecSize 142 is LimitOnPatient's end 140 plus 2; one index exists, so siNumIdx is 1
            // and siPrimaryIdx 0.
            DEPLIMIT_tab = new stHdrOO4Otbl() { szTableName = "DEPLIMIT", siNumCol = 12, lRecSize = 142, lBufSize = 194, pColumn = DEPLIMIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DEPLIMIT_idx };
        }
    }
}
