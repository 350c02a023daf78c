/*
 * Describes the OVERDUE table's layout as fixed data: twelve column entries, one primary-key index
 * on column 1, and a table record that carries both lists with the record and buffer sizes. The
 * constructor fills all three properties, and GetTableDefn returns the table record. Nothing here
 * is derived at run time, so every count, offset and size below is a literal that has to agree
 * with the others.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class OVERDUE
    {
        public List<stHdrOO4Ocol> OVERDUE_col { get; set; }          // table "OVERDUE" columns definition
        public List<stHdrOO4Oindex> OVERDUE_idx { get; set; }         // table "OVERDUE" indexes definition
        public stHdrOO4Otbl OVERDUE_tab { get; set; }          // table "OVERDUE" definition

        /// <summary>
        /// Does no work of its own. It returns whatever OVERDUE_tab holds when called, which is the
        /// record the constructor built unless a caller has since set the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return OVERDUE_tab;
        }

        /// <summary>
        /// The two lists are built before the table record because the record reads OVERDUE_col and
        /// OVERDUE_idx as it is created. If that order were reversed, the record would pick up the
        /// properties while they are still unset.
        /// </summary>
        public OVERDUE()
        {
            // Each lEndPos equals lBegPos plus lMaxLen, and the next column starts two bytes
            // later. For example, Description runs from 9 to 60 (9 + 51) and FunctionName starts
            // at 62. Entries with siType 96 have lMaxLen equal to lPrec plus one, such as 6 giving
            // 7. Entries with siType 2 have lMaxLen 8 whatever their lPrec.
            OVERDUE_col = new List<stHdrOO4Ocol>
            (new[] {
                new stHdrOO4Ocol{ siColId = 1, szName = "Overdue", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 96, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 3, szName = "FunctionName", siType = 96, lPrec = 50, lBegPos = 62, lEndPos = 113, lMaxLen = 51 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Limit", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 5, szName = "Period", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 6, szName = "Active", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 7, szName = "PerProducer", siType = 2, lPrec = 5, lBegPos = 145, lEndPos = 153, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 8, szName = "AffectPatAssign", siType = 2, lPrec = 5, lBegPos = 155, lEndPos = 163, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 9, szName = "MsgOnLimit", siType = 96, lPrec = 6, lBegPos = 165, lEndPos = 172, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 10, szName = "MsgOnExtension", siType = 96, lPrec = 6, lBegPos = 174, lEndPos = 181, lMaxLen = 7 },
                new stHdrOO4Ocol{ siColId = 11, szName = "MsgFrequency", siType = 2, lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 12, szName = "MsgPeriod", siType = 2, lPrec = 5, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
            });

            // siColIdxId lists siColId values, here column 1, and siFldsInKey must match its
            // length. lKeyLen 9 is that column's lMaxLen of 7 plus two.
            OVERDUE_idx = new List<stHdrOO4Oindex>
            (new[] {
               new stHdrOO4Oindex { szTableName = "OVERDUE", siIdxId = 1, szName = "OVERDUE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
              siColIdxId = new short[] {  1, }
               }
            });

            // lRecSize 203 is the last column's lEndPos, 201, plus two. siNumCol and siNumIdx are
            // literals that must stay equal to the list counts of 12 and 1.
            OVERDUE_tab = new stHdrOO4Otbl
            {
                szTableName = "OVERDUE",    // Name of table
                siNumCol = 12,           // Number of columns
                lRecSize = 203,           // Data Length (length of netto size excluding column header overheads)
                lBufSize = 258,           // Buffer size used by stream interface
                pColumn = OVERDUE_col,   // table columns
                siNumIdx = 1,          // Number of indexes
                siPrimaryIdx = 0,       // Index to the primary key  Index (0 means no primary index)
                pIndex = OVERDUE_idx   // table indexes
            };

        }

    }


}
