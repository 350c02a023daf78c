/*
 * Builds the fixed CAPREQBI table definition in its constructor: eleven columns, two indexes, and
 * a header referring to both lists. Its second column, CApReq, has the same name and layout as the
 * primary key column of CAPREQ, and a non-unique index is built on it. Rows are identified by the
 * unique primary index on CApReqBi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;  // for stHdrOO4Oindex

namespace DbUpgradeUtils.dbCheck706
{
    public class CAPREQBI
    {
        #region CAPREQBI_col
        /// <summary>
        /// Offsets advance by lMaxLen plus a 2-byte gap per column, so Location (lMaxLen 7) ends at
        /// 47 and BillingId starts at 49. Discipline ends at 118, which gives lRecSize 120.
        /// </summary>
        public List<stHdrOO4Ocol> CAPREQBI_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQBI_idx { get; set; }
        public stHdrOO4Otbl CAPREQBI_tab { get; set; }
        /// <summary>
        /// Returns the header assembled in the constructor; it shares its column and index lists
        /// with the properties above.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQBI_tab;
        }

        /// <summary>
        /// Column and index counts are read from the lists, so only lRecSize and lBufSize need
        /// recomputing after a layout change.
        /// </summary>
        public CAPREQBI()
        {
            // init local variable(s)
            CAPREQBI_col = new List<stHdrOO4Ocol>() // list of column definitions
            {
              new stHdrOO4Ocol
                  { siColId = 1, szName = "CApReqBi", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 2, szName = "CApReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 3, szName= "Clinic", siType = 2, lPrec = 10, lBegPos =20, lEndPos = 28, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 4, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 5, szName = "Location", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 },
              new stHdrOO4Ocol
                  { siColId = 6, szName = "BillingId", siType = 96, lPrec = 10, lBegPos = 49, lEndPos = 60, lMaxLen = 11 },
              new stHdrOO4Ocol
                  { siColId = 7, szName = "IsMedical", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },

              new stHdrOO4Ocol
                  { siColId = 8, szName = "PolicyId1", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 9, szName = "PolicyId2", siType = 2, lPrec = 10, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
              new stHdrOO4Ocol
                  { siColId = 10, szName = "PolicyId3", siType = 2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },

               new stHdrOO4Ocol
                  { siColId = 11, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 102, lEndPos = 118, lMaxLen = 16 }

            };

            // local variable
            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            // Create List of Index defintions
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPREQBI",
                siIdxId = 1,
                szName = "CAPREQBI_CAPREQ",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The primary index is added second, so it sits at position 1 in the list, which is
            // why siPrimaryIdx is 1. Reordering these Add calls requires changing siPrimaryIdx to
            // match; siIdxId 2 is a separate one-based id.
            lIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "CAPREQBI",
                siIdxId = 2,
                szName = "CAPREQBI_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // set local variable
            CAPREQBI_idx = lIdx;


            // build CAPREQBI_tab object
            CAPREQBI_tab = new stHdrOO4Otbl
            {
                szTableName = "CAPREQBI",
                siNumCol = (short)CAPREQBI_col.Count,
                lRecSize = 120,
                lBufSize = 166,
                pColumn = CAPREQBI_col,
                siNumIdx = (short)CAPREQBI_idx.Count,
                siPrimaryIdx = 1, 
                pIndex = CAPREQBI_idx
            };

        }
        #endregion

    }
}
