/*
 * Builds the PEROPTS table description from literals in the constructor: twelve columns, a primary
 * index on the first column, a second index over two columns, and a table record that holds both
 * lists. The lists must exist before the table record, which takes them as pColumn and pIndex, and
 * GetTableDefn then returns that record. Column ids, index ids and list positions are lined up by
 * hand, because nothing here checks them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PEROPTS
    {
        public List<stHdrOO4Ocol> PEROPTS_col { get; set; }

        public List<stHdrOO4Oindex> PEROPTS_idx { get; set; }

        public stHdrOO4Otbl PEROPTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PEROPTS_tab;
        }

        /// <summary>
        /// ProdType has precision 1, so it takes 2 bytes from 10 to 12, and Provider starts two
        /// later at 14. The last column ends at 115, which gives lRecSize 117.
        /// </summary>
        public PEROPTS()
        {
            // Note: this was seperated out only to facilitate copy & paste into this C#.
            // PEROPTS_col - for PEROPTS
            PEROPTS_col = new List<stHdrOO4Ocol>
            {
                        new stHdrOO4Ocol() { siColId = 1, szName = "PerOpts", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2, },
                        new stHdrOO4Ocol() { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11, },
                        new stHdrOO4Ocol() { siColId = 4, szName = "ShowGraphics", siType = 2, lPrec = 5, lBegPos = 27, lEndPos = 35, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 5, szName = "ShowBorders", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 6, szName = "CalculateScores", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 9, szName = "RequireExam", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 10, szName = "ApprovalMethod", siType = 2, lPrec = 5, lBegPos = 87, lEndPos = 95, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 11, szName = "CalculateAttach", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 12, szName = "NewExamCopy", siType = 2, lPrec = 5, lBegPos = 107, lEndPos = 115, lMaxLen = 8, },
            };

            // PEROPTS_idx - for PEROPTS
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // This index is listed first, so siPrimaryIdx is 0 here. In PERCOHIS the primary key
            // comes second instead.
            idxLst.Add(new stHdrOO4Oindex() { szTableName = "PEROPTS", siIdxId = 1, szName = "PEROPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This is a non-unique index on ProdType then Provider. Each type-96 key column adds
            // its precision plus 3, so (1 + 3) + (10 + 3) = 17.
            idxLst.Add(new stHdrOO4Oindex() { szTableName = "PEROPTS", siIdxId = 2, szName = "PEROPTS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 17, siColIdxId = new short[] { 2, 3 } });
            PEROPTS_idx = idxLst;

            // PEROPTS_tab - for PEROPTS
            PEROPTS_tab = new stHdrOO4Otbl
            {
                szTableName = "PEROPTS",
                siNumCol = 12,
                lRecSize = 117,
                lBufSize = 170,
                pColumn = PEROPTS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PEROPTS_idx,
            };
        }
    }
}
