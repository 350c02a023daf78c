/*
 * Describes the MLOG$_PTLDETAILS table: seven column descriptors, one non-unique index, and a
 * table header that references both lists, all built in the constructor and returned through
 * GetTableDefn. The table name contains '$', which a C# identifier cannot, so the class name
 * differs from szTableName. Lookups by name must use szTableName.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class MLOG__PTLDETAILS
    {
        public List<stHdrOO4Ocol> MLOG__PTLDETAILS_col { get; set; }
        public List<stHdrOO4Oindex> MLOG__PTLDETAILS_idx { get; set; }
        public stHdrOO4Otbl MLOG__PTLDETAILS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MLOG__PTLDETAILS_tab;
        }

        public MLOG__PTLDETAILS()
        {
            // Columns are packed the same way as the other descriptors. M_ROW$$ has lPrec 255 and
            // lMaxLen 256, spanning 10 to 266, and SNAPTIME$$ begins two bytes later at 268. XID$$
            // has lPrec 0 yet still takes 8 bytes.
            MLOG__PTLDETAILS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 2, szName = "M_ROW$$", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol
        { siColId = 3, szName = "SNAPTIME$$", siType = 12, lPrec = 1, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 4, szName = "DMLTYPE$$", siType = 1, lPrec = 1, lBegPos = 278, lEndPos = 280, lMaxLen = 2},
                new stHdrOO4Ocol
        { siColId = 5, szName = "OLD_NEW$$", siType = 1, lPrec = 1, lBegPos = 282, lEndPos = 284, lMaxLen = 2},
                new stHdrOO4Ocol
        { siColId = 6, szName = "CHANGE_VECTOR$$", siType = 0, lPrec = 255, lBegPos = 286, lEndPos = 542, lMaxLen = 256},
                new stHdrOO4Ocol
        { siColId = 7, szName = "XID$$", siType = 2, lPrec = 0, lBegPos = 544, lEndPos = 552, lMaxLen = 8}
            };

            List<stHdrOO4Oindex> ListIdx = new List<stHdrOO4Oindex>();
            ListIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "MLOG$_PTLDETAILS", siIdxId = 1, szName = "I_MLOG$_PTLDETAILS", siPrimary = 0, siUnique = 0, siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {
                    7
                }
            });
            MLOG__PTLDETAILS_idx = ListIdx;


            // The only index has siPrimary 0, so siPrimaryIdx 0 here does not by itself show that
            // a primary key exists; check the index's siPrimary flag. lRecSize 554 is XID$$'s
            // lEndPos 552 plus two.
            MLOG__PTLDETAILS_tab = new stHdrOO4Otbl
            {
                szTableName = "MLOG$_PTLDETAILS", siNumCol = 7, lRecSize = 554, lBufSize = 570, pColumn = MLOG__PTLDETAILS_col, siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = MLOG__PTLDETAILS_idx
            };
        }

    }
}
