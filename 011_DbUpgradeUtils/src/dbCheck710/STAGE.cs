/*
 * Describes the STAGE table layout: six columns, a unique primary index on Code, and a table
 * record built from both lists, which GetTableDefn returns unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class STAGE
    {
        public List<stHdrOO4Ocol> STAGE_col { get; set; }
        public List<stHdrOO4Oindex> STAGE_idx { get; set; }
        public stHdrOO4Otbl STAGE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return STAGE_tab;
        }

        public STAGE()
        {
            // Code and Description are siType 96 and take lPrec + 1 bytes (7 and 31), while the
            // four siType 2 columns take 8 bytes each whether lPrec is 5 or 10. Each column begins
            // two bytes after the previous lEndPos, e.g. 7 then 9.
            STAGE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lMaxLen = 7, lEndPos = 7 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lMaxLen = 31, lEndPos = 40 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName = "DefaultUnits", siType = 2, lPrec = 10, lBegPos = 42, lMaxLen = 8, lEndPos = 50 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=4, szName = "HasAppoint", siType = 2, lPrec = 5, lBegPos = 52, lMaxLen = 8, lEndPos = 60 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=5, szName = "DefaultMinutes", siType = 2, lPrec = 10, lBegPos = 62, lMaxLen = 8, lEndPos = 70 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=6, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 72, lMaxLen = 8, lEndPos = 80 }
            };
            STAGE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lMaxLen 7 plus 2.
            STAGE_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "STAGE", siIdxId = 1, szName = "STAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            // lRecSize 82 is BkgColor's lEndPos 80 plus 2. lBufSize is a separate literal and is
            // not derived from the columns here.
            STAGE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "STAGE",
                siNumCol = 6,
                lBufSize = 106,
                lRecSize = 82,
                pColumn = STAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STAGE_idx
            };
        }

    }

}
