/*
 * Describes the TRXCONT table as literal data: seven columns packed with a 2-byte gap after each,
 * five index descriptors, and a header pointing at both lists. Here the primary key is not the
 * first entry of the index list but the third, and the header finds it by zero-based position
 * through siPrimaryIdx. The constructor fills the lists before the header, and GetTableDefn
 * returns that header as it stands.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class TRXCONT
    {
        public List<stHdrOO4Ocol>   TRXCONT_col { get; set; }
        public List<stHdrOO4Oindex> TRXCONT_idx { get; set; }
        public stHdrOO4Otbl         TRXCONT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXCONT_tab;
        }

        public TRXCONT()
        {
            // Widths are not uniform: Procedure is 8 wide and Site only 4, so Site spans 30 to 34
            // and TrxCont starts two bytes later at 36, with each later column shifted to match.
            // For the two siType 96 columns, lPrec is one below lMaxLen.
            TRXCONT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    siColId  = 1,
                    szName   = "OrigRecNo",
                    siType   = 2,
                    lPrec    = 10,
                    lBegPos  = 0,
                    lEndPos  = 8,
                    lMaxLen  = 8
                },
                new stHdrOO4Ocol
                {
                    siColId  = 2,
                    szName   = "Contract",
                    siType   = 2,
                    lPrec    = 10,
                    lBegPos  = 10,
                    lEndPos  = 18,
                    lMaxLen  = 8
                },
                new stHdrOO4Ocol
                {
                    siColId  = 3,
                    szName   = "Procedure",
                    siType   = 96,
                    lPrec    = 7,
                    lBegPos  = 20,
                    lEndPos  = 28,
                    lMaxLen  = 8
                },
                new stHdrOO4Ocol
                {
                    siColId  = 4,
                    szName   = "Site",
                    siType   = 96,
                    lPrec    = 3,
                    lBegPos  = 30,
                    lEndPos  = 34,
                    lMaxLen  = 4
                },
                new stHdrOO4Ocol
                {
                    siColId  = 5,
                    szName   = "TrxCont",
                    siType   = 2,
                    lPrec    = 10,
                    lBegPos  = 36,
                    lEndPos  = 44,
                    lMaxLen  = 8
                },
                new stHdrOO4Ocol
                {
                    siColId  = 6,
                    szName   = "ConsentType",
                    siType   = 2,
                    lPrec    = 5,
                    lBegPos  = 46,
                    lEndPos  = 54,
                    lMaxLen  = 8
                },
                new stHdrOO4Ocol
                {
                    siColId  = 7,
                    szName   = "PtLetter",
                    siType   = 2,
                    lPrec    = 10,
                    lBegPos  = 56,
                    lEndPos  = 64,
                    lMaxLen  = 8
                }
            };

            // Only TRXCONT_PRIMARY, on TrxCont, has siUnique set, so Contract, OrigRecNo and
            // PtLetter values may repeat across rows. The siColIdxId entries are siColId numbers,
            // not list positions, so 5 picks TrxCont, the fifth column. Each lKeyLen is 10 times
            // siFldsInKey; for example, the two-field TRXPROCEDURE key is 20.
            TRXCONT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    szTableName  = "TRXCONT",
                    siIdxId      = 1,
                    szName       = "TRXCONT_CONTRACT",
                    siPrimary    = 0,
                    siUnique     = 0,
                    siFldsInKey  = 1,
                    lKeyLen      = 10,
                    siColIdxId   = new short[] { 2 }  // Contract
                },
                new stHdrOO4Oindex
                {
                    szTableName  = "TRXCONT",
                    siIdxId      = 2,
                    szName       = "TRXCONT_ORIGRECNO",
                    siPrimary    = 0,
                    siUnique     = 0,
                    siFldsInKey  = 1,
                    lKeyLen      = 10,
                    siColIdxId   = new short[] { 1 }  // OrigRecNo
                },
                new stHdrOO4Oindex
                {
                    szTableName  = "TRXCONT",
                    siIdxId      = 3,
                    szName       = "TRXCONT_PRIMARY",
                    siPrimary    = 1,
                    siUnique     = 1,
                    siFldsInKey  = 1,
                    lKeyLen      = 10,
                    siColIdxId   = new short[] { 5 }  // TrxCont
                },
                new stHdrOO4Oindex
                {
                    szTableName  = "TRXCONT",
                    siIdxId      = 4,
                    szName       = "TRXCONT_PTLETTER",
                    siPrimary    = 0,
                    siUnique     = 0,
                    siFldsInKey  = 1,
                    lKeyLen      = 10,
                    siColIdxId   = new short[] { 7 }  // PtLetter
                },
                new stHdrOO4Oindex
                {
                    szTableName  = "TRXCONT",
                    siIdxId      = 5,
                    szName       = "TRXCONT_TRXPROCEDURE",
                    siPrimary    = 0,
                    siUnique     = 0,
                    siFldsInKey  = 2,
                    lKeyLen      = 20,
                    siColIdxId   = new short[] { 1, 3 } // OrigRecNo, Procedure
                }
            };

            // siPrimaryIdx 2 is a zero-based position in TRXCONT_idx, which lands on the third
            // entry, whose siIdxId is 3. If the index list is reordered, this value points at a
            // different index unless it changes too. lRecSize 66 is PtLetter's lEndPos of 64 plus
            // 2, and siNumIdx 5 matches the list count.
            TRXCONT_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXCONT",
                siNumCol    = 7,
                lRecSize    = 66,
                lBufSize    = 90,
                pColumn     = TRXCONT_col,
                siNumIdx    = 5,
                siPrimaryIdx= 2,       // zero-based => index #3 is "TRXCONT_PRIMARY"
                pIndex      = TRXCONT_idx
            };
        }
    }
}
