/*
 * Describes the CHARTHIS table as data: ten column definitions, two index definitions and a table
 * record tying them together. All are built once in the constructor, and GetTableDefn returns the
 * record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CHARTHIS
    {

        public List<dbCheckShared.stHdrOO4Ocol> CHARTHIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CHARTHIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CHARTHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever CHARTHIS_tab holds now; its public setter lets a caller replace the
        /// record the constructor built.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.CHARTHIS_tab;
        }

        public CHARTHIS()
        {
            // lMaxLen is lEndPos minus lBegPos, and each column starts two past the previous end.
            // siType 96 columns have lMaxLen one above lPrec, as Reason shows with 40 and 41.
            CHARTHIS_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ChartHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Chart", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "IsIn", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Date", siType = 12, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Time", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Location", siType = 96, lPrec = 6, lBegPos = 73, lEndPos = 80, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Reason", siType = 96, lPrec = 40, lBegPos = 82, lEndPos = 123, lMaxLen = 41 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 125, lEndPos = 133, lMaxLen = 8 }
                        };
            // Entries are in name order, with siIdxId counting from 1. siColIdxId holds siColId
            // values, so CHARTHIS_DATE keys on column 6, Date. Its lKeyLen 10 is that column's
            // lMaxLen 8 plus 2.
            CHARTHIS_idx = new List<dbCheckShared.stHdrOO4Oindex> {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "CHARTHIS", siIdxId = 1, szName = "CHARTHIS_DATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 6 } },
            new dbCheckShared.stHdrOO4Oindex { szTableName = "CHARTHIS", siIdxId = 2, szName = "CHARTHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                        };
            // siPrimaryIdx 1 is the zero-based position of CHARTHIS_PRIMARY in the index list, so
            // reordering that list means changing it. lRecSize 135 is Audit's lEndPos 133 plus 2.
            CHARTHIS_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CHARTHIS",
                siNumCol = 10, lRecSize = 135, 
                lBufSize = 178, 
                pColumn = CHARTHIS_col,
                siNumIdx = 2, siPrimaryIdx = 1, 
                pIndex = CHARTHIS_idx
            };


        }

    }
}
