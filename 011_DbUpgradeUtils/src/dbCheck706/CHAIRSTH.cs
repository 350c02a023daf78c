/*
 * Builds a fixed, in-memory description of the CHAIRSTH table: five column definitions, one index
 * definition and a table record that refers to both lists. All three are set in the constructor,
 * and GetTableDefn returns the record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CHAIRSTH
    {

        public List<dbCheckShared.stHdrOO4Ocol> CHAIRSTH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CHAIRSTH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CHAIRSTH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.CHAIRSTH_tab;
        }

        public CHAIRSTH()
        {
            // Each column spans lBegPos to lEndPos, and lMaxLen equals the difference; the next
            // column starts two positions later. CNState, the only siType 96 column, has lMaxLen
            // 7, one above its lPrec 6.
            CHAIRSTH_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ChairStH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "CNState", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
            new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
                        };
            // lKeyLen 10 is the key column ChairStH's lMaxLen 8 plus 2.
            CHAIRSTH_idx = new List<dbCheckShared.stHdrOO4Oindex> {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "CHAIRSTH", siIdxId = 1, szName = "CHAIRSTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                        };
            // Built after the lists so that pColumn and pIndex receive them and not null. lRecSize
            // 49 is Audit's lEndPos 47 plus 2, and siPrimaryIdx 0 is the zero-based position of
            // CHAIRSTH_PRIMARY in the one-entry index list.
            CHAIRSTH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CHAIRSTH",
                siNumCol = 5, lRecSize = 49, 
                lBufSize = 66, 
                pColumn = CHAIRSTH_col,
                siNumIdx = 1, siPrimaryIdx = 0, 
                pIndex = CHAIRSTH_idx
            };


        }

    }
}
