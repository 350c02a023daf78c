/*
 * Builds a fixed description of the HOLIDAY table in the constructor. It holds nine column entries
 * with their byte positions and two index entries that point at columns by siColId. A table entry
 * ties both lists together with record and buffer sizes, and GetTableDefn hands back that entry.
 * Nothing is computed, so each number here is a literal that has to stay consistent with the
 * others.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class HOLIDAY
    {
        public List<stHdrOO4Ocol> HOLIDAY_col { get; set; }
        public List<stHdrOO4Oindex> HOLIDAY_idx { get; set; }
        public stHdrOO4Otbl HOLIDAY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return HOLIDAY_tab;
        }

        public HOLIDAY()
        {
            // Columns sit end to end with a two-position gap: each lEndPos is lBegPos plus
            // lMaxLen, and the next lBegPos is that end plus 2. So Description runs from 20 to 51
            // (31 long) and StartDate starts at 53.
            HOLIDAY_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId= 1,szName= "Id",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 2,szName= "Clinic",siType= 2,lPrec= 10,lBegPos= 10,lEndPos= 18,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 3,szName= "Description",siType= 96,lPrec= 30,lBegPos= 20,lEndPos= 51,lMaxLen= 31},
                new stHdrOO4Ocol{siColId= 4,szName= "StartDate",siType= 12,lPrec= 1,lBegPos= 53,lEndPos= 61,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 5,szName="EndDate",siType= 12,lPrec= 1,lBegPos= 63,lEndPos= 71,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 6,szName="PartialDay",siType= 2,lPrec= 5,lBegPos= 73,lEndPos= 81,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 7,szName="StartTime",siType= 2,lPrec= 10,lBegPos= 83,lEndPos= 91,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 8,szName="EndTime",siType= 2,lPrec= 10,lBegPos= 93,lEndPos= 101,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 9,szName="DisplayDesc",siType= 1,lPrec= 30,lBegPos= 103,lEndPos= 134,lMaxLen= 31},
            };

            List<stHdrOO4Oindex> tempHOLIDAY_idx = new List<stHdrOO4Oindex>();
            // The key columns are siColId 2 and 4, Clinic and StartDate. lKeyLen 20 counts 8 + 2
            // for each, the same per-column size the layout gap gives. siUnique 0 lets rows share
            // a clinic and start date.
            tempHOLIDAY_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "HOLIDAY",
                siIdxId = 1,
                szName = "HOLIDAY_CLINIC",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 4 },
            });
            tempHOLIDAY_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "HOLIDAY",
                siIdxId = 2,
                szName = "HOLIDAY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            HOLIDAY_idx = tempHOLIDAY_idx;

            // lRecSize 136 is DisplayDesc's lEndPos 134 plus 2. siPrimaryIdx 1 is the zero-based
            // list position of HOLIDAY_PRIMARY, which was added second. This entry is built last
            // because pColumn and pIndex read the properties assigned above.
            HOLIDAY_tab = new stHdrOO4Otbl()
            {
                szTableName = "HOLIDAY",
                siNumCol = 9,
                lRecSize = 136,
                lBufSize = 174,
                pColumn = HOLIDAY_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = HOLIDAY_idx,
            };
        }
    }
}
