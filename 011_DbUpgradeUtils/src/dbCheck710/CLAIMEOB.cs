/*
 * Builds the CLAIMEOB table description: six column descriptors, an index on Id, a primary index
 * on ClaimEOB, and a table descriptor that points at both lists and is returned by GetTableDefn.
 * Id and InsNumber use the same siType, lPrec, width and offsets as the columns of those names in
 * CLAIM.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CLAIMEOB
    {
        public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }
        /// <summary>
        /// Shares its lists with the two properties above, and is created last in the constructor
        /// for that reason.
        /// </summary>
        public stHdrOO4Otbl CLAIMEOB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEOB_tab;
        }

        /// <summary>
        /// Takes no arguments and does no I/O: every value below is a literal.
        /// </summary>
        public CLAIMEOB()
        {
            CLAIMEOB_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // EOBNumber is the one wider column, with lPrec 20 and lMaxLen 21 spanning 30
                    // to 51. That pushes CreateAudit to 53 and Type to 63.
                    siColId = 1,
                    szName = "ClaimEOB",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "InsNumber",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "EOBNumber",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 30,
                    lEndPos = 51,
                    lMaxLen = 21
                },

                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "CreateAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
            };
            
            CLAIMEOB_idx = new List<stHdrOO4Oindex>();
            // Secondary key on Id (siColId 2) rather than on the first column, with lKeyLen 8 + 2
            // = 10.
            CLAIMEOB_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMEOB",
                    siIdxId = 1,
                    szName = "CLAIMEOB_ID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2, }
                }
            );
            // Primary key on ClaimEOB. It is second in the list, so siPrimaryIdx is 1.
            CLAIMEOB_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "CLAIMEOB",
                    siIdxId = 2,
                    szName = "CLAIMEOB_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1, }
                }
            );
    
            // lRecSize 73 is Type's lEndPos 71 plus 2. siNumCol 6 and siNumIdx 2 repeat the list
            // sizes.
            CLAIMEOB_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMEOB",
                siNumCol = 6,
                lRecSize = 73,
                lBufSize = 98,
                pColumn = CLAIMEOB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEOB_idx
            };
        }
    }
}
