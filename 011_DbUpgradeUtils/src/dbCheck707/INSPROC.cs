/*
 * Describes the INSPROC table: a Procedure and Company pair that together make the unique primary
 * key, followed by seven siType 2 columns, each eight bytes wide. The constructor fills the column
 * list, then the index list, then the table record that references both, and GetTableDefn returns
 * that record. Counts, offsets and lengths are literals, so they stay consistent only if they are
 * edited together.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class INSPROC
    {

        /// <summary>
        /// Once the constructor finishes, this is the same list as INSPROC_tab.pColumn. Reassigning
        /// this property does not change the record.
        /// </summary>
        public List<stHdrOO4Ocol> INSPROC_col { get; set; }

        public List<stHdrOO4Oindex> INSPROC_idx { get; set; }


        public stHdrOO4Otbl INSPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSPROC_tab;
        }

        public INSPROC()
        {
            INSPROC_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol()
             {
                // Procedure is eight bytes (lPrec 7 plus one), running from 0 to 8. Company
                // follows at 10, and each later column begins two bytes after the previous
                // lEndPos, ending with NeedAttach at 79 to 87.
                siColId = 1,
             szName = @"Procedure",
             siType = 96,
             lPrec = 7,
             lBegPos = 0,
             lEndPos = 8,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 2,
             szName = @"Company",
             siType = 96,
             lPrec = 6,
             lBegPos = 10,
             lEndPos = 17,
             lMaxLen = 7
             },
             new stHdrOO4Ocol()
             {
                siColId = 3,
             szName = @"NeedAuth",
             siType = 2,
             lPrec = 5,
             lBegPos = 19,
             lEndPos = 27,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 4,
             szName = @"EDIExempt",
             siType = 2,
             lPrec = 5,
             lBegPos = 29,
             lEndPos = 37,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 5,
             szName = @"NoDeductible",
             siType = 2,
             lPrec = 5,
             lBegPos = 39,
             lEndPos = 47,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 6,
             szName = @"NoCopay",
             siType = 2,
             lPrec = 5,
             lBegPos = 49,
             lEndPos = 57,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 7,
             szName = @"OralCavity",
             siType = 2,
             lPrec = 5,
             lBegPos = 59,
             lEndPos = 67,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 8,
             szName = @"ICDRequired",
             siType = 2,
             lPrec = 5,
             lBegPos = 69,
             lEndPos = 77,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 9,
             szName = @"NeedAttach",
             siType = 2,
             lPrec = 5,
             lBegPos = 79,
             lEndPos = 87,
             lMaxLen = 8
             } };
            var idxLst = new List<stHdrOO4Oindex>(); { }
            // siColIdxId lists 1 and 2, matching the siColId of Procedure and Company. lKeyLen
            // sums lMaxLen + 2 over them: (8 + 2) + (7 + 2) = 19.
            idxLst.Add(
            new stHdrOO4Oindex()
            {
                szTableName = @"INSPROC",
                siIdxId = 1,
                szName = @"INSPROC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,

                siColIdxId = new Int16[]
                    {
                        1, 
						2				}
            }
            );
            INSPROC_idx = idxLst;
            // lRecSize 89 is NeedAttach's lEndPos 87 plus two, and siNumCol 9 matches the nine
            // columns listed above. lBufSize 130 is a separate literal, and siPrimaryIdx 0 refers
            // to the only entry of pIndex.
            INSPROC_tab = new stHdrOO4Otbl()
            {
                szTableName = @"INSPROC",
                siNumCol = 9,
                lRecSize = 89,
                lBufSize = 130,
                pColumn = INSPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSPROC_idx
            };
        }
    }
}
