/*
 * Describes the SYSBLOB table: an Id column, a Type column, a 256-byte Name and a 484-byte CONTENT
 * column. It has a primary index on Id and a non-unique index on Type plus Name. The lists are
 * filled before the header that points at them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class SYSBLOB
    {
        public List<stHdrOO4Ocol> SYSBLOB_col { get; set; }
        public List<stHdrOO4Oindex> SYSBLOB_idx { get; set; }
        public stHdrOO4Otbl SYSBLOB_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.SYSBLOB_tab;
        }

        public SYSBLOB()
        {
            SYSBLOB_col = new List<stHdrOO4Ocol>
            {

            new stHdrOO4Ocol(){siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 2,szName = "Type",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8 },
            new stHdrOO4Ocol(){siColId = 3,szName = "Name",siType = 1,lPrec = 255,lBegPos = 20,lEndPos = 276,lMaxLen = 256 },
            new stHdrOO4Ocol(){siColId = 4,szName = "CONTENT",siType = 113,lPrec = 1,lBegPos = 278,lEndPos = 762,lMaxLen = 484 }
            };
            var stIdx = new List<stHdrOO4Oindex>();
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "SYSBLOB", siIdxId = 1, szName = "SYSBLOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lKeyLen 268 adds two to each key column's width: (8 + 2) for Type plus (256 + 2) for
            // Name.
            stIdx.Add(new stHdrOO4Oindex() { szTableName = "SYSBLOB", siIdxId = 2, szName = "SYSBLOB_TYPENAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new short[] { 2, 3 } });
            SYSBLOB_idx = stIdx;
            // siPrimaryIdx 0 is the list position of SYSBLOB_PRIMARY, which is added first above.
            // lRecSize 764 is 762 plus two.
            SYSBLOB_tab = new stHdrOO4Otbl() { szTableName = "SYSBLOB", siNumCol = 4, lRecSize = 764, lBufSize = 774, pColumn = SYSBLOB_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SYSBLOB_idx };
		}
    }
}
