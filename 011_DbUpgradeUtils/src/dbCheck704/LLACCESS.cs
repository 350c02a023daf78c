/*
 * Builds a fixed description of the LLACCESS table: a column list, a one-entry index list and a
 * header that is given both lists and their counts. The constructor has to fill the lists before
 * it builds the header, because the header reads their Count, and GetTableDefn returns that
 * header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
    {
    //============================================================        
    public class LLACCESS
        {


        public List<stHdrOO4Ocol> LLACCESS_col { get; set; }
        public List<stHdrOO4Oindex> LLACCESS_idx { get; set; }
        public stHdrOO4Otbl LLACCESS_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
            {
            return LLACCESS_tab;
            }


        /// <summary>
        /// Columns sit two positions apart: lEndPos is lBegPos + lMaxLen, and the next column
        /// begins at that end + 2 (LLType spans 0–8, Id begins at 10).
        /// </summary>
        public LLACCESS()
            {
            // define column for this table
            LLACCESS_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol  {siColId = 1, szName = "LLType" , siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 2, szName = "Id" , siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 3, szName = "SLevel" , siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 4, szName = "UserId" , siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol  {siColId = 5, szName = "Access" , siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                };

            List<stHdrOO4Oindex> stIndexX = new List<stHdrOO4Oindex>();

            // lKeyLen 40 adds lMaxLen + 2 for each of the four key columns: 4 × (8 + 2).
            stIndexX.Add(new stHdrOO4Oindex
                {

                szTableName = "LLACCESS",
                siIdxId = 1,
                szName = "LLACCESS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 4,
                lKeyLen = 40,
                siColIdxId = new short[] { 1, 2, 3, 4 }
                }
                );




            LLACCESS_idx = stIndexX;


            // lRecSize 50 is the last lEndPos, 48, plus 2. siPrimaryIdx 0 is the zero-based
            // position of LLACCESS_PRIMARY in pIndex, while that index's own siIdxId is 1.
            LLACCESS_tab = new stHdrOO4Otbl
                {
                szTableName = "LLACCESS",
                siNumCol = (short)LLACCESS_col.Count,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = LLACCESS_col,
                siNumIdx = (short)LLACCESS_idx.Count,
                siPrimaryIdx = 0,
                pIndex = LLACCESS_idx

                };

            }  // LLACCESS() constructor


        }
    }
