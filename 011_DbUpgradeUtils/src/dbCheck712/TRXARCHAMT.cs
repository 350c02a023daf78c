/*
 * Holds the TRXARCHAMT layout as literal descriptors: four 8-byte columns at 10-byte steps, a
 * unique primary key on the first three, and a header that references both lists. The constructor
 * builds them in that order, and GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class TRXARCHAMT
    {
        public List<stHdrOO4Ocol> TRXARCHAMT_col { get; set; }
        public List<stHdrOO4Oindex> TRXARCHAMT_idx { get; set; }
        public stHdrOO4Otbl TRXARCHAMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXARCHAMT_tab;
        }

        public TRXARCHAMT()
        {
            TRXARCHAMT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName  = "Type",
                    siType  = 2,
                    lPrec   = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName  = "Id",
                    siType  = 2,
                    lPrec   = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName  = "Treatment",
                    siType  = 2,
                    lPrec   = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName  = "ArchivedAmt",
                    siType  = 2,
                    lPrec   = 0,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };

            // The key columns Type, Id and Treatment are the same three, at the same offsets, that
            // lead TRXADDL. The unique flag allows only one ArchivedAmt row per combination.
            // lKeyLen 30 is 10 per key field.
            TRXARCHAMT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName  = "TRXARCHAMT",
                    siIdxId      = 1,
                    szName       = "TRXARCHAMT_PK",
                    siPrimary    = 1,
                    siUnique     = 1,
                    siFldsInKey  = 3,    // Type(1), Id(2), Treatment(3)
                    lKeyLen      = 30,
                    siColIdxId   = new short[] { 1, 2, 3 }
                }
            };

            // Assigned after the lists so pColumn and pIndex capture them rather than null.
            // lRecSize 40 is ArchivedAmt's lEndPos of 38 plus the 2-byte gap, and siNumCol 4
            // matches the column count.
            TRXARCHAMT_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXARCHAMT",
                siNumCol    = 4,
                lRecSize    = 40,
                lBufSize    = 58,
                pColumn     = TRXARCHAMT_col,
                siNumIdx    = 1,
                siPrimaryIdx= 0,
                pIndex      = TRXARCHAMT_idx
            };
        }
    }
}
