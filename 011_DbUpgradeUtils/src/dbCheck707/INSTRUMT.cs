/*
 * Sets up the INSTRUMT table definition: an Instrument code as the sole unique primary key, a
 * 61-byte Description, and three siType 2 columns, LifeCycle, Amount and Inactive. The constructor
 * builds the column list, then the index list, then the table record that links both. GetTableDefn
 * returns that record to callers.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class INSTRUMT
    {

        public List<stHdrOO4Ocol> INSTRUMT_col { get; set; }

        public List<stHdrOO4Oindex> INSTRUMT_idx { get; set; }


        public stHdrOO4Otbl INSTRUMT_tab { get; set; }

        /// <summary>
        /// Returns the record built in the constructor. It remains whatever was last assigned to
        /// INSTRUMT_tab, since nothing recomputes it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSTRUMT_tab;
        }

        public INSTRUMT()
        {
            INSTRUMT_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol()
             {
                // Description runs from 9 to 9 + 61 = 70, so LifeCycle starts at 72. Amount keeps
                // the 8-byte width of siType 2 even with lPrec 0.
                siColId = 1,
             szName = @"Instrument",
             siType = 96,
             lPrec = 6,
             lBegPos = 0,
             lEndPos = 7,
             lMaxLen = 7
             },
             new stHdrOO4Ocol()
             {
                siColId = 2,
             szName = @"Description",
             siType = 1,
             lPrec = 60,
             lBegPos = 9,
             lEndPos = 70,
             lMaxLen = 61
             },
             new stHdrOO4Ocol()
             {
                siColId = 3,
             szName = @"LifeCycle",
             siType = 2,
             lPrec = 10,
             lBegPos = 72,
             lEndPos = 80,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 4,
             szName = @"Amount",
             siType = 2,
             lPrec = 0,
             lBegPos = 82,
             lEndPos = 90,
             lMaxLen = 8
             },
             new stHdrOO4Ocol()
             {
                siColId = 5,
             szName = @"Inactive",
             siType = 2,
             lPrec = 5,
             lBegPos = 92,
             lEndPos = 100,
             lMaxLen = 8
             } };
            var idxLst = new List<stHdrOO4Oindex>(); { }
            // lKeyLen 9 is Instrument's lMaxLen 7 plus two.
            idxLst.Add(
            new stHdrOO4Oindex()
            {
                szTableName = @"INSTRUMT",
                siIdxId = 1,
                szName = @"INSTRUMT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,

                siColIdxId = new Int16[]
                    {
                        1
                    }
            }
            );
            INSTRUMT_idx = idxLst;
            // lRecSize 102 is Inactive's lEndPos 100 plus two. siNumCol 5 and siNumIdx 1 are
            // hand-kept copies of the list counts.
            INSTRUMT_tab = new stHdrOO4Otbl()
            {
                szTableName = @"INSTRUMT",
                siNumCol = 5,
                lRecSize = 102,
                lBufSize = 122,
                pColumn = INSTRUMT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSTRUMT_idx
            };
        }
    }
}
