/*
 * Builds the stored layout of one table as descriptors: 15 columns with fixed offsets, 3 indexes
 * that name key columns by siColId, and a table record joining them. The column and index lists
 * are filled first because the table record built last keeps references to them and restates their
 * counts. GetTableDefn returns that record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class GROUPL
    {
        public List<dbCheckShared.stHdrOO4Ocol> GROUPL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> GROUPL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl GROUPL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return GROUPL_tab;
        }
        public GROUPL()                 // class constructor
        {
            // Offsets run in order, with a gap of 2 between one column's lEndPos and the next
            // lBegPos, and lEndPos is lBegPos plus lMaxLen. Description takes 31 (30 to 61), so
            // From begins at 63 and every later column starts 3 past a multiple of 10.
            GROUPL_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "GroupLayout",   siType = 2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Clinic",        siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "ClinicTime",    siType = 2, lPrec = 10, lBegPos =  20, lEndPos =  28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Description",   siType = 96,lPrec = 30, lBegPos =  30, lEndPos =  61, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "From",          siType = 12,lPrec =  1, lBegPos =  63, lEndPos =  71, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "To",            siType = 12,lPrec =  1, lBegPos =  73, lEndPos =  81, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Days0",         siType = 2, lPrec =  5, lBegPos =  83, lEndPos =  91, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Days1",         siType = 2, lPrec =  5, lBegPos =  93, lEndPos = 101, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Days2",         siType = 2, lPrec =  5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Days3",        siType = 2, lPrec =  5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "Days4",        siType = 2, lPrec =  5, lBegPos = 123, lEndPos = 131, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "Days5",        siType = 2, lPrec =  5, lBegPos = 133, lEndPos = 141, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Days6",        siType = 2, lPrec =  5, lBegPos = 143, lEndPos = 151, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "Daily",        siType = 2, lPrec =  5, lBegPos = 153, lEndPos = 161, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "WorkSchType",  siType = 2, lPrec =  5, lBegPos = 163, lEndPos = 171, lMaxLen = 8 }
                                           };

            List<dbCheckShared.stHdrOO4Oindex> tmpindex_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // This is a non-unique key on Clinic alone (siColId 2).
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GROUPL", siIdxId = 1, szName = "GROUPL_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10  ,siColIdxId = new short[] { 2 }   });
            // The primary key on GroupLayout is added second, at zero-based position 1, the value
            // siPrimaryIdx uses.
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GROUPL", siIdxId = 2, szName = "GROUPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10  ,siColIdxId = new short[] { 1 }   });
            // This is a two-column key, ClinicTime then From (siColId 3 and 5), with lKeyLen 20,
            // 10 per column, even though From has a different siType than ClinicTime.
            tmpindex_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "GROUPL", siIdxId = 3, szName = "GROUPL_TIMEFROM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20  ,siColIdxId = new short[] { 3, 5 }   });

            GROUPL_idx = tmpindex_idx;

            // lRecSize 173 is WorkSchType's lEndPos 171 plus 2. siNumCol 15 and siNumIdx 3 repeat
            // the list counts and are not derived from them.
            GROUPL_tab = new dbCheckShared.stHdrOO4Otbl() { szTableName = "GROUPL", siNumCol = 15, lRecSize = 173, lBufSize = 250, pColumn = GROUPL_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = GROUPL_idx };
        }
    }
}
