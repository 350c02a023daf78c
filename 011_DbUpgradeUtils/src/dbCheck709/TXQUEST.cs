/*
 * Defines the TXQUEST table as data: ten column records, one unique primary index on the first
 * column, and a table record built last from those two lists. GetTableDefn returns that table
 * record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class TXQUEST
    {
        /// <summary>
        /// TXQUEST_col : Description of this field.
        /// </summary>
        public List<stHdrOO4Ocol> TXQUEST_col { get; set; }

        /// <summary>
        /// TXQUEST_idx : Description of this field.
        /// </summary>
        public List<stHdrOO4Oindex> TXQUEST_idx { get; set; }

        /// <summary>
        /// TXQUEST_tab : Description of this field.
        /// </summary>
        public stHdrOO4Otbl TXQUEST_tab { get; set; }

        /// <summary>
        /// GetTableDefn : Returns Object-oriented table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the current TXQUEST_tab, which the constructor sets and any caller may later
            // replace through the public setter.
            return TXQUEST_tab;
        }

        /// <summary>
        /// The lists are assigned before the table record because its initializer reads both
        /// properties at that moment.
        /// </summary>
        public TXQUEST()
        {

        // Positions follow lBegPos plus lMaxLen equals lEndPos, with a two-byte step to the next
        // row. Heading runs 30 to 43 (13 bytes, lPrec 12 plus one), so Question starts at 45 and
        // runs 21 bytes to 66.
        TXQUEST_col = new List<stHdrOO4Ocol>()
        {
           new stHdrOO4Ocol { siColId = 1, szName = "TxQuest", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 2, szName = "Module", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 4, szName = "Heading", siType = 96, lPrec = 12, lBegPos = 30, lEndPos = 43, lMaxLen = 13 },
           new stHdrOO4Ocol { siColId = 5, szName = "Question", siType = 1, lPrec = 20, lBegPos = 45, lEndPos = 66, lMaxLen = 21 },
           new stHdrOO4Ocol { siColId = 6, szName = "ResponseType", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 7, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 8, szName = "RespCode", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 10, szName = "Width", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 }
        };

        TXQUEST_idx = new List<stHdrOO4Oindex>();
        // Single-field unique primary key on siColId 1 (TxQuest); lKeyLen is 10 though that
        // column's lMaxLen is 8.
        TXQUEST_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "TXQUEST",
            siIdxId = 1,
            szName = "TXQUEST_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });

        // lRecSize 118 is Width's lEndPos 116 plus 2. siNumCol 10 and siNumIdx 1 are literals
        // matching the list sizes, so edit them with the lists. lBufSize 162 is set separately.
        TXQUEST_tab = new stHdrOO4Otbl
        {
            szTableName = "TXQUEST",
            siNumCol = 10,
            lRecSize = 118,
            lBufSize = 162,
            pColumn = TXQUEST_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = TXQUEST_idx
        };

        }
    }
}
