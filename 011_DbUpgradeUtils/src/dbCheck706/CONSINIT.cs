/*
 * Builds the fixed definition of the CONSINIT table, with six columns and one primary index on
 * ConsInit, and exposes it through GetTableDefn as a table header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CONSINIT
    {
        public List<stHdrOO4Ocol>   CONSINIT_col    { get; set; }
        public List<stHdrOO4Oindex> CONSINIT_idx    { get; set; }
        public stHdrOO4Otbl         CONSINIT_tab    { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.CONSINIT_tab);
        }

        public CONSINIT()
        {
            // Consent here has the same type, precision and 7-byte width as in CONSENT and
            // CONSACC. It ends at 17, so Page starts at 19. Description takes 255 + 1 = 256 bytes,
            // from 49 to 305.
            CONSINIT_col = new List<stHdrOO4Ocol>() 
            {
              new stHdrOO4Ocol {  siColId = 1, szName = "ConsInit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 2, szName = "Consent", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
              new stHdrOO4Ocol {  siColId = 3, szName = "Page", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 5, szName = "Required", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
              new stHdrOO4Ocol {  siColId = 6, szName = "Description", siType = 1, lPrec = 255, lBegPos = 49, lEndPos = 305, lMaxLen = 256 }
            };

            var list = new List<stHdrOO4Oindex>();

            // ConsInit is 8 bytes, so the key length is 8 + 2 = 10.
            list.Add(new stHdrOO4Oindex { szTableName = "CONSINIT", siIdxId = 1, szName = "CONSINIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} });

            CONSINIT_idx = list;
            // lRecSize 307 is the last lEndPos, 305, plus 2. siPrimaryIdx 0 is the list position
            // of the only index.
            CONSINIT_tab = new stHdrOO4Otbl() 
            { 
                szTableName = "CONSINIT", 
                siNumCol = 6, 
                lRecSize = 307, 
                lBufSize = 326, 
                pColumn = CONSINIT_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = CONSINIT_idx 
            };
        }
    }
}
