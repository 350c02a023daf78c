/*
 * Declares the layout of a table named CONTSIG, with four columns and a two-field unique primary
 * key. The constructor fills in the columns, the index and the header, in that order, and
 * GetTableDefn exposes the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CONTSIG
    {
        public List<stHdrOO4Ocol> CONTSIG_col { get; set; }
        public List<stHdrOO4Oindex> CONTSIG_idx { get; set; }
        public stHdrOO4Otbl CONTSIG_tab { get; set; }

        /// <summary>
        /// Returns CONTSIG_tab as stored, so nothing is computed on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CONTSIG_tab;
        }

        public CONTSIG()
        {
            // Two siType 1 columns, Signee at 31 bytes and Name at 61, sit between the 8-byte
            // columns, so PtSig begins at 106 rather than the 30 it has in CONTINIT.
            CONTSIG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "Contract",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Signee",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Name",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 43,
                    lEndPos = 104,
                    lMaxLen = 61
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PtSig",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                }
            };

            CONTSIG_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // The key pairs siColId 1 (Contract) with siColId 4 (PtSig); siFldsInKey 2
                    // counts those entries, and lKeyLen is 20.
                    szTableName = "CONTSIG",
                    siIdxId = 1,
                    szName = "CONTSIG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 4 }
                }
            };

            // lRecSize 116 is PtSig's lEndPos 114 plus two, and siPrimaryIdx 0 picks the only
            // index in CONTSIG_idx.
            CONTSIG_tab = new stHdrOO4Otbl()
            {
                szTableName = "CONTSIG",
                siNumCol = 4,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = CONTSIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONTSIG_idx
            };

        }



    }
}
