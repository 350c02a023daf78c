/*
 * Defines the GROUPL table in memory: fifteen column records, three index records and a table
 * record that holds references to both lists. The constructor builds the whole structure and
 * GetTableDefn returns it unchanged. Unlike the all-numeric tables, one text column shifts every
 * later byte offset, so adding or widening a column means recomputing each following lBegPos and
 * lEndPos as well as lRecSize.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class GROUPL
    {
        public List<dbCheckShared.stHdrOO4Ocol>  GROUPL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> GROUPL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl GROUPL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return GROUPL_tab;
        }

        public GROUPL()
        { 
            // Description, siType 96 with lPrec 30, spans 31 bytes from 30 to 61, so every later
            // column sits 3 bytes past the 10-byte grid: From starts at 61 + 2 = 63 and
            // WorkSchType ends at 171. Days0 to Days6 are seven separate columns, 7 to 13.
            GROUPL_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "GroupLayout", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 3, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 5, szName = "From", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 6, szName = "To", siType = 12, lPrec = 1, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 7, szName = "Days0", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 8, szName = "Days1", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 9, szName = "Days2", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 10, szName = "Days3", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 11, szName = "Days4", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 12, szName = "Days5", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 13, szName = "Days6", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 14, szName = "Daily", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen = 8},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 15, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen = 8}
            };

            List<dbCheckShared.stHdrOO4Oindex> stHdrOO4Oindexes = new List<dbCheckShared.stHdrOO4Oindex>();
            // Non-unique key on column 2, Clinic.
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GROUPL", siIdxId = 1, szName = "GROUPL_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GROUPL", siIdxId = 2, szName = "GROUPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Two-column key on ClinicTime (3) and From (5), skipping Description; lKeyLen 20 is
            // ten per column, and siFldsInKey 2 matches the array length.
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "GROUPL", siIdxId = 3, szName = "GROUPL_TIMEFROM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 5 } });
            GROUPL_idx = stHdrOO4Oindexes;

            // lRecSize 173 is the last lEndPos, 171, plus two. siPrimaryIdx 1 is the zero-based
            // position of GROUPL_PRIMARY in the index list.
            GROUPL_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "GROUPL",
                siNumCol = 15,
                lRecSize = 173,
                lBufSize = 250,
                pColumn = GROUPL_col,
                siNumIdx = (short)stHdrOO4Oindexes.Count,
                siPrimaryIdx = 1,
                pIndex = stHdrOO4Oindexes,
            };

         }
    }
}
