/*
 * Describes the CLOSURE layout: a Reason column that alone forms the unique primary key, followed
 * by AllChairs, IsDefault and Inactive. The constructor builds one index and a header from the two
 * lists. It fills columns and indexes before creating the header, because the header holds
 * references to both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck202401
{
    public class CLOSURE
    {
        /// <summary>
        /// Shared with the header through pColumn; replacing the list here leaves the header
        /// pointing at the previous one.
        /// </summary>
        public List<stHdrOO4Ocol> CLOSURE_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> CLOSURE_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl CLOSURE_tab
        {
            get;
            set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLOSURE_tab;
        }
        public CLOSURE()
        {
            this.CLOSURE_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[]
            {
                new stHdrOO4Ocol
                {
                    // Reason starts at 0 with lMaxLen 31 (lPrec 30 + 1). AllChairs follows at 33,
                    // and the three 8-wide columns step by 10 to end at 61.
                    siColId = 1,
                    szName = "Reason",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 0L,
                    lEndPos = 31L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "AllChairs",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33L,
                    lEndPos = 41L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "IsDefault",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43L,
                    lEndPos = 51L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53L,
                    lEndPos = 61L,
                    lMaxLen = 8L
                }
            });
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "CLOSURE";
            index.siIdxId = 1;
            index.szName = "CLOSURE_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // Reason's lMaxLen of 31 plus 2 gives 33, so this key is far wider than the 9 used for
            // tables keyed on a 7-wide code.
            index.lKeyLen = 33L;
            index.siColIdxId = new short[]
            {
                1
            };
            indexes.Add(index);
            this.CLOSURE_idx = indexes;
            // lRecSize 63 is Inactive's end of 61 plus 2. lBufSize 82 is set directly and not
            // worked out here.
            this.CLOSURE_tab = new stHdrOO4Otbl
            {
                szTableName = "CLOSURE",
                siNumCol = 4,
                lRecSize = 63L,
                lBufSize = 82L,
                pColumn = this.CLOSURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CLOSURE_idx
            };
        }
    }
}
