/*
 * Builds the SYSBLOB table description in its constructor: four columns, a primary index on Id, a
 * two-field index on Type and Name, and a key-less unique index. GetTableDefn returns the table
 * entry. That entry holds the same list objects as the properties, so list item edits show in both
 * places.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class SYSBLOB
    {
        public List<stHdrOO4Ocol> SYSBLOB_col { get; set; }
        public List<stHdrOO4Oindex> SYSBLOB_idx { get; set; }
        public stHdrOO4Otbl SYSBLOB_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SYSBLOB_tab;
        }

        public SYSBLOB()
        {
            // Name spans 20+256=276, and CONTENT spans 278+484=762, keeping the 2-byte gap between
            // columns.
            SYSBLOB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName= "Id", siType= 2, lPrec= 10, lBegPos=0, lEndPos=8, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 2, szName= "Type", siType= 2, lPrec= 5, lBegPos=10, lEndPos=18, lMaxLen=8,},
                new stHdrOO4Ocol { siColId= 3, szName= "Name", siType= 1, lPrec= 255, lBegPos=20, lEndPos=276, lMaxLen=256,},
                new stHdrOO4Ocol { siColId= 4, szName= "CONTENT", siType= 113, lPrec= 1, lBegPos=278, lEndPos=762, lMaxLen=484,},
            };

            // The primary key is added first, at position 0.
            var set_SYSBLOB_idx = new List<stHdrOO4Oindex>();
            set_SYSBLOB_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SYSBLOB",
                siIdxId = 1,
                szName = "SYSBLOB_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, },
            });

            // Composite non-unique key over Type and then Name, with siColIdxId values 2 and 3.
            // Its lKeyLen is 268.
            set_SYSBLOB_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SYSBLOB",
                siIdxId = 2,
                szName = "SYSBLOB_TYPENAMEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 2, 3, },
            });

            // This entry has no key fields and an empty, non-null siColIdxId array, the same shape
            // as SYMBOL's second index.
            set_SYSBLOB_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SYSBLOB",
                siIdxId = 3,
                szName = "SYS_IL0000035183C00004$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[0] { },
            });
            SYSBLOB_idx = set_SYSBLOB_idx;

            // lRecSize 764 is CONTENT's lEndPos of 762 plus 2. siNumIdx 3 must match the three Add
            // calls above.
            SYSBLOB_tab = new stHdrOO4Otbl
            {
                szTableName = "SYSBLOB",
                siNumCol = 4,
                lRecSize = 764,
                lBufSize = 774,
                pColumn = SYSBLOB_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = SYSBLOB_idx
            };
        }
    }
}
