/*
 * Builds, when constructed, a fixed description of the PFORMEVT table. It holds seven column
 * descriptors, two indexes, and a header that points at the same list objects and records counts
 * and sizes. GetTableDefn returns that header as built.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
   public class PFORMEVT
   {
    public System.Collections.Generic.List<stHdrOO4Ocol> PFORMEVT_col { get; set; }
    public System.Collections.Generic.List<stHdrOO4Oindex> PFORMEVT_idx { get; set; }
    public stHdrOO4Otbl PFORMEVT_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return this.PFORMEVT_tab;
    }

    public PFORMEVT() {
        // The columns follow the same layout rule as the other tables. Each column ends at lBegPos
        // plus lMaxLen, and the next starts 2 later. Comment dominates the record: lPrec 4000
        // gives lMaxLen 4001, so it spans 58 to 4059. That makes lRecSize 4061.
        PFORMEVT_col = new System.Collections.Generic.List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "PFormEvt",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "PForm",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "FStatus",
                siType = 96,
                lPrec = 6,
                lBegPos = 30,
                lEndPos = 37,
                lMaxLen = 7
            },
            new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "AssignedUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 39,
                lEndPos = 47,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "AssignedUGroup",
                siType = 96,
                lPrec = 6,
                lBegPos = 49,
                lEndPos = 56,
                lMaxLen = 7
            },
            new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "Comment",
                siType = 1,
                lPrec = 4000,
                lBegPos = 58,
                lEndPos = 4059,
                lMaxLen = 4001
            }
        };
        // The non-unique AssignedUser index is added before the primary index, so the primary
        // index sits second in the list.
        System.Collections.Generic.List<stHdrOO4Oindex> l_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
        l_idx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PFORMEVT",
            siIdxId = 1,
            szName = "PFORMEVT_ASSIGNEDUSER",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] {
                  5}
        });
        // This is a unique primary key on PFormEvt (column 1) alone.
        l_idx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PFORMEVT",
            siIdxId = 2,
            szName = "PFORMEVT_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] {
                  1}
        });
        this.PFORMEVT_idx = l_idx;
        // siPrimaryIdx 1 is the zero-based list position of PFORMEVT_PRIMARY, whose siIdxId is 2.
        // The header must be built after both lists, because it reads them here.
        this.PFORMEVT_tab = new stHdrOO4Otbl()
        {
            szTableName = "PFORMEVT",
            siNumCol = 7,
            lRecSize = 4061,
            lBufSize = 4082,
            pColumn = PFORMEVT_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = PFORMEVT_idx
        };
    }
   }
}
