/*
 * Sets out the three-column PHYSTYPE table layout, with the same offsets, types and sizes as
 * PGROUP apart from the first column's name. The constructor builds the columns, a unique primary
 * index on the first column, and the table record over both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PHYSTYPE
    {
        public List<stHdrOO4Ocol> PHYSTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PHYSTYPE_idx { get; set; }
        public stHdrOO4Otbl PHYSTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PHYSTYPE_tab;
        }

        public PHYSTYPE()
        {
            this.PHYSTYPE_col = new List<stHdrOO4Ocol>();
            // PhysType reserves lPrec + 1 = 7 bytes at 0 to 7, so Description starts at 9 after
            // the two-byte gap.
            this.PHYSTYPE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = @"PhysType",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7,
            });
            this.PHYSTYPE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = @"Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 9,
                lEndPos = 40,
                lMaxLen = 31,
            });
            this.PHYSTYPE_col.Add(new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = @"Inactive",
                siType = 2,
                lPrec = 5,
                lBegPos = 42,
                lEndPos = 50,
                lMaxLen = 8,
            });

            this.PHYSTYPE_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 equals PhysType's lMaxLen of 7 plus 2.
            this.PHYSTYPE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = @"PHYSTYPE",
                siIdxId = 1,
                szName = @"PHYSTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[1] {1
                }
                ,
            }
            );
            // Assigned after both lists so that pColumn and pIndex are not null. lRecSize 52 is
            // Inactive's lEndPos of 50 plus 2.
            this.PHYSTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = @"PHYSTYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = this.PHYSTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PHYSTYPE_idx,
            };
        }
    }
}
