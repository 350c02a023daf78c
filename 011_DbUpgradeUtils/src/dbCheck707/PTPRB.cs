/*
 * Describes the PTPRB table in the constructor: fifteen columns, two indexes and a table record
 * built over them, with GetTableDefn returning the record. Along with types 1, 2 and 12, it uses
 * type 96 columns, which are sized the same way as type 1 columns.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System;
    using System.Collections.Generic;
    using dci = DbUpgradeUtils.dbCheckShared;

    public class PTPRB
    {
        public List<dci.stHdrOO4Ocol> PTPRB_col { get; set; }
        public List<dci.stHdrOO4Oindex> PTPRB_idx { get; set; }
        public dci.stHdrOO4Otbl PTPRB_tab { get; set; }

        public dci.stHdrOO4Otbl GetTableDefn()
        {
            return PTPRB_tab;
        }


        public PTPRB()
        {
            // Type 1 and type 96 columns both set lMaxLen to lPrec plus 1 (Site has lPrec 3 and
            // lMaxLen 4 and spans 106 to 110), while type 2 and type 12 columns take 8. Each
            // column starts two bytes past the previous lEndPos, so the 4001 bytes of Note push
            // Status out to 4124.
            this.PTPRB_col = new List<dci.stHdrOO4Ocol>
            {
                 new dci.stHdrOO4Ocol{ siColId= 1 ,szName= "PtPrb" ,siType= 2 ,lPrec= 10 ,lBegPos= 0 ,lEndPos= 8 ,lMaxLen= 8},
                   new dci.stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 3, szName = "Problem", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 50, lBegPos = 30, lEndPos = 81, lMaxLen = 51 },
                   new dci.stHdrOO4Ocol { siColId = 5, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 83, lEndPos = 104, lMaxLen = 21 },
                   new dci.stHdrOO4Ocol { siColId = 6, szName = "Site", siType = 96, lPrec = 3, lBegPos = 106, lEndPos = 110, lMaxLen = 4 },
                   new dci.stHdrOO4Ocol { siColId = 7, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 112, lEndPos = 119, lMaxLen = 7 },
                   new dci.stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 121, lEndPos = 4122, lMaxLen = 4001 },
                   new dci.stHdrOO4Ocol { siColId = 9, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4124, lEndPos = 4131, lMaxLen = 7 },
                   new dci.stHdrOO4Ocol { siColId = 10, szName = "AreaFound", siType = 2, lPrec = 5, lBegPos = 4133, lEndPos = 4141, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 11, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4143, lEndPos = 4151, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 12, szName = "AppDateTime", siType = 12, lPrec = 1, lBegPos = 4153, lEndPos = 4161, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4163, lEndPos = 4171, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4173, lEndPos = 4181, lMaxLen = 8 },
                   new dci.stHdrOO4Ocol { siColId = 15, szName = "Date", siType = 12, lPrec = 1, lBegPos = 4183, lEndPos = 4191, lMaxLen = 8 }
           };

            var PTPRB_idxs = new List<dci.stHdrOO4Oindex>();
            PTPRB_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPRB", siIdxId = 1, szName = "PTPRB_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary index is added second, so its siIdxId is 2 and its zero-based list
            // position is 1.
            PTPRB_idxs.Add(new dci.stHdrOO4Oindex { szTableName = "PTPRB", siIdxId = 2, szName = "PTPRB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // This assignment has to come before the table record, because pIndex reads PTPRB_idx;
            // pColumn and pIndex then share these same list instances.
            this.PTPRB_idx = PTPRB_idxs;
            // lRecSize 4193 is the last lEndPos (4191) plus 2, and siPrimaryIdx 1 is the list
            // position of PTPRB_PRIMARY.
            PTPRB_tab = new dci.stHdrOO4Otbl { szTableName = "PTPRB", siNumCol = (short)(PTPRB_col.Count), lRecSize = 4193, lBufSize = 4250, pColumn = PTPRB_col, siNumIdx = (short)(PTPRB_idxs.Count), siPrimaryIdx = 1, pIndex = PTPRB_idx };

        }
    }
}
