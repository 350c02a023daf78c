/*
 * Builds, in the constructor, a fixed description of table PTPHYSH: eight columns with their byte
 * spans inside a record, two indexes that refer to columns by siColId, and a header object that
 * holds both lists. Nothing here reads a database. Callers create the class and take the header
 * from GetTableDefn or from the three properties.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using DbUpgradeUtils;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTPHYSH
    {
        #region Properties
        public List<stHdrOO4Ocol> PTPHYSH_col { get; set; }

        public List<stHdrOO4Oindex> PTPHYSH_idx { get; set; }

        public stHdrOO4Otbl PTPHYSH_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns the header built by the constructor, not a copy. Its pColumn and pIndex are the
        /// same list instances as PTPHYSH_col and PTPHYSH_idx, so an edit through either is seen by
        /// both. A list assigned to a property later does not reach the header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPHYSH_tab;
        }
        public PTPHYSH()
        {

            #region Table Columns

            // Each lBegPos is the previous lEndPos plus 2, and each lEndPos is lBegPos plus
            // lMaxLen. Comment, for example, runs from 50 to 4051 with lMaxLen 4001, one more than
            // its lPrec of 4000, so Deleted starts at 4053.
            PTPHYSH_col = new List<stHdrOO4Ocol> { 
            new stHdrOO4Ocol {siColId = 1,
    szName = "PtPhysH",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8}, 
          new stHdrOO4Ocol {siColId = 2,
    szName = "PtPhys",
    siType = 2,
    lPrec = 10,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8}, 
          new stHdrOO4Ocol {siColId = 3,
    szName = "Patient",
    siType = 2,
    lPrec = 10,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8}, 
          new stHdrOO4Ocol {siColId = 4,
    szName = "Physician",
    siType = 2,
    lPrec = 10,
    lBegPos = 30,
    lEndPos = 38,
    lMaxLen = 8}, 
          new stHdrOO4Ocol {siColId = 5,
    szName = "IsPrimary",
    siType = 2,
    lPrec = 5,
    lBegPos = 40,
    lEndPos = 48,
    lMaxLen = 8}, 
          new stHdrOO4Ocol {siColId = 6,
    szName = "Comment",
    siType = 1,
    lPrec = 4000,
    lBegPos = 50,
    lEndPos = 4051,
    lMaxLen = 4001}, 
          new stHdrOO4Ocol {siColId = 7,
    szName = "Deleted",
    siType = 2,
    lPrec = 5,
    lBegPos = 4053,
    lEndPos = 4061,
    lMaxLen = 8}, 
          new stHdrOO4Ocol {siColId = 8,
    szName = "Audit",
    siType = 2,
    lPrec = 10,
    lBegPos = 4063,
    lEndPos = 4071,
    lMaxLen = 8}};
            #endregion
            #region Index Columns
            PTPHYSH_idx = new List<stHdrOO4Oindex>();
            PTPHYSH_idx.Add(new stHdrOO4Oindex {szTableName = "PTPHYSH",
     siIdxId = 1,
     szName = "PTPHYSH_PRIMARY",
     siPrimary = 1,
     siUnique = 1,
     siFldsInKey = 1,
     lKeyLen = 10,
     siColIdxId = new short[] {1,}} );
            PTPHYSH_idx.Add(new stHdrOO4Oindex {szTableName = "PTPHYSH",
     siIdxId = 2,
     szName = "PTPHYSH_PTPHYSPATIENT",
     siPrimary = 0,
     siUnique = 0,
     siFldsInKey = 2,
     lKeyLen = 20,
     siColIdxId = new short[] {2,3,}} );
            #endregion
            #region Table Defn
            // lRecSize 4073 is the last lEndPos, 4071, plus 2. siPrimaryIdx 0 is the zero-based
            // position of PTPHYSH_PRIMARY in the index list, whose siIdxId counts from 1.
            PTPHYSH_tab = new stHdrOO4Otbl {szTableName = "PTPHYSH",
     siNumCol = 8,
     lRecSize = 4073,
     lBufSize = 4106,
     pColumn = PTPHYSH_col,
     siNumIdx = 2,
     siPrimaryIdx = 0,
     pIndex = PTPHYSH_idx};
            #endregion
        }
    }
}
