/*
 * Builds a fixed definition of a table named TXPDXH, laid out like TXPDX but with a TxPDx column
 * added as column 2, which shifts every later column 10 bytes on. It also defines a unique primary
 * index on TxPDxH, a second index on TxPDx, and a header linking the lists. The constructor fills
 * columns, then indexes, then the header. GetTableDefn returns that header as built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TXPDXH
    {
        public List<stHdrOO4Ocol> TXPDXH_col { get; set; }
        public List<stHdrOO4Oindex> TXPDXH_idx { get; set; }
        public stHdrOO4Otbl TXPDXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXH_tab; // pass this value back
        }//end getTableDefn

        /// <summary>
        /// Each new instance builds its own lists, so changes to one instance's definition stay
        /// with that instance.
        /// </summary>
        public TXPDXH() // constructor
        {
            TXPDXH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol // tag = TxPDxH
                {
                    // Type 2 columns take 8 bytes, type 96 DiagCode takes lPrec + 1 = 9, and type
                    // 1 columns take lPrec + 1: Description 256 (41–297), ShortDesc 21 (299–320)
                    // and Note 4001 (322–4323). Every column starts 2 bytes after the previous
                    // lEndPos, so Order begins at 4323 + 2 = 4325 and ends at 4333.
                    siColId = 1,
                    szName = "TxPDxH", 
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "TxPDx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "TxPlan",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4, 
                    szName = "DiagCode",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 30,
                    lEndPos = 39,
                    lMaxLen = 9,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 41,
                    lEndPos = 297,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "ShortDesc",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 299,
                    lEndPos = 320,
                    lMaxLen = 20+1,

                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 322,
                    lEndPos = 4323,
                    lMaxLen = 4000+1,

                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4325,
                    lEndPos = 4325+8, // default is 8 so we end at 4333
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4335,
                    lEndPos = 4343,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4345,
                    lEndPos = 4353,
                    lMaxLen = 8,
                },
            };
            var t1 = new List<stHdrOO4Oindex>();
            {
                // Listed first so that siPrimaryIdx 0 refers to it. It keys siColId 1, TxPDxH,
                // alone with lKeyLen 10.
                t1.Add(new stHdrOO4Oindex
                {
                    szTableName = "TXPDXH",
                    siIdxId = 1,
                    szName = "TXPDXH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1
                    }
                });
                // Marked neither primary nor unique. It keys siColId 2, TxPDx, which is list
                // position 1. lKeyLen 10 covers that single column, and siFldsInKey 1 matches the
                // one id.
                t1.Add(new stHdrOO4Oindex
                {
                    szTableName = "TXPDXH",
                    siIdxId = 2,
                    szName = "TXPDXH_TXPDX",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        2  // TxPDx
                    }

                });
            }
            // Must be stored before the header below, because pIndex reads this property and would
            // otherwise be null.
            TXPDXH_idx = t1;
            // siNumCol 10 and siNumIdx 2 match the list counts. lRecSize 4355 is the last lEndPos
            // 4353 plus 2, and lBufSize 4386 is a separate figure. Resizing any column means
            // moving every later lBegPos and lEndPos and recomputing lRecSize.
            TXPDXH_tab = new stHdrOO4Otbl
            {
                szTableName = "TXPDXH",
                siNumCol = 10,
                lRecSize = 4355,
                lBufSize = 4386, // includes sub headers
                pColumn = TXPDXH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = TXPDXH_idx,
            };
        } // end public constructor
    } //end class TXPDXH

} // end namespace
