/*
 * Sets out the CLMSTCAT layout: a Code column, a 500-precision Description, and the IsRejection
 * and ShowResponse columns, with a unique primary index on Code. The constructor fills the column
 * list, then the index list, then a header that points at both. CLMSTCAT_tab and GetTableDefn
 * expose that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck202401
{
    public class CLMSTCAT
    {
        /// <summary>
        /// The header's pColumn is this same list object, so changes to its entries are seen
        /// through the header.
        /// </summary>
        public List<stHdrOO4Ocol> CLMSTCAT_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> CLMSTCAT_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl CLMSTCAT_tab
        {
            get;
            set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLMSTCAT_tab;
        }
        public CLMSTCAT()
        {
            this.CLMSTCAT_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[]
            {
                new stHdrOO4Ocol
                {
                    // Code and Description take lMaxLen = lPrec + 1, giving 7 and 501, while the
                    // two siType 2 columns are 8 wide. Each column starts two past the previous
                    // end, so Description ending at 510 puts IsRejection at 512.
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
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "IsRejection",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 512L,
                    lEndPos = 520L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ShowResponse",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 522L,
                    lEndPos = 530L,
                    lMaxLen = 8L
                }
            });
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "CLMSTCAT";
            index.siIdxId = 1;
            index.szName = "CLMSTCAT_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // Code's lMaxLen of 7 plus 2 gives 9.
            index.lKeyLen = 9L;
            index.siColIdxId = new short[]
            {
                1
            };
            indexes.Add(index);
            this.CLMSTCAT_idx = indexes;
            // Built after the lists so it captures them. lRecSize 532 is ShowResponse's lEndPos of
            // 530 plus 2, and siNumCol 4 and siNumIdx 1 match the list sizes.
            this.CLMSTCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMSTCAT",
                siNumCol = 4,
                lRecSize = 532L,
                lBufSize = 546L,
                pColumn = this.CLMSTCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CLMSTCAT_idx
            };
        }
    }
}
