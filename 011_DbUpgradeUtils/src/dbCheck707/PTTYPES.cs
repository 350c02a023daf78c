/*
 * Describes the PTTYPES table as literal descriptors: four columns, a single composite primary
 * index, and a table descriptor that bundles them, returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTTYPES
    {
        public List<stHdrOO4Ocol> PTTYPES_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPES_idx { get; set; }
        public stHdrOO4Otbl PTTYPES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTTYPES_tab;
        }

        public PTTYPES()
        {
            // Patient, Deleted and Audit (siType 2) each take 8 positions, and PatType (siType 96,
            // lPrec 6) takes 7.
            this.PTTYPES_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 }
            };

            // This is the only index. It keys on Patient plus PatType, with the same lKeyLen of 19
            // as PTSUMM's Patient plus SummCode primary.
            this.PTTYPES_idx = new List<stHdrOO4Oindex>(){
                 new stHdrOO4Oindex() { szTableName = "PTTYPES", siIdxId = 1, szName = "PTTYPES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } }
                };

            // siPrimaryIdx is 0 because the primary is the first and only pIndex entry. lRecSize
            // is 37 + 2 = 39.
            this.PTTYPES_tab = new stHdrOO4Otbl() { szTableName = "PTTYPES", siNumCol = 4, lRecSize = 39, lBufSize = 50, pColumn = this.PTTYPES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.PTTYPES_idx };

        }
    }
}
