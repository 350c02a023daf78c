/*
 * Describes the INSPROC table's record layout in memory: Procedure and Company form the unique
 * primary key, and seven type 2 columns follow. The constructor fills the column list, then the
 * index list, then a header that references both, and GetTableDefn hands back that header. Every
 * offset, length and count is a literal, so a layout change means editing several values together.
 */
using System.Collections.Generic;


namespace DbUpgradeUtils.dbCheck709
{
    using DbUpgradeUtils.dbCheckShared;
    public class INSPROC
    {
        public List<stHdrOO4Ocol> INSPROC_col { get; set; }

        public List<stHdrOO4Oindex> INSPROC_idx { get; set; }

        public stHdrOO4Otbl INSPROC_tab { get; set; }

        /// <summary>
        /// Returns whatever INSPROC_tab currently holds, which is the constructor's header unless
        /// the public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSPROC_tab;
        }
        public INSPROC()
        {
            // Columns sit end to end with a two-byte gap, each lBegPos being the previous lEndPos
            // plus 2 (8 to 10, 17 to 19, 27 to 29).
            INSPROC_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol
               {
               // Procedure's lMaxLen 8 is its lPrec 7 plus one, just as Company's 7 is 6 plus one.
               // The seven type 2 columns each span 8 bytes.
               siColId = 1,
               szName = "Procedure",
               siType = 96,
               lPrec = 7,
               lBegPos = 0,
               lEndPos = 8,
               lMaxLen = 8,
               },
            new stHdrOO4Ocol
               {
               siColId = 2,
               szName = "Company",
               siType = 96,
               lPrec = 6,
               lBegPos = 10,
               lEndPos = 17,
               lMaxLen = 7,
               },
            new stHdrOO4Ocol
               {
               siColId = 3,
               szName = "NeedAuth",
               siType = 2,
               lPrec = 5,
               lBegPos = 19,
               lEndPos = 27,
               lMaxLen = 8,
               },
            new stHdrOO4Ocol
               {
               siColId = 4,
               szName = "EDIExempt",
               siType = 2,
               lPrec = 5,
               lBegPos = 29,
               lEndPos = 37,
               lMaxLen = 8,
               },
            new stHdrOO4Ocol
               {
               siColId = 5,
               szName = "NoDeductible",
               siType = 2,
               lPrec = 5,
               lBegPos = 39,
               lEndPos = 47,
               lMaxLen = 8,
               },
            new stHdrOO4Ocol
               {
               siColId = 6,
               szName = "NoCopay",
               siType = 2,
               lPrec = 5,
               lBegPos = 49,
               lEndPos = 57,
               lMaxLen = 8,
               },
            new stHdrOO4Ocol
               {
               siColId = 7,
               szName = "OralCavity",
               siType = 2,
               lPrec = 5,
               lBegPos = 59,
               lEndPos = 67,
               lMaxLen = 8,
               },
            new stHdrOO4Ocol
               {
               siColId = 8,
               szName = "ICDRequired",
               siType = 2,
               lPrec = 5,
               lBegPos = 69,
               lEndPos = 77,
               lMaxLen = 8,
               },
            new stHdrOO4Ocol
               {
               siColId = 9,
               szName = "NeedAttach",
               siType = 2,
               lPrec = 5,
               lBegPos = 79,
               lEndPos = 87,
               lMaxLen = 8,
               },
            };

            //
            // Create info for indexes.
            //
            List<stHdrOO4Oindex> stdIdxList = new List<stHdrOO4Oindex>();
            {
                // lKeyLen 19 sums each key column's lMaxLen plus 2: (8 + 2) + (7 + 2). siColIdxId
                // lists the siColId values 1 and 2.
                stHdrOO4Oindex stdIdx = new stHdrOO4Oindex
                {
                    szTableName = "INSPROC",
                    siIdxId = 1,
                    szName = "INSPROC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[]
               {
               1,
               2,
               },
                };
                stdIdxList.Add(stdIdx);
            }
            // This is assigned before the header is created, since pIndex reads this property. The
            // header's lRecSize 89 is the last lEndPos 87 plus 2, and its literal siNumCol 9 must
            // match the nine entries in the column list.
            INSPROC_idx = stdIdxList;
            //
            // Create info for table.
            //
            INSPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "INSPROC",
                siNumCol = 9,
                lRecSize = 89,
                lBufSize = 130,
                pColumn = INSPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSPROC_idx,
            };
        }
    }
}
