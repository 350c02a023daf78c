/*
 * Describes the layout of an eleven-column table named DMSGSENT. The constructor fills a column
 * list and an index list, then builds a table record that points at both, and GetTableDefn returns
 * that record. The index list holds two entries: a one-column primary key and an entry with no key
 * columns at all.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class DMSGSENT
    {
        public List<stHdrOO4Ocol> DMSGSENT_col { get; set; }
        public List<stHdrOO4Oindex> DMSGSENT_idx { get; set; }
        public stHdrOO4Otbl DMSGSENT_tab { get; set; }

        /// <summary>
        /// Returns the table record assembled at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (DMSGSENT_tab);
        }

        public DMSGSENT()
        {
            // Columns with lPrec 100, 255 or 4000 get an lMaxLen one larger than lPrec. Columns of
            // siType 2 and 12 get lMaxLen 8 whatever their lPrec, and ATTACH gets 484. Positions
            // follow lEndPos = lBegPos + lMaxLen with a two-byte gap between columns. For example,
            // FromAddr runs 20 + 101 = 121, and ToAddr starts at 123.
            DMSGSENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="DMsgId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol{siColId=2, szName="Date", siType=12, lPrec=1, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol{siColId=3, szName="FromAddr", siType=1, lPrec=100, lBegPos=20, lEndPos=121, lMaxLen=101},
                new stHdrOO4Ocol{siColId=4, szName="ToAddr", siType=1, lPrec=4000, lBegPos=123, lEndPos=4124, lMaxLen=4001},
                new stHdrOO4Ocol{siColId=5, szName="Subject", siType=1, lPrec=4000, lBegPos=4126, lEndPos=8127, lMaxLen=4001},
                new stHdrOO4Ocol{siColId=6, szName="Text", siType=1, lPrec=4000, lBegPos=8129, lEndPos=12130, lMaxLen=4001},
                new stHdrOO4Ocol{siColId=7, szName="ATTACH", siType=112, lPrec=1, lBegPos=12132, lEndPos=12616, lMaxLen=484},
                new stHdrOO4Ocol{siColId=8, szName="Patient", siType=2, lPrec=10, lBegPos=12618, lEndPos=12626, lMaxLen=8},
                new stHdrOO4Ocol{siColId=9, szName="Audit", siType=2, lPrec=10, lBegPos=12628, lEndPos=12636, lMaxLen=8},
                new stHdrOO4Ocol{siColId=10, szName="ExternalId", siType=1, lPrec=255, lBegPos=12638, lEndPos=12894, lMaxLen=256},
                new stHdrOO4Ocol{siColId=11, szName="MsgStatus", siType=1, lPrec=4000, lBegPos=12896, lEndPos=16897, lMaxLen=4001},
            };

            DMSGSENT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is DMsgId's lMaxLen of 8 plus 2.
            DMSGSENT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "DMSGSENT",
                siIdxId = 1,
                szName = "DMSGSENT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // This entry names no columns. siFldsInKey and lKeyLen are 0 to match its empty
            // siColIdxId array, even though siUnique is 1. It still counts toward siNumIdx.
            DMSGSENT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "DMSGSENT",
                siIdxId = 2,
                szName = "SYS_IL0000035095C00007$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { }
            });

            // lRecSize 16899 is MsgStatus's lEndPos of 16897 plus 2. siPrimaryIdx 0 is the
            // zero-based position of DMSGSENT_PRIMARY in the index list.
            DMSGSENT_tab = new stHdrOO4Otbl
            {
                szTableName = "DMSGSENT",
                siNumCol = 11,
                lRecSize = 16899,
                lBufSize = 16922,
                pColumn = DMSGSENT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = DMSGSENT_idx
            };
        }
    }

}
