/*
 * Defines the SNOCODE table layout as data: four column records, a single primary index on column
 * 1, and a table record holding both lists, which GetTableDefn returns unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class SNOCODE
    {
        public List<stHdrOO4Ocol> SNOCODE_col { get; set; }
        public List<stHdrOO4Oindex> SNOCODE_idx { get; set; }
        public stHdrOO4Otbl SNOCODE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SNOCODE_tab;
        }

        public SNOCODE()
        {
            // Offsets leave two bytes between columns: SNOCode ends at 19 and Description starts
            // at 21. siType 96 and 1 columns take lPrec + 1 bytes, while siType 2 and 12 columns
            // take 8.
            SNOCODE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lMaxLen = 19, lEndPos = 19 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 21, lMaxLen = 256, lEndPos = 277 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName = "EffectiveDate", siType = 12, lPrec = 1, lBegPos = 279, lMaxLen = 8, lEndPos = 287 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 289, lMaxLen = 8, lEndPos = 297 }
            };
            SNOCODE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 21 is SNOCode's lMaxLen 19 plus 2.
            SNOCODE_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "SNOCODE", siIdxId = 1, szName = "SNOCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 21, siColIdxId = new short[] { 1 } });

            // lRecSize 299 is the last lEndPos 297 plus 2, and siPrimaryIdx 0 points at the first
            // and only index.
            SNOCODE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "SNOCODE",
                siNumCol = 4,
                lBufSize = 314,
                lRecSize = 299,
                pColumn = SNOCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOCODE_idx
            };
        }

    }

}
