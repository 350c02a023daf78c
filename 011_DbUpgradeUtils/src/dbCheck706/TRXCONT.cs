/*
 * Holds the TRXCONT table layout: seven column descriptors and five index descriptors, which the
 * constructor wraps into TRXCONT_tab and GetTableDefn returns unchanged.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    //-------------------------------------------------
    //Class metadata for the TRXCONT table
    //-------------------------------------------------
    public class TRXCONT
    {
        //Column getters
        public List<dbCheckShared.stHdrOO4Ocol> TRXCONT_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
        {
            new dbCheckShared.stHdrOO4Ocol
            {
                // Columns follow the same packing as the other tables, with a two-byte gap after
                // each column's lEndPos. Site runs 30 to 34 (length 4), so TrxCont starts at 36,
                // and the last column, PtLetter, ends at 64. For the entries that are not 8 bytes
                // wide, Procedure and Site, lPrec is one less than lMaxLen (7 for 8, 3 for 4).
                siColId =  1,
                szName = "OrigRecNo",
                siType =  2,
                lPrec = 10,
                lBegPos =  0,
                lEndPos =  8,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  2,
                szName = "Contract",
                siType =  2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  3,
                szName = "Procedure",
                siType = 96,
                lPrec =  7,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  4,
                szName = "Site",
                siType = 96,
                lPrec =  3,
                lBegPos = 30,
                lEndPos = 34,
                lMaxLen =  4
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  5,
                szName = "TrxCont",
                siType =  2,
                lPrec = 10,
                lBegPos = 36,
                lEndPos = 44,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  6,
                szName = "ConsentType",
                siType =  2,
                lPrec =  5,
                lBegPos = 46,
                lEndPos = 54,
                lMaxLen =  8
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId =  7,
                szName = "PtLetter",
                siType =  2,
                lPrec = 10,
                lBegPos = 56,
                lEndPos = 64,
                lMaxLen =  8
            }
        };

        //Table-level metadata
        public dbCheckShared.stHdrOO4Otbl TRXCONT_tab { get; set; }

        //Index metadata
        public List<dbCheckShared.stHdrOO4Oindex> TRXCONT_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex
            {
                // Only the third entry, TRXCONT_PRIMARY on siColId 5 (TrxCont), is primary and
                // unique; the other four are non-unique. TRXCONT_TRXPROCEDURE keys on siColId 1
                // and 3, OrigRecNo and Procedure, giving siFldsInKey 2 and lKeyLen 20 at ten per
                // key column.
                szTableName = "TRXCONT",
                siIdxId = 1,
                szName = "TRXCONT_CONTRACT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{2}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "TRXCONT",
                siIdxId = 2,
                szName = "TRXCONT_ORIGRECNO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "TRXCONT",
                siIdxId = 3,
                szName = "TRXCONT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{5}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "TRXCONT",
                siIdxId = 4,
                szName = "TRXCONT_PTLETTER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{7}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "TRXCONT",
                siIdxId = 5,
                szName = "TRXCONT_TRXPROCEDURE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]{1, 3}
            }
        };

        /// <summary>
        /// TRXCONT_tab is declared above TRXCONT_idx, but all field initializers still run before
        /// this body, so the index list is complete when it is captured here.
        /// </summary>
        public TRXCONT()
        {
            // siPrimaryIdx 2 is the zero-based position of TRXCONT_PRIMARY in the index list, not
            // its siIdxId of 3. siNumIdx 5 and siNumCol 7 must track the list lengths. lRecSize 66
            // is PtLetter's lEndPos of 64 plus the two-byte gap.
            TRXCONT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TRXCONT",
                siNumCol = 7,
                lRecSize = 66,
                lBufSize = 90,
                pColumn = TRXCONT_col,
                siNumIdx = 5,
                siPrimaryIdx = 2,
                pIndex = TRXCONT_idx
            };
        }

        //Method to retrieve the table definition
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // Returns the descriptor as built; the lists inside it are the same objects as
            // TRXCONT_col and TRXCONT_idx.
            return TRXCONT_tab;
        }
    }
}
