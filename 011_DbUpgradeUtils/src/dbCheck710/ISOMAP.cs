/*
 * Builds an in-memory description of the ISOMAP table: two siType 96 columns, one primary-key
 * index on ISO639_2B, and a header carrying both lists and their counts. The constructor fills
 * them in that order, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ISOMAP
    {
        public List<stHdrOO4Ocol> ISOMAP_col { get; set; }
        public List<stHdrOO4Oindex> ISOMAP_idx { get; set; }
        public stHdrOO4Otbl ISOMAP_tab { get; set; }

        /// <summary>
        /// Returns ISOMAP_tab as it stands, which the public setter may have replaced.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISOMAP_tab;
        }

        /// <summary>
        /// List of required elements
        /// </summary>
        public ISOMAP()
        {
            // siType 96 entries are lPrec plus 1 long. ISO639_2B has lPrec 3, so lMaxLen 4 and a
            // span of 0 to 4. ISO639_1 then starts at 4 + 2 = 6 with lPrec 2 and lMaxLen 3, ending
            // at 9.
            ISOMAP_col = new List<stHdrOO4Ocol>
            {
                //Colomn ID = 1
                new stHdrOO4Ocol{
                        siColId = 1,
                        szName = "ISO639_2B",
                        siType = 96,
                        lPrec = 3,
                        lBegPos = 0,
                        lEndPos = 4,
                        lMaxLen = 4
                    },
                //Colomn ID = 2
                new stHdrOO4Ocol{
                        siColId = 2,
                        szName = "ISO639_1",
                        siType = 96,
                        lPrec = 2,
                        lBegPos = 6,
                        lEndPos = 9,
                        lMaxLen = 3
                    }
            }; //ISOMAP_col

            //Index
            ISOMAP_idx = new List<stHdrOO4Oindex>();

            // ISOMAP_PRIMARY
            // lKeyLen 6 is the 4-byte ISO639_2B column plus 2, the same plus-2 rule the 8-byte
            // keys use to get 10.
            ISOMAP_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ISOMAP",
                siIdxId = 1,
                szName = "ISOMAP_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 6,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 11 is ISO639_1's lEndPos 9 plus 2. siPrimaryIdx 0 is the list position of
            // ISOMAP_PRIMARY, the only index.
            ISOMAP_tab = new stHdrOO4Otbl
            {
                szTableName = "ISOMAP",
                siNumCol = 2,
                lRecSize = 11,
                lBufSize = 14,
                pColumn = ISOMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISOMAP_idx
            }; //ISOMAP_tab
        } //End of ISOMAP:ISOMAP()


    } //End of ISOMAP
} //End of namespace
