/*
 * Gives the fixed schema of PTSIG: three column descriptors and two index descriptors, plus a
 * table descriptor that the constructor builds from them and GetTableDefn returns. Most of the
 * record is taken by a single otStringPtrs column.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using System.Collections.Generic;

    using DbUpgradeUtils.dbCheckShared;

    public class PTSIG
    {
        public List<stHdrOO4Ocol> PTSIG_col { get; set; }
        public List<stHdrOO4Oindex> PTSIG_idx { get; set; }
        public stHdrOO4Otbl PTSIG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSIG_tab;
        }

        public PTSIG()
        {
            PTSIG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {
                    // SIGNATURE occupies 484 bytes, 10–494, although its lPrec is 1. So Denied
                    // starts at 496, and the record size comes to 504 + 2 = 506.
                    siColId=1,
                        szName = "PtSig",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=2,
                        szName = "SIGNATURE",
                        siType = (short)MdOO4Otype.otStringPtrs,
                    lPrec = 1,
                        lBegPos = 10,
                        lEndPos = 494,
                        lMaxLen = 484
                },
                new stHdrOO4Ocol() {
                    siColId=3,
                        szName = "Denied",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 496,
                        lEndPos = 504,
                        lMaxLen = 8
                }
            };

            // The second index has siUnique set to 1 but siFldsInKey 0, lKeyLen 0 and an empty
            // siColIdxId, so it names no column of this table.
            PTSIG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // siPrimaryIdx 0 in the table descriptor points at this first entry, the
                    // unique primary key on siColId 1, PtSig.
                    szTableName = "PTSIG",
                        siIdxId = 1,
                        szName = "PTSIG_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            1
                        }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTSIG",
                        siIdxId = 2,
                        szName = "SYS_IL0000035079C00002$$",
                        siPrimary = 0,
                        siUnique = 1,
                        siFldsInKey = 0,
                        lKeyLen = 0,
                        siColIdxId = new short[0]
                }
            };

            // siNumCol 3 and siNumIdx 2 match the two lists, and lRecSize 506 is Denied's lEndPos
            // plus two. lBufSize 514 is a separate literal, only 8 more than lRecSize in this
            // table.
            PTSIG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSIG",
                    siNumCol = 3,
                    lRecSize = 506,
                    lBufSize = 514,
                    pColumn = PTSIG_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 0,
                    pIndex = PTSIG_idx
            };
        }
    }
}
