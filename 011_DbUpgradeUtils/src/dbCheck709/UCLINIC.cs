/*
 * Defines the UCLINIC table as data: three columns, a unique primary key over User and Clinic
 * together, and a table record built from both lists. GetTableDefn returns that table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UCLINIC
    {
        /// <summary>
        /// UCLINIC_col : Description of this field.
        /// </summary>
        public List<stHdrOO4Ocol> UCLINIC_col { get; set; }

        /// <summary>
        /// UCLINIC_idx : Description of this field.
        /// </summary>
        public List<stHdrOO4Oindex> UCLINIC_idx { get; set; }

        /// <summary>
        /// UCLINIC_tab : Description of this field.
        /// </summary>
        public stHdrOO4Otbl UCLINIC_tab { get; set; }

        /// <summary>
        /// GetTableDefn : Returns Object-oriented table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return UCLINIC_tab;
        }

        /// <summary>
        /// Both lists are assigned before the table record because its initializer reads them.
        /// </summary>
        public UCLINIC()
        {

        // Rows sit at 0, 10 and 20, each 8 bytes long, with a two-byte step after each lEndPos.
        UCLINIC_col = new List<stHdrOO4Ocol>()
        {
           new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
        };

        UCLINIC_idx = new List<stHdrOO4Oindex>();
        // The key joins siColId 1 and 2, so a User may have several Clinic rows but each pair
        // appears once; lKeyLen 20 covers two fields at 10 each.
        UCLINIC_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "UCLINIC",
            siIdxId = 1,
            szName = "UCLINIC_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] { 1, 2 }
        });

        // lRecSize 30 is IsDefault's lEndPos 28 plus 2; lBufSize 42 is a separate literal.
        UCLINIC_tab = new stHdrOO4Otbl
        {
            szTableName = "UCLINIC",
            siNumCol = 3,
            lRecSize = 30,
            lBufSize = 42,
            pColumn = UCLINIC_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = UCLINIC_idx
        };

        }
    }
}
