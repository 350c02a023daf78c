/*
 * Builds in its constructor a description of the REQUEST table. It holds eleven column entries
 * with byte offsets, three index entries that name their key columns by siColId, and a table entry
 * that holds both lists with sizes and counts. GetTableDefn returns that table entry. Its pColumn
 * and pIndex are the same list objects as the two list properties, so a change made through one
 * shows in the other.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class REQUEST
    {
        public List<stHdrOO4Ocol> REQUEST_col { get; set; }
        public List<stHdrOO4Oindex> REQUEST_idx { get; set; }
        public stHdrOO4Otbl REQUEST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQUEST_tab;
        }
        public REQUEST()
        {
            // Each column begins two bytes after the previous lEndPos, and lMaxLen is lEndPos
            // minus lBegPos. For example, Chart spans 20 to 31, so its lMaxLen is 11 and User
            // starts at 33. siType 96 columns have an lMaxLen one above their lPrec, while siType
            // 2 and 12 columns span 8 bytes whatever their lPrec.
            REQUEST_col = new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol {siColId = 1, szName = "Request", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 3,szName = "Chart",siType = 96,lPrec = 10,lBegPos = 20,lEndPos = 31,lMaxLen = 11},
            new stHdrOO4Ocol {siColId = 4,szName = "User",siType = 2,lPrec = 10,lBegPos = 33,lEndPos = 41,lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 5,szName = "DateOut",siType = 12,lPrec = 1,lBegPos = 43,lEndPos = 51,lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 6,szName = "TimeOut",siType = 2,lPrec = 10,lBegPos = 53,lEndPos = 61,lMaxLen = 8 },
            new stHdrOO4Ocol {siColId = 7,szName = "WhenDateIn",siType = 12,lPrec = 1,lBegPos = 63,lEndPos = 71,lMaxLen = 8 },
            new stHdrOO4Ocol {siColId = 8,szName = "WhenTimeIn",siType = 2,lPrec = 10,lBegPos = 73,lEndPos = 81,lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 9,szName = "Location",siType = 96,lPrec = 6,lBegPos = 83,lEndPos = 90,lMaxLen = 7},
            new stHdrOO4Ocol {siColId = 10,szName = "Reason", siType = 96,lPrec = 40, lBegPos = 92,lEndPos = 133,lMaxLen = 41},
            new stHdrOO4Ocol {siColId = 11,szName = "Override",siType = 2,lPrec = 5,lBegPos = 135,lEndPos = 143,lMaxLen = 8}
            };
            // The local hides the property of the same name and is stored into it only after all
            // three indexes are added.
            List<stHdrOO4Oindex> REQUEST_idx = new List<stHdrOO4Oindex>();

            // lKeyLen adds lMaxLen plus 2 for each key column, so DateOut and TimeOut give 10 + 10
            // = 20.
            REQUEST_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "REQUEST",
                siIdxId = 1,
                szName = "REQUEST_DATETIMEOUT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16[] { 5, 6 },

            });

            REQUEST_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "REQUEST",
                siIdxId = 2,
                szName = "REQUEST_PATIENTDATEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16[] { 2, 5 },

            });
            REQUEST_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "REQUEST",
                siIdxId = 3,
                szName = "REQUEST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1 },

            });
            this.REQUEST_idx = REQUEST_idx;

            // lRecSize is the last lEndPos plus 2 (143 + 2 = 145). siPrimaryIdx is the zero-based
            // list position of REQUEST_PRIMARY, so reordering the Add calls means changing it.
            REQUEST_tab = new stHdrOO4Otbl
            {
                szTableName = "REQUEST",
                siNumCol = 11,
                lRecSize = 145,
                lBufSize = 194,
                pColumn = REQUEST_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = REQUEST_idx
            };

        }


    }
}
