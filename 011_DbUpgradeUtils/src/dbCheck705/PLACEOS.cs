/*
 * Describes the PLACEOS table in memory: four columns, a primary index on the first column alone,
 * and a header that references both lists. The constructor fills the column list, then the index
 * list, and last the header, which captures those lists by reference. GetTableDefn returns the
 * stored header object, so callers share one instance per PLACEOS object.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PLACEOS
    {
        public List<stHdrOO4Ocol> PLACEOS_col { get; set; } 

        public List<stHdrOO4Oindex> PLACEOS_idx { get; set; } 

        public stHdrOO4Otbl PLACEOS_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return PLACEOS_tab;
        }

        public PLACEOS()
        {
            PLACEOS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Positions follow the same two-byte spacing as the other table classes. Code
                    // spans 0 to 7, so Description starts at 9. Description spans 9 to 40 (length
                    // 31), so HIPAACode starts at 42.
                    siColId = 1,
                    szName = @"Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = @"Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = @"HIPAACode",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 42,
                    lEndPos = 45,
                    lMaxLen = 3,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = @"InstitutionCode",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 47,
                    lEndPos = 50,
                    lMaxLen = 3,
                },
            };

            var PLACEOS_idxx = new List<stHdrOO4Oindex>();
            // A single-column key on Code (siColId 1). lKeyLen 9 is its lMaxLen 7 plus 2.
            PLACEOS_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PLACEOS", 
                siIdxId = 1,
                szName = @"PLACEOS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[]
                {1}
            });
            PLACEOS_idx = PLACEOS_idxx;

            // lRecSize 52 is InstitutionCode's lEndPos (50) plus 2. siPrimaryIdx evaluates to 0,
            // the only entry in pIndex.
            PLACEOS_tab = new stHdrOO4Otbl
            {
                szTableName = @"PLACEOS",
                siNumCol = 4,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = PLACEOS_col,
                siNumIdx = 1,
                siPrimaryIdx = 1 - 1,
                pIndex = PLACEOS_idx,
            };
        }

    }
}
