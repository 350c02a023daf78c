/*
 * Builds a fixed, in-memory description of the CAPREQ table, all of it inside the constructor. The
 * description has ten column definitions, one unique primary index on the first column, and a
 * table header that refers to both lists. Callers construct the object and then read the header
 * through GetTableDefn or the public properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;  // for stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck706
{
    #region CLASS CAPREQ: gets table def

    public class CAPREQ
    {
        #region CAPREQ_col
        /// <summary>
        /// Columns are packed in order with a 2-byte gap: each lEndPos is lBegPos plus lMaxLen, and
        /// the next column starts two past that, so CApReq spans 0 to 8 and ReqType starts at 10.
        /// </summary>
        public List<stHdrOO4Ocol> CAPREQ_col { get; set; }
        /// <summary>
        /// Index key columns are named by siColId, not by list position; lKeyLen 10 is the key
        /// column's lMaxLen of 8 plus 2.
        /// </summary>
        public List<stHdrOO4Oindex> CAPREQ_idx { get; set; }
        public stHdrOO4Otbl CAPREQ_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor. Its pColumn and pIndex hold the same list
        /// objects as the properties above, so editing those lists shows through here, but
        /// assigning new lists to the properties does not.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQ_tab;
        }

        /// <summary>
        /// siNumCol and siNumIdx come from the list counts, but lRecSize and lBufSize are literals.
        /// lRecSize 103 is the last column's lEndPos of 101 plus 2, so adding or widening a column
        /// means recomputing both by hand.
        /// </summary>
        public CAPREQ()
        {
            // init local variable(s)
            CAPREQ_col = new List<stHdrOO4Ocol>() // list of column definitions
            {
              new stHdrOO4Ocol
                  { siColId = 1, szName = "CApReq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 2, szName = "ReqType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 3, szName= "User", siType = 2, lPrec = 10, lBegPos =20, lEndPos = 28, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 4, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 },
              new stHdrOO4Ocol
                  { siColId = 5, szName = "EntryAudit", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 6, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 7, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },

              new stHdrOO4Ocol
                  { siColId = 8, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 9, szName = "State", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 10, szName = "UpdateAudit", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8 }

            };

            // local variable
            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // Create List of Index defintions
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPREQ",
                siIdxId = 1,
                szName = "CAPREQ_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // set local variable
            CAPREQ_idx = lIdx;


            // build CAPREQ_tab object
            CAPREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "CAPREQ",
                siNumCol = (short)CAPREQ_col.Count,
                lRecSize = 103,
                lBufSize = 154,
                pColumn = CAPREQ_col,
                siNumIdx = (short)CAPREQ_idx.Count,
                siPrimaryIdx = 0,   //hard coded...only 1 index for this table
                pIndex = CAPREQ_idx
            };

        }
        #endregion

    }
    #endregion
}
