/*
 * Describes a table named PTTYPES of four columns with a single composite primary index. The
 * constructor builds the columns, then the index list, then a table record referring to both, and
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTTYPES
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTTYPES_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> PTTYPES_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl PTTYPES_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PTTYPES_tab;
        }

        /// <summary>
        /// The table record is created last because it captures the list references held by the two
        /// list properties.
        /// </summary>
        public PTTYPES()
        {
            // PatType (siType 96) takes 7 positions, from 10 to 17, so Deleted starts at 19 and
            // Audit ends at 37. This gives lRecSize 39 below.
            this.PTTYPES_col = new List<dbCheckShared.stHdrOO4Ocol>
      {
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 1,
          szName = "Patient",
          siType = 2,
          lPrec = 10L,
          lBegPos = 0L,
          lEndPos = 8L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 2,
          szName = "PatType",
          siType = 96,
          lPrec = 6L,
          lBegPos = 10L,
          lEndPos = 17L,
          lMaxLen = 7L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Deleted",
          siType = 2,
          lPrec = 5L,
          lBegPos = 19L,
          lEndPos = 27L,
          lMaxLen = 8L
        },
        new dbCheckShared.stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Audit",
          siType = 2,
          lPrec = 10L,
          lBegPos = 29L,
          lEndPos = 37L,
          lMaxLen = 8L
        }
      };
            // The only index keys on Patient and PatType together: (8 + 2) + (7 + 2) = 19 for
            // lKeyLen.
            List<dbCheckShared.stHdrOO4Oindex> hdrOo4OindexList = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex stHdrOo4Oindex = new dbCheckShared.stHdrOO4Oindex();
            stHdrOo4Oindex.szTableName = "PTTYPES";
            stHdrOo4Oindex.siIdxId = 1;
            stHdrOo4Oindex.szName = "PTTYPES_PRIMARY";
            stHdrOo4Oindex.siPrimary = 1;
            stHdrOo4Oindex.siUnique = 1;
            stHdrOo4Oindex.siFldsInKey = 2;
            stHdrOo4Oindex.lKeyLen = 19L;
            stHdrOo4Oindex.siColIdxId = new short[2]
            {
        1,
        2
            };
            hdrOo4OindexList.Add(stHdrOo4Oindex);
            this.PTTYPES_idx = hdrOo4OindexList;
            // siPrimaryIdx is 0 because the primary index is the first and only entry of
            // PTTYPES_idx, and siNumIdx 1 matches that list.
            this.PTTYPES_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PTTYPES",
                siNumCol = 4,
                lRecSize = 39L,
                lBufSize = 50L,
                pColumn = this.PTTYPES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PTTYPES_idx
            };
        }
    }
}
