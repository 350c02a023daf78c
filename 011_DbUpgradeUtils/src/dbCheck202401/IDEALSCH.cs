/*
 * Builds the IDEALSCH table description. It has sixteen columns, a unique primary index on Id and
 * a non-unique index on WschitemId, combined in a table entry that GetTableDefn returns. Columns 5
 * to 9 are 7 long and the rest 8, so positions step by 9 or 10. Every later position must be
 * recounted if any column changes length.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class IDEALSCH
    {
        public List<stHdrOO4Ocol> IDEALSCH_col { get; set; }
        public List<stHdrOO4Oindex> IDEALSCH_idx { get; set; }
        public stHdrOO4Otbl IDEALSCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALSCH_tab;
        }

        public IDEALSCH()
        {
            // Preferred ends at 47, so Restricted1 starts at 49. The Restricted columns each step
            // by 9 (7 + 2) until Deleted resumes 10-position steps at 85, and ReleaseDays begins
            // at 135.
            IDEALSCH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId= 1,szName= "Id",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 2,szName= "WschitemId",siType= 2,lPrec= 10,lBegPos= 10,lEndPos= 18,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 3,szName= "StartTime",siType= 2,lPrec= 10,lBegPos= 20,lEndPos= 28,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 4,szName= "EndTime",siType= 2,lPrec= 10,lBegPos= 30,lEndPos= 38,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 5,szName= "Preferred",siType= 96,lPrec= 6,lBegPos= 40,lEndPos= 47,lMaxLen= 7},
                new stHdrOO4Ocol{siColId= 6,szName= "Restricted1",siType= 96,lPrec= 6,lBegPos= 49,lEndPos= 56,lMaxLen= 7},
                new stHdrOO4Ocol{siColId= 7,szName= "Restricted2",siType= 96,lPrec= 6,lBegPos= 58,lEndPos= 65,lMaxLen= 7},
                new stHdrOO4Ocol{siColId= 8,szName= "Restricted3",siType= 96,lPrec= 6,lBegPos= 67,lEndPos= 74,lMaxLen= 7},
                new stHdrOO4Ocol{siColId= 9,szName= "Restricted4",siType= 96,lPrec= 6,lBegPos= 76,lEndPos= 83,lMaxLen= 7},
                new stHdrOO4Ocol{siColId= 10,szName= "Deleted",siType= 2,lPrec= 5,lBegPos= 85,lEndPos= 93,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 11,szName= "AuditId",siType= 2,lPrec= 10,lBegPos= 95,lEndPos= 103,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 12,szName= "Enforced",siType= 2,lPrec= 5,lBegPos= 105,lEndPos= 113,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 13,szName= "MaxWaitDays",siType= 2,lPrec= 5,lBegPos= 115,lEndPos= 123,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 14,szName= "HoldTime",siType= 2,lPrec= 10,lBegPos= 125,lEndPos= 133,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 15,szName= "ReleaseDays",siType= 2,lPrec= 5,lBegPos=135,lEndPos= 143,lMaxLen= 8},
                new stHdrOO4Ocol{siColId= 16,szName= "ReleaseTime",siType= 2,lPrec= 10,lBegPos= 145,lEndPos= 153,lMaxLen= 8},
            };

            List<stHdrOO4Oindex> tempIDEALSCH_idx = new List<stHdrOO4Oindex>();
            // This is first in the list, so siPrimaryIdx 0 in the table entry refers to it.
            // lKeyLen 10 is Id's 8 plus 2.
            tempIDEALSCH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IDEALSCH",
                siIdxId = 1,
                szName = "IDEALSCH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            // siUnique 0 lets many rows share a WschitemId. The key refers to siColId 2, not to a
            // list position, so it stays correct only while column numbering is unchanged.
            tempIDEALSCH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IDEALSCH",
                siIdxId = 2,
                szName = "IDEALSCH_WSCHITEMID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },
            });
           IDEALSCH_idx = tempIDEALSCH_idx;

            // lRecSize 155 is ReleaseTime's lEndPos 153 plus 2. siNumCol 16 and siNumIdx 2 repeat
            // the list counts and are not checked against them here.
            IDEALSCH_tab = new stHdrOO4Otbl()
            {
                szTableName = "IDEALSCH",
                siNumCol = 16,
                lRecSize = 155,
                lBufSize = 226,
                pColumn = IDEALSCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = IDEALSCH_idx,
            };
        }
    }
}
