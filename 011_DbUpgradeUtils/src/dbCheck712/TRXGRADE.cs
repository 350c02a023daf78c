/*
 * Describes the TRXGRADE table as literal data: five 8-byte columns at 10-byte steps, two index
 * descriptors, and a header referencing both lists. The constructor builds the columns, the
 * indexes and the header in that order, and GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;   // for stHdrOO4Ocol, etc.

namespace DbUpgradeUtils.dbCheck712
{
    public class TRXGRADE
    {
        public List<stHdrOO4Ocol>    TRXGRADE_col { get; set; }
        public List<stHdrOO4Oindex>  TRXGRADE_idx { get; set; }
        public stHdrOO4Otbl          TRXGRADE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXGRADE_tab;
        }

        public TRXGRADE()
        {
            TRXGRADE_col = new List<stHdrOO4Ocol>()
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
                    szName  = "Grading",
                    siType  = 2,
                    lPrec   = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName  = "Status",
                    siType  = 2,
                    lPrec   = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };

            // The primary key appends Grading to Type, Id and Treatment, so one combination of
            // Type, Id and Treatment may have several rows as long as their Grading values differ.
            // The GRADING index is not unique, so a Grading value may repeat across rows. The
            // primary key's lKeyLen of 40 is 4 fields times 10.
            TRXGRADE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName  = "TRXGRADE",
                    siIdxId      = 1,
                    szName       = "TRXGRADE_GRADING",
                    siPrimary    = 0,
                    siUnique     = 0,
                    siFldsInKey  = 1,
                    lKeyLen      = 10,
                    siColIdxId   = new short[] { 4 } // Grading
                },
                new stHdrOO4Oindex
                {
                    szTableName  = "TRXGRADE",
                    siIdxId      = 2,
                    szName       = "TRXGRADE_PRIMARY",
                    siPrimary    = 1,
                    siUnique     = 1,
                    siFldsInKey  = 4,
                    lKeyLen      = 40,
                    siColIdxId   = new short[] { 1, 2, 3, 4 }  // Type, Id, Treatment, Grading
                }
            };

            // siPrimaryIdx 1 is the zero-based list position of TRXGRADE_PRIMARY, whose siIdxId is
            // 2. lRecSize 50 is Status's lEndPos of 48 plus the 2-byte gap.
            TRXGRADE_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXGRADE",
                siNumCol    = 5,
                lRecSize    = 50,
                lBufSize    = 74,
                pColumn     = TRXGRADE_col,
                siNumIdx    = 2,
                siPrimaryIdx= 1,   // second index is the actual primary
                pIndex      = TRXGRADE_idx
            };
        }
    }
}
