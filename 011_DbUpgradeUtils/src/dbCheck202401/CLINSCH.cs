/*
 * Declares the CLINSCH table layout: thirteen columns, a unique primary key on ClinSch, a
 * non-unique key on Type and Overdue, and a header that ties them together. Overdue and
 * Description have lMaxLen one above lPrec, unlike the 8-wide columns, so offsets from Description
 * onward no longer fall on multiples of ten. The constructor fills the columns, then the indexes,
 * then the header that references both lists. GetTableDefn hands back that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck202401
{
    public class CLINSCH
    {
        /// <summary>
        /// The header's pColumn shares this list object. Later edits to its entries show through
        /// the header, but replacing the list through this setter does not.
        /// </summary>
        public List<stHdrOO4Ocol> CLINSCH_col
        {
            get;
            set;
        }
        /// <summary>
        /// The primary index is added first here, which is why the header's siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> CLINSCH_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl CLINSCH_tab
        {
            get;
            set;
        }
        /// <summary>
        /// Gives back the CLINSCH_tab value as last assigned; nothing is recomputed.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CLINSCH_tab;
        }
        public CLINSCH()
        {
            this.CLINSCH_col = new List<stHdrOO4Ocol>(new stHdrOO4Ocol[]
            {
                new stHdrOO4Ocol
                {
                    // Offsets chain as next lBegPos = previous lEndPos + 2. Overdue runs 20 to 27
                    // because its lMaxLen is 6 + 1 = 7, and Description runs 29 to 60 because its
                    // lMaxLen is 30 + 1 = 31. StartDate therefore begins at 62, and every later
                    // column keeps stepping by 10.
                    siColId = 1,
                    szName = "ClinSch",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Overdue",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20L,
                    lEndPos = 27L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 29L,
                    lEndPos = 60L,
                    lMaxLen = 31L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 62L,
                    lEndPos = 70L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 72L,
                    lEndPos = 80L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82L,
                    lEndPos = 90L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 92L,
                    lEndPos = 100L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 102L,
                    lEndPos = 110L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112L,
                    lEndPos = 120L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 122L,
                    lEndPos = 130L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 132L,
                    lEndPos = 140L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 142L,
                    lEndPos = 150L,
                    lMaxLen = 8L
                }
            });
            // The two Adds fill CLINSCH_idx in order.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // Unique primary key on the single ClinSch column.
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "CLINSCH";
            index.siIdxId = 1;
            index.szName = "CLINSCH_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // ClinSch's lMaxLen of 8 plus 2 gives 10.
            index.lKeyLen = 10L;
            index.siColIdxId = new short[]
            {
                1
            };
            indexes.Add(index);
            // A new instance, so no field from CLINSCH_PRIMARY leaks into the second index.
            index = new stHdrOO4Oindex();
            index.szTableName = "CLINSCH";
            index.siIdxId = 2;
            index.szName = "CLINSCH_TYPE";
            index.siPrimary = 0;
            index.siUnique = 0;
            // siFldsInKey of 2 is the length of siColIdxId below, which lists Type first and then
            // Overdue.
            index.siFldsInKey = 2;
            // The key length is (8 + 2) for Type plus (7 + 2) for Overdue, which gives 19.
            index.lKeyLen = 19L;
            index.siColIdxId = new short[]
            {
                2,
                3
            };
            indexes.Add(index);
            this.CLINSCH_idx = indexes;
            // Assigned after both lists exist, so pColumn and pIndex are not null. lRecSize 152 is
            // Sunday's end of 150 plus 2, and siNumCol 13 and siNumIdx 2 count the two lists.
            this.CLINSCH_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINSCH",
                siNumCol = 13,
                lRecSize = 152L,
                lBufSize = 218L,
                pColumn = this.CLINSCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.CLINSCH_idx
            };
        }
    }
}
