/*
 * Describes a table named PTTYPHIS: the columns of PTTYPES behind a leading Id column, so each
 * shared column sits ten positions later. The constructor builds the columns, then the indexes,
 * then a table record referring to both lists, which GetTableDefn returns. The counts and sizes in
 * that record are literals that match the lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTTYPHIS
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTTYPHIS_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PTTYPHIS_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PTTYPHIS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PTTYPHIS_tab;
        }

        /// <summary>
        /// The order matters: the table record reads PTTYPHIS_col and PTTYPHIS_idx, so both are
        /// filled first.
        /// </summary>
        public PTTYPHIS()
        {
            // Id occupies 0 to 8 and Audit ends at 47, so the record size is 47 + 2 = 49.
            this.PTTYPHIS_col = new List<dbCheckShared.stHdrOO4Ocol>
      {
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 1,
          szName = "Id",
          siType = 2,
          lPrec = 10L,
          lBegPos = 0L,
          lEndPos = 8L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Patient",
          siType = 2,
          lPrec = 10L,
          lBegPos = 10L,
          lEndPos = 18L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "PatType",
          siType = 96,
          lPrec = 6L,
          lBegPos = 20L,
          lEndPos = 27L,
          lMaxLen = 7L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Deleted",
          siType = 2,
          lPrec = 5L,
          lBegPos = 29L,
          lEndPos = 37L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Audit",
          siType = 2,
          lPrec = 10L,
          lBegPos = 39L,
          lEndPos = 47L,
          lMaxLen = 8L
        }
      };
            // Here the primary, unique index comes first and keys on Id alone, with lKeyLen 8 + 2
            // = 10.
            List<dbCheckShared.stHdrOO4Oindex> hdrOo4OindexList = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex1 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex1.szTableName = "PTTYPHIS";
            stHdrOo4Oindex1.siIdxId = 1;
            stHdrOo4Oindex1.szName = "PTTYPHIS_PRIMARY";
            stHdrOo4Oindex1.siPrimary = 1;
            stHdrOo4Oindex1.siUnique = 1;
            stHdrOo4Oindex1.siFldsInKey = 1;
            stHdrOo4Oindex1.lKeyLen = 10L;
            stHdrOo4Oindex1.siColIdxId = new short[1]{ 1 };
            hdrOo4OindexList.Add(stHdrOo4Oindex1);
            // PTTYPHIS_PTTYPE keys on siColId 2 and 3, Patient then PatType, giving (8 + 2) + (7 +
            // 2) = 19. It is marked neither primary nor unique.
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex2 = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex2.szTableName = "PTTYPHIS";
            stHdrOo4Oindex2.siIdxId = 2;
            stHdrOo4Oindex2.szName = "PTTYPHIS_PTTYPE";
            stHdrOo4Oindex2.siPrimary = 0;
            stHdrOo4Oindex2.siUnique = 0;
            stHdrOo4Oindex2.siFldsInKey = 2;
            stHdrOo4Oindex2.lKeyLen = 19L;
            stHdrOo4Oindex2.siColIdxId = new short[2]
            {
        2,
        3
            };
            hdrOo4OindexList.Add(stHdrOo4Oindex2);
            this.PTTYPHIS_idx = hdrOo4OindexList;
            // siPrimaryIdx 0 matches the primary index's position at the head of PTTYPHIS_idx,
            // unlike PTSUMM and PTSURG, where the primary index sits second.
            this.PTTYPHIS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTTYPHIS",
                siNumCol = 5,
                lRecSize = 49L,
                lBufSize = 66L,
                pColumn = this.PTTYPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTTYPHIS_idx
            };
        }
    }
}
