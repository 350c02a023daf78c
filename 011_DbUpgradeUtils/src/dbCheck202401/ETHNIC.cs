/*
 * Describes the ETHNIC table as four column records, one primary index over the Ethnic column and
 * a table record linking them. All values are literals set in the constructor, and GetTableDefn
 * returns the table record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ETHNIC
    {
        public List<dbCheckShared.stHdrOO4Ocol> ETHNIC_col { get; set;}
        public List<dbCheckShared.stHdrOO4Oindex> ETHNIC_idx { get; set;}
        public dbCheckShared.stHdrOO4Otbl ETHNIC_tab { get; set;}

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ETHNIC_tab;
        }

        public ETHNIC()
        {
            // Offsets follow lEndPos = lBegPos + lMaxLen, with a 2-byte gap before the next
            // column: Ethnic runs 0..7 and Description starts at 9. The siType 96 and siType 1
            // columns hold lPrec + 1 bytes (6 gives 7, 30 gives 31), and the siType 2 columns hold
            // 8.
            ETHNIC_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 1, szName = "Ethnic", siType = 96, lPrec = 6, lBegPos =  0, lEndPos = 7, lMaxLen = 7
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos =  9, lEndPos = 40, lMaxLen = 31
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 3, szName = "USType", siType = 2, lPrec = 5, lBegPos =  42, lEndPos = 50, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol 
                { 
                    siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos =  52, lEndPos = 60, lMaxLen = 8
                },
            };

            List<dbCheckShared.stHdrOO4Oindex> lstOO4Oindex = new List<dbCheckShared.stHdrOO4Oindex> { };
            // lKeyLen 9 is the Ethnic column's lMaxLen of 7 plus the 2-byte gap.
            lstOO4Oindex.Add(new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "ETHNIC", siIdxId = 1, szName = "ETHNIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
            });
            ETHNIC_idx = lstOO4Oindex;

            // Built after both lists so that pColumn and pIndex receive them. lRecSize 62 is
            // Inactive's lEndPos of 60 plus 2, and lBufSize 74 is set on its own.
            ETHNIC_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ETHNIC",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74, 
                pColumn = ETHNIC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ETHNIC_idx
            };
        }
    }
}
