/*
 * Builds the TRXCONT layout: seven columns, five indexes, and a header that GetTableDefn returns.
 * The primary index is third in the index list rather than first, so the header's siPrimaryIdx has
 * to point at it by its position in the list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class TRXCONT
    {
        public List<stHdrOO4Ocol> TRXCONT_col { get; set; }
        public List<stHdrOO4Oindex> TRXCONT_idx { get; set; }
        public stHdrOO4Otbl TRXCONT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXCONT_tab;
        }

        public TRXCONT()
        {
            // Procedure and Site are the siType 96 columns, and their lMaxLen is lPrec plus one (8
            // and 4). That is why Site ends at 34 and TrxCont starts at 36, two positions later.
            TRXCONT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "Contract", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "Site", siType = 96, lPrec = 3, lBegPos = 30, lEndPos = 34, lMaxLen = 4 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = "TrxCont", siType = 2, lPrec = 10, lBegPos = 36, lEndPos = 44, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = "ConsentType", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }, 
            };

            // siColIdxId values are siColId numbers, not list positions. TRXCONT_PRIMARY's { 5 }
            // is TrxCont, and TRXCONT_TRXPROCEDURE's { 1, 3 } is OrigRecNo followed by Procedure.
            // Only TRXCONT_PRIMARY is unique; the other four allow repeated keys.
            TRXCONT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() 
                {  szTableName = "TRXCONT", siIdxId = 1, szName = "TRXCONT_CONTRACT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }  }, 
                new stHdrOO4Oindex() 
                {  szTableName = "TRXCONT", siIdxId = 2, szName = "TRXCONT_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }  }, 
                new stHdrOO4Oindex() 
                {  szTableName = "TRXCONT", siIdxId = 3, szName = "TRXCONT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 }  }, 
                new stHdrOO4Oindex() 
                {  szTableName = "TRXCONT", siIdxId = 4, szName = "TRXCONT_PTLETTER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 7 }  }, 
                new stHdrOO4Oindex() 
                {  szTableName = "TRXCONT", siIdxId = 5, szName = "TRXCONT_TRXPROCEDURE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 }  }, 
            };

            // siPrimaryIdx 2 is the zero-based position of TRXCONT_PRIMARY, whose siIdxId is 3, so
            // reordering the index list means changing this value. lRecSize 66 is PtLetter's
            // lEndPos of 64 plus 2, and siNumIdx 5 matches the five index entries.
            TRXCONT_tab = new stHdrOO4Otbl()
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
    }
}
