/*
 * Describes the 20-column PTRECHIS table. Its columns are PTRECALL's 19 preceded by a PtRecHis
 * column, so every later column sits 10 bytes further into the record (Id at 10 instead of 0,
 * IsDefault at 241 instead of 231). The constructor builds the columns, then two indexes, then a
 * header that references both lists, and GetTableDefn returns that header. The offsets, key
 * lengths and counts are literal numbers that must stay consistent with each other when a column
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class PTRECHIS
    {//[resource id = String("PtRecHis"), resource id = String("Id"), resource id = String("Patient"), resource id = String("Recall"), resource id = String("RecallDate"), resource id = String("Provider"), resource id = String("Status"), resource id = String("Comment"), resource id = String("Units"), resource id = String("ApptDate"), resource id = String("Booked"), resource id = String("User"), resource id = String("CreationDate"), resource id = String("RecallType"), resource id = String("Deleted"), resource id = String("Audit"), resource id = String("Treatme2Id"), resource id = String("Clinic"), resource id = String("ApptCode"), resource id = String("IsDefault")]
        // PTRECHIS_ID: index [2] index [2] Id
        // PTRECHIS_PRIMARY: index [2] index [2] PtRecHis
        #region List of Columns
        public List<stHdrOO4Ocol> PTRECHIS_col { get; set; }
        #endregion
        #region List of Indexes using column array index positions

        public List<stHdrOO4Oindex> PTRECHIS_idx { get; set; }
        #endregion
        #region Table Definition
        public stHdrOO4Otbl PTRECHIS_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the current PTRECHIS_tab, which a caller may have replaced through the public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRECHIS_tab;
        }
        public PTRECHIS()
        {
            // The layout rule is lEndPos = lBegPos + lMaxLen, with the next lBegPos = lEndPos + 2.
            // For example, Comment runs from 71 to 122 (51 bytes, lPrec 50 + 1 for a type 96
            // column), so Units starts at 124. Type 2 and type 12 columns are 8 bytes whatever
            // their lPrec.
            PTRECHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtRecHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos =  8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos =  18, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos =  28, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 4, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7},
                new stHdrOO4Ocol() { siColId = 5, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 6, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 49, lEndPos = 60, lMaxLen = 11},
                new stHdrOO4Ocol() { siColId = 7, szName = "Status", siType = 96, lPrec = 6, lBegPos = 62, lEndPos = 69, lMaxLen = 7},
                new stHdrOO4Ocol() { siColId = 8, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 71, lEndPos = 122, lMaxLen = 51},
                new stHdrOO4Ocol() { siColId = 9, szName = "Units", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 10, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 134, lEndPos = 142, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 11, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 144, lEndPos = 152, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 12, szName = "User", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 13, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 164, lEndPos = 172, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 14, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 174, lEndPos = 181, lMaxLen = 7},
                new stHdrOO4Ocol() { siColId = 15, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 16, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 17, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 18, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 213, lEndPos = 221, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 19, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 223, lEndPos = 239, lMaxLen = 16},
                new stHdrOO4Ocol() { siColId = 20, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 241, lEndPos = 249, lMaxLen = 8}
            };
            // Keys name columns by siColId: PTRECHIS_ID's {2} is Id and PTRECHIS_PRIMARY's {1} is
            // PtRecHis. Only the primary is marked unique, so the Id index does not require
            // distinct Id values. Each lKeyLen of 10 is one 8-byte column plus the 2-byte gap.
            PTRECHIS_idx = new List<stHdrOO4Oindex>()
            { new stHdrOO4Oindex() {szTableName = "PTRECHIS", siIdxId = 1, szName = "PTRECHIS_ID", siPrimary = 0, siUnique =  0, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 2 } }, 
              new stHdrOO4Oindex() {szTableName = "PTRECHIS", siIdxId = 2, szName = "PTRECHIS_PRIMARY", siPrimary = 1, siUnique =  1, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 1 } } 
            };
            // siPrimaryIdx 1 points to the second list entry, PTRECHIS_PRIMARY, counting from
            // zero, whereas siIdxId counts from one. lRecSize 251 is IsDefault's lEndPos 249 plus
            // 2. siNumCol 20 and siNumIdx 2 equal the list counts and are not derived from them.
            PTRECHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTRECHIS",
                siNumCol = 20,
                lRecSize = 251,
                lBufSize = 330,
                pColumn = PTRECHIS_col,
                siNumIdx =  2,
                siPrimaryIdx =  1,
                pIndex = PTRECHIS_idx
            };

        }
    }
}
