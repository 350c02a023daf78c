/*
 * Describes a table named CONSREQ as five column records and one unique primary index, and wires
 * both lists into the table header that GetTableDefn returns. The constructor fills every
 * property, so the object is complete once created and needs no further calls.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CONSREQ
    {
        public List<stHdrOO4Ocol> CONSREQ_col { get; set; }
        public List<stHdrOO4Oindex> CONSREQ_idx { get; set; }
        public stHdrOO4Otbl CONSREQ_tab { get; set; }

        /// <summary>
        /// Gives callers the header, whose pColumn and pIndex point at the same list objects as
        /// CONSREQ_col and CONSREQ_idx, so a change made through one is seen through the other.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CONSREQ_tab;
        }

        public CONSREQ()
        {
            // Text columns here (siType 1 or 96) get an lMaxLen one above lPrec, as in Description
            // 30 → 31 and Function 50 → 51. The siType 2 columns hold lMaxLen 8 whatever their
            // lPrec.
            CONSREQ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "ConsReq",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "RuleType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Consent",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 53,
                    lEndPos = 60,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Function",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 62,
                    lEndPos = 113,
                    lMaxLen = 51
                },
            };

            CONSREQ_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The key holds a single entry, siColIdxId 1, which matches the siColId of
                    // ConsReq, the first column.
                    szTableName = "CONSREQ",
                    siIdxId = 1,
                    szName = "CONSREQ_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol 5 and siNumIdx 1 repeat the counts of the two lists and have to change with
            // them; lRecSize 115 is Function's lEndPos 113 plus two.
            CONSREQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONSREQ",
                siNumCol = 5,
                lRecSize = 115,
                lBufSize = 126,
                pColumn = CONSREQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSREQ_idx
            };

        }



    }
}
