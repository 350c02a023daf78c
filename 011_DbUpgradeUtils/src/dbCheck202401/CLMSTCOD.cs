/*
 * Builds the CLMSTCOD layout: a Code and a Description column, a unique primary index on Code, and
 * a header that shares both lists. Its two columns carry the same type, precision and offsets as
 * the first two columns of CLMSTCAT.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck202401
{
    public class CLMSTCOD
    {
        public List<stHdrOO4Ocol> CLMSTCOD_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> CLMSTCOD_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl CLMSTCOD_tab
        {
            get;
            set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLMSTCOD_tab;
        }
        public CLMSTCOD()
        {
            this.CLMSTCOD_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[]
            {
                new stHdrOO4Ocol
                {
                    // Description starts at 9, two past Code's end at 7, and spans its lMaxLen of
                    // 501 to end at 510.
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0L,
                    lEndPos = 7L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 500,
                    lBegPos = 9L,
                    lEndPos = 510L,
                    lMaxLen = 501L
                }
            });
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "CLMSTCOD";
            index.siIdxId = 1;
            index.szName = "CLMSTCOD_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // Code's lMaxLen of 7 plus 2 gives 9, the same per-column rule the other layouts use
            // for key length.
            index.lKeyLen = 9L;
            index.siColIdxId = new short[]
            {
                1
            };
            indexes.Add(index);
            this.CLMSTCOD_idx = indexes;
            // Assigned after both lists so pColumn and pIndex are set. lRecSize 512 is
            // Description's end of 510 plus 2.
            this.CLMSTCOD_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMSTCOD",
                siNumCol = 2,
                lRecSize = 512L,
                lBufSize = 514L,
                pColumn = this.CLMSTCOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CLMSTCOD_idx
            };
        }
    }
}
