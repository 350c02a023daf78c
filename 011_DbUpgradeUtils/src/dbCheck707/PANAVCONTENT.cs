/*
 * Builds an in-memory definition of the PANAVCONTENT table: five column descriptors in a
 * fixed-width record, two index entries, and a header that links them, handed out by GetTableDefn.
 * Its shape mirrors PAFILES, with one 484-long column and a second index entry that has no key
 * columns.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PANAVCONTENT
    {
        public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; }
        public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; }
        public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PANAVCONTENT_tab;
        }

        public PANAVCONTENT()
        {
            // Each column runs from begin to begin + lMaxLen, then leaves a 2-position gap.
            // PANAVCONTENTNAME spans 20..71 for lMaxLen 51 (lPrec 50 + 1), and PANAVCONTENT spans
            // 83..567 for lMaxLen 484.
            PANAVCONTENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The two leading siType 2 columns each take 8 with lPrec 0; siColIdxId values
                    // in the index refer to these siColId numbers.
                    siColId = 1,
                    szName = "PANAVCONTENTID",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PANAVID_FK",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PANAVCONTENTNAME",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 20,
                    lEndPos = 71,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PANAVCONTENTTYPE",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "PANAVCONTENT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 83,
                    lEndPos = 567,
                    lMaxLen = 484
                }
            };

            // The primary key is PANAVCONTENTID alone, so lKeyLen is 8 + 2 = 10. The second entry
            // lists no columns and a zero key length, yet it is counted in siNumIdx all the same.
            PANAVCONTENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PANAVCONTENT",
                    siIdxId = 1,
                    szName = "PANAVCONTENT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PANAVCONTENT",
                    siIdxId = 2,
                    szName = "SYS_IL0000035177C00005$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            };

            // lRecSize 569 is the last lEndPos 567 plus 2; siPrimaryIdx 0 selects the first list
            // entry, the one flagged siPrimary.
            PANAVCONTENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PANAVCONTENT",
                siNumCol = 5,
                lRecSize = 569,
                lBufSize = 590,
                pColumn = PANAVCONTENT_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PANAVCONTENT_idx
            };
        }
    }
}
