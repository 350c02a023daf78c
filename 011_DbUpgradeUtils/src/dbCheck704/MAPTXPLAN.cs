/*
 * Describes the MAPTXPLAN table with four columns and one primary index that spans the first three
 * of them. The constructor fills the column and index lists before the header, whose siNumCol and
 * siNumIdx come from their counts, and GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
    {
    //============================================================        
    public class MAPTXPLAN
        {


        public List<stHdrOO4Ocol> MAPTXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> MAPTXPLAN_idx { get; set; }
        public stHdrOO4Otbl MAPTXPLAN_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
            {
            return MAPTXPLAN_tab;
            }


        /// <summary>
        /// TableName reserves lPrec + 1 = 17, and the siType 2 columns are 8 wide. Each column
        /// begins two positions past the previous lEndPos (17 → 19).
        /// </summary>
        public MAPTXPLAN()
            {
            // define column for this table
            MAPTXPLAN_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol  {siColId = 1, szName = "TableName" , siType = 1, lPrec = 16, lBegPos = 0, lEndPos = 17, lMaxLen = 17},
                new stHdrOO4Ocol  {siColId = 2, szName = "Session" , siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 3, szName = "Old" , siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 4, szName = "New" , siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
                };

            List<stHdrOO4Oindex> stIndexX = new List<stHdrOO4Oindex>();

            // lKeyLen 39 adds lMaxLen + 2 over TableName, Session and Old: 19 + 10 + 10. The New
            // column is not part of the key.
            stIndexX.Add(new stHdrOO4Oindex
                {

                szTableName = "MAPTXPLAN",
                siIdxId = 1,
                szName = "MAPTXPLAN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 39,
                siColIdxId = new short[] { 1, 2, 3 }
                }
                );




            MAPTXPLAN_idx = stIndexX;


            // lRecSize 49 is New's lEndPos of 47 plus 2. siPrimaryIdx 0 selects MAPTXPLAN_PRIMARY.
            MAPTXPLAN_tab = new stHdrOO4Otbl
                {
                szTableName = "MAPTXPLAN",
                siNumCol = (short)MAPTXPLAN_col.Count,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = MAPTXPLAN_col,
                siNumIdx = (short)MAPTXPLAN_idx.Count,
                siPrimaryIdx = 0,
                pIndex = MAPTXPLAN_idx

                };

            }  // MAPTXPLAN() constructor


        }
    }
