/*
 * Holds the PERSITE table layout as plain data. The constructor builds nine column records, one
 * primary index record, and a table record that points at both lists. GetTableDefn returns that
 * table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PERSITE
    {
        public List<stHdrOO4Ocol> PERSITE_col { get; set; }

        public List<stHdrOO4Oindex> PERSITE_idx { get; set; }
        public stHdrOO4Otbl PERSITE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record built by the constructor. Its pColumn and pIndex are the same
            // list objects as PERSITE_col and PERSITE_idx, so edits to those lists show through
            // it.
            return PERSITE_tab;
        }

        public PERSITE()
        {
            // Each column begins two positions after the previous lEndPos, and lEndPos is lBegPos
            // plus lMaxLen. For example, Site spans 9 to 17, so Facial1 starts at 19.
            PERSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PerCond", siType = 0x60, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Site", siType = 0x2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Facial1", siType = 0x2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Facial2", siType = 0x2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Facial3", siType = 0x2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Lingual1", siType = 0x2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Lingual2", siType = 0x2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Lingual3", siType = 0x2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Arch", siType = 0x2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },


            };
            // siColIdxId names key columns by siColId. lKeyLen 29 matches 9 for the 0x60 PerCond
            // plus 10 for each of the two 0x2 columns.
            PERSITE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex { szTableName = "PERSITE", siIdxId = 1, szName = "PERSITE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[]{ 1, 2, 9 } }
           };
            // lRecSize 89 is Arch's lEndPos of 87 plus 2. siPrimaryIdx 0 is the zero-based place
            // of the primary index in PERSITE_idx, while its siIdxId is 1.
            PERSITE_tab = new stHdrOO4Otbl { szTableName = "PERSITE",  siNumCol = 9, lRecSize = 89, lBufSize = 138,pColumn= PERSITE_col, siNumIdx=1, siPrimaryIdx=0, pIndex= PERSITE_idx  };


        }

    }
}
