/*
 * Describes the EOBOPT table layout as seven columns, a single primary index and a header returned
 * by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class EOBOPT
    {
        /// <summary>
        /// Slots follow lEndPos = lBegPos + lMaxLen with a 2-byte gap between columns. For example,
        /// PayeeIdCode runs from 0 to 16 and EDIPmtCode from 18 to 25.
        /// </summary>
        public List<stHdrOO4Ocol> EOBOPT_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "PayeeIdCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
            new stHdrOO4Ocol { siColId = 2, szName = "EDIPmtCode", siType = 96, lPrec = 6, lBegPos = 18, lEndPos = 25, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 3, szName = "EDIEFTCode", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 4, szName = "EDIUnderPayMode", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "EDIOverPayMode", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "DefaultDBAdjust", siType = 96, lPrec = 6, lBegPos = 56, lEndPos = 63, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 7, szName = "DefaultCRAdjust", siType = 96, lPrec = 6, lBegPos = 65, lEndPos = 72, lMaxLen = 7 },
        };

        public List<stHdrOO4Oindex> EOBOPT_idx { get; set; } = new List<stHdrOO4Oindex>();

        public stHdrOO4Otbl EOBOPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBOPT_tab;
        }

        public EOBOPT()
        {
            // lKeyLen 18 is the 16-byte slot of column 1 plus the 2-byte gap, the same rule that
            // gives 10 for the 8-byte keys of the other tables.
            EOBOPT_idx.Add(new stHdrOO4Oindex { szTableName = "EOBOPT", siIdxId = 1, szName = "EOBOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } });

            // lRecSize 74 is DefaultCRAdjust's lEndPos of 72 plus 2, and siPrimaryIdx 0 is the
            // list position of the only index.
            EOBOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBOPT",
                siNumCol = 7,
                lRecSize = 74,
                lBufSize = 98,
                pColumn = EOBOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBOPT_idx
            };
        }
    }
}
