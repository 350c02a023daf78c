/*
 * Produces the PTGUAHIS table definition: ten columns, three indexes, and a table record referring
 * to both lists, all built once in the constructor and read back through GetTableDefn. The columns
 * repeat PTGUAR's layout behind a leading PtGuaHis column, which pushes each offset ten bytes
 * along. Two of the indexes are composite, keyed on the same pair of columns in opposite orders.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTGUAHIS
    {
        public List<stHdrOO4Ocol> PTGUAHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTGUAHIS_idx { get; set; }
        public stHdrOO4Otbl PTGUAHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTGUAHIS_tab;

        public PTGUAHIS()
        {

            // RespRelation is siType 96 with lPrec 15 and takes 16 bytes, from 60 to 76. The
            // entries around it keep the two-byte gap, so Deleted starts at 78.
            PTGUAHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtGuaHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "RespPatient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "IsPrimaryGuarantor", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsSecondaryGuarantor", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsPolicyGuarantor", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "RespRelation", siType = 96, lPrec = 15, lBegPos = 60, lEndPos = 76, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 }
            };


            // lKeyLen equals the summed lPrec of the key columns. PATIENTKEY lists Patient (3)
            // then RespPatient (2), each with lPrec 10, giving 20; RESPKEY lists the same two
            // columns in reverse order.
            PTGUAHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 1, szName = "PTGUAHIS_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {3,2} ,},
                new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 2, szName = "PTGUAHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} },
                new stHdrOO4Oindex { szTableName = "PTGUAHIS", siIdxId = 3, szName = "PTGUAHIS_RESPKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {2,3} }
            };


            // siNumCol and siNumIdx repeat the list counts, 10 and 3, but are not derived from
            // them, so adding an entry means updating both by hand. lRecSize is 106 + 2 = 108.
            PTGUAHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGUAHIS",
                siNumCol = 10,
                lRecSize = 108,
                lBufSize = 154,
                pColumn = PTGUAHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTGUAHIS_idx
            };
        }
    }
}
