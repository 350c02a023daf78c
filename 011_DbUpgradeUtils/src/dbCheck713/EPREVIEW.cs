/*
 * Describes the EPREVIEW table as data. The constructor builds ten column descriptors with byte
 * offsets in a record, two index descriptors, and a header that references both lists.
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class EPREVIEW
    {
        #region FILE SPECIFICATION

        public List<stHdrOO4Ocol> EPREVIEW_col { get; set; }

        public List<stHdrOO4Oindex> EPREVIEW_idx { get; set; }

        /// <summary>
        /// The header holds the lists by reference. Changes to their contents after construction
        /// show through GetTableDefn, but replacing a list property does not.
        /// </summary>
        public stHdrOO4Otbl EPREVIEW_tab { get; set; }

        #endregion FILE SPECIFICATION

        public stHdrOO4Otbl GetTableDefn() { return EPREVIEW_tab; }

        public EPREVIEW()
	    {   
            // Content is the wide column: lPrec 4000 gives lMaxLen 4001, so it spans 60 to 4061
            // and pushes Deleted to 4063.
            EPREVIEW_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "EPReview", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 4, szName = "ReviewDate", siType = 12 /*(char) long int*/, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 5, szName = "ReviewUser", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 6, szName = "HasRecords", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 7, szName = "Content", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001},
                    new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2 /*(char) WORD (short/int)*/, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8},
                    new stHdrOO4Ocol { siColId = 10, szName = "DeleteAudit", siType = 2 /*(char) WORD (short/int)*/, lPrec = 10, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8},
                };
            
            List<stHdrOO4Oindex> l_idx = new List<stHdrOO4Oindex>();
            // Non-unique lookup on siColId 2, Patient. lKeyLen 10 is its lMaxLen of 8 plus 2.
            l_idx.Add(new stHdrOO4Oindex { szTableName = "EPREVIEW", siIdxId = 1, szName = "EPREVIEW_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 }});
            l_idx.Add(new stHdrOO4Oindex { szTableName = "EPREVIEW", siIdxId = 2, szName = "EPREVIEW_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 }});
            this.EPREVIEW_idx = l_idx;
            // siPrimaryIdx 1 selects the second list entry, EPREVIEW_PRIMARY. If indexes are
            // reordered or added, this value, siNumIdx and the siIdxId numbers must change
            // together. lRecSize 4093 is DeleteAudit's lEndPos 4091 plus 2.
            this.EPREVIEW_tab = new stHdrOO4Otbl { szTableName = "EPREVIEW", siNumCol = 10, lRecSize = 4093, lBufSize = 4138, pColumn = EPREVIEW_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EPREVIEW_idx };
	    }
    }
}
