/*
 * Defines the four-column PITEMIMG table layout, its single unique primary index and the table
 * descriptor that bundles them. All of it is fixed in the constructor and returned by
 * GetTableDefn.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    public class PITEMIMG
    {
        public List<stHdrOO4Ocol> PITEMIMG_col { get; set; }
        public List<stHdrOO4Oindex> PITEMIMG_idx { get; set; }
        public stHdrOO4Otbl PITEMIMG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMIMG_tab;
        }

        public PITEMIMG()
        {
            // IMAGE, with siType 113 and lPrec 1, takes 484 bytes from 10 to 494, so Type starts
            // at 496. FileExt's lMaxLen is its lPrec 32 plus one.
            PITEMIMG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1, szName = @"PItemImg", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 2, szName = @"IMAGE", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484    },
                new stHdrOO4Ocol {
                    siColId = 3, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 496, lEndPos = 504, lMaxLen = 8    },
                new stHdrOO4Ocol {
                    siColId = 4, szName = @"FileExt", siType = 1, lPrec = 32, lBegPos = 506, lEndPos = 539, lMaxLen = 33    },

            };
            List<stHdrOO4Oindex> EA7Index = new List<stHdrOO4Oindex>();
            {
                // A one-column primary key on the 8-byte PItemImg gives lKeyLen 10. It is the only
                // entry, so siPrimaryIdx below is 0.
                EA7Index.Add(new stHdrOO4Oindex
                {
                    szTableName = @"PITEMIMG",
                    siIdxId = 1,
                    szName = @"PITEMIMG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });


            }
            PITEMIMG_idx = EA7Index;
            // lRecSize 541 is FileExt's lEndPos (539) plus the two-byte gap.
            PITEMIMG_tab = new stHdrOO4Otbl
            {
                szTableName = @"PITEMIMG",
                siNumCol = 4,
                lRecSize = 541,
                lBufSize = 550,
                pColumn = PITEMIMG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PITEMIMG_idx
            };
        }

    }
}
