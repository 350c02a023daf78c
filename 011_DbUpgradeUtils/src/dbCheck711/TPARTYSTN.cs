/*
 * Builds a fixed description of the TPARTYSTN table. It has two columns, one unique primary index
 * whose key spans both columns, and a header that refers to both lists. The lists are created
 * before the header because the header's initializer reads them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;

namespace DbUpgradeUtils.dbCheck711
{
    public class TPARTYSTN
    {
        public List<stHdrOO4Ocol> TPARTYSTN_col { get; set; }
        public List<stHdrOO4Oindex> TPARTYSTN_idx { get; set; }
        public stHdrOO4Otbl TPARTYSTN_tab { get; set; }
        /// <summary>
        /// Returns the header assigned at the end of the constructor, together with its column and
        /// index lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return TPARTYSTN_tab; }

        public TPARTYSTN()
        {
            this.TPARTYSTN_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol {     // STRUCTURE Position 1

                        // Station starts at 10, two bytes past TPartyDef's end at 8. The same
                        // two-byte gap after Station's end at 18 gives the header's lRecSize of
                        // 20.
                        siColId   = 1,
                        szName    = "TPartyDef",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  0,
                        lEndPos   =  8,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 2

                        siColId   = 2,
                        szName    = "Station",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  10,
                        lEndPos   =  18,
                        lMaxLen   =  8
                    }
            };

            this.TPARTYSTN_idx = new List<stHdrOO4Oindex>();
            // This composite key has siFldsInKey 2, matching the two siColIdxId entries (siColId 1
            // and 2). lKeyLen 20 is the sum of the two columns' lPrec of 10 each.
            TPARTYSTN_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TPARTYSTN",
                    siIdxId = 1,
                    szName = "TPARTYSTN_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            );

            // siPrimaryIdx 0 selects the only entry in pIndex. siNumCol 2 and siNumIdx 1 are
            // literals that must match the lists.
            this.TPARTYSTN_tab = new stHdrOO4Otbl
            {
                szTableName = "TPARTYSTN",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = TPARTYSTN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TPARTYSTN_idx
            };

        }
    }
}
