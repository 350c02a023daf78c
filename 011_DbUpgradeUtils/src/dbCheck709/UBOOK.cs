/*
 * Defines the UBOOK table as data: four short columns, one unique primary key over User and Book
 * together, and a table record built from both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UBOOK
    {
        /// <summary>
        /// UBOOK_col : Description of this field.
        /// </summary>
        public List<stHdrOO4Ocol> UBOOK_col { get; set; }

        /// <summary>
        /// UBOOK_idx : Description of this field.
        /// </summary>
        public List<stHdrOO4Oindex> UBOOK_idx { get; set; }

        /// <summary>
        /// UBOOK_tab : Description of this field.
        /// </summary>
        public stHdrOO4Otbl UBOOK_tab { get; set; }

        /// <summary>
        /// GetTableDefn : Returns Object-oriented table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return UBOOK_tab;
        }

        public UBOOK()
        {

        // Each row is 8 bytes followed by a two-byte step: User 0 to 8, Book 10 to 18, AutoSelect
        // 20 to 28, Access 30 to 38.
        UBOOK_col = new List<stHdrOO4Ocol>()
        {
           new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 2, szName = "Book", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 3, szName = "AutoSelect", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
        };

        UBOOK_idx = new List<stHdrOO4Oindex>();
        // The primary key covers the pair of siColId 1 and 2, so one User may appear in many rows
        // as long as Book differs. lKeyLen 20 is 10 per field.
        UBOOK_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "UBOOK",
            siIdxId = 1,
            szName = "UBOOK_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] { 1, 2 }
        });

        // lRecSize 40 is Access's lEndPos 38 plus 2; siNumCol 4 and siNumIdx 1 are literals that
        // match the lists.
        UBOOK_tab = new stHdrOO4Otbl
        {
            szTableName = "UBOOK",
            siNumCol = 4,
            lRecSize = 40,
            lBufSize = 58,
            pColumn = UBOOK_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = UBOOK_idx
        };

        }
    }
}
