/*
 * Lays out the CLAIMEOB table as six column records, two index records and a table record. The
 * constructor builds them in that order, because the table record takes the lists already
 * assigned. GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CLAIMEOB
    {
        #region Column Definition
        public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }
        #endregion // Column Definition

        #region Index Definition
        public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }
        #endregion // Index Definition

        #region Table Definition
        public stHdrOO4Otbl CLAIMEOB_tab { get; set; }
        #endregion // Table Definition

        /// <summary>
        /// Returns CLAIMEOB_tab as last assigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEOB_tab;
        }
        /// <summary>
        /// Columns sit two bytes apart, with lMaxLen equal to lEndPos minus lBegPos. The 21-byte
        /// EOBNumber spans 30 to 51, so CreateAudit starts at 53 and Type at 63.
        /// </summary>
        public CLAIMEOB()
        {
            // Create the column definition
            CLAIMEOB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "ClaimEOB", siType =  2, lPrec = 10, lBegPos =  0, lEndPos =  8, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Id", siType =  2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "InsNumber", siType =  2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "EOBNumber", siType =  1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen =  21 },
                new stHdrOO4Ocol{ siColId = 5, szName = "CreateAudit", siType =  2, lPrec =10 , lBegPos = 53, lEndPos = 61, lMaxLen =  8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Type", siType =  2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen =  8 }
            };
            //Create Index Definition
            List<stHdrOO4Oindex> lIndexes = new List<stHdrOO4Oindex>();
            // Non-unique lookup on Id, siColId 2: 8 bytes plus 2 give lKeyLen 10.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMEOB",
                siIdxId = 1,
                szName = "CLAIMEOB_ID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // Unique primary key on ClaimEOB, siColId 1, also 10 bytes.
            lIndexes.Add(new stHdrOO4Oindex
            {
                szTableName = "CLAIMEOB",
                siIdxId = 2,
                szName = "CLAIMEOB_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            CLAIMEOB_idx = lIndexes;
            // siPrimaryIdx 1 is CLAIMEOB_PRIMARY's zero-based position in the index list. lRecSize
            // 73 is Type's lEndPos 71 plus 2.
            CLAIMEOB_tab = new stHdrOO4Otbl
            {
                szTableName = "CLAIMEOB",
                siNumCol = 6,
                lRecSize =73,
                lBufSize =98,
                pColumn= CLAIMEOB_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=CLAIMEOB_idx
            };

        }

    }
}
