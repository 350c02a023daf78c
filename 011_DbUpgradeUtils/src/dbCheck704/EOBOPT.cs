/*
 * Builds from literals a definition of a table named EOBOPT: seven column descriptors, one index
 * descriptor and a header holding both lists. The constructor fills the columns, then the index
 * list, then the header, which comes last because it is built from the two lists. GetTableDefn
 * only returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EOBOPT
    {
        
        public List<stHdrOO4Ocol> EOBOPT_col { get; set;}
        public List<stHdrOO4Oindex> EOBOPT_idx { get; set;}
        public stHdrOO4Otbl EOBOPT_tab { get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBOPT_tab;
        }
        
        public EOBOPT()
        {

            // Each lEndPos equals lBegPos plus lMaxLen, and the next column starts two past it, so
            // EDIPmtCode spans 18 to 25 (18 + 7) and EDIEFTCode starts at 27. Every siType 96
            // column here has lMaxLen one above lPrec, as 15 and 16 for PayeeIdCode, while the
            // siType 2 columns have 8.
            EOBOPT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "PayeeIdCode",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 0,
                    lEndPos = 16,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "EDIPmtCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 18,
                    lEndPos = 25,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "EDIEFTCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 27,
                    lEndPos = 34,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "EDIUnderPayMode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 36,
                    lEndPos = 44,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "EDIOverPayMode",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 46,
                    lEndPos = 54,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "DefaultDBAdjust",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 56,
                    lEndPos = 63,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "DefaultCRAdjust",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 65,
                    lEndPos = 72,
                    lMaxLen = 7
                },
            };
            
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            
            // The only index, primary and unique, on column 1. Its lKeyLen of 18 is PayeeIdCode's
            // lMaxLen 16 plus the two-position gap, and its first place in the list gives
            // siPrimaryIdx 0.
            idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "EOBOPT",
                siIdxId = 1,
                szName = "EOBOPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[]{1}
            });
            
            EOBOPT_idx = idx;
            
            // siNumCol 7 and siNumIdx 1 match the list counts, and lRecSize 74 is the last lEndPos
            // of 72 plus 2. These are literals, so adding or resizing a column leaves them
            // unchanged until edited.
            EOBOPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "EOBOPT",
                siNumCol = 7,
                lRecSize = 74,
                lBufSize = 98,

                pColumn = EOBOPT_col,

                siNumIdx = 1,
                siPrimaryIdx = 0,

                pIndex = EOBOPT_idx
            };
        }
        
    }
}
