/*
 * Builds a fixed in-memory description of the DTXPLAN table: its 33 columns with id, name, type
 * code, precision and byte range within a record, its five indexes, and a table header that ties
 * them together. The constructor fills the column list and the index list first, and only then the
 * header, which holds references to both lists. GetTableDefn just returns that header, and nothing
 * is read from a database or file.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class DTXPLAN
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 33. Index entries refer to columns by
        /// these ids; for example, GtxPlanId is 21.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> DTXPLAN_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DTXPLAN_idx { get; set; }
        /// <summary>
        /// pColumn and pIndex in this header hold the same list objects as the two properties
        /// above. If a new list is later assigned to either property, the header still points at
        /// the old one.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl DTXPLAN_tab { get; set; }

        /// <summary>
        /// Returns whatever DTXPLAN_tab holds at the time of the call, so it reflects any later
        /// assignment through the public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return DTXPLAN_tab;
        }

        public DTXPLAN()
        {
            // Columns sit back to back with a two-byte gap: each lBegPos is the previous lEndPos
            // plus 2 (Id ends at 8, Option starts at 10), and lMaxLen equals lEndPos minus
            // lBegPos. Every siType 2 column spans 8 bytes whatever its lPrec. siType 1 and 96
            // columns span lPrec plus 1; Desc, with lPrec 60, runs from 75 to 136, which is 61
            // bytes. Widening one column means shifting every later column.
            DTXPLAN_col = new List<dbCheckShared.stHdrOO4Ocol>() {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1,szName ="Id",siType =2,lPrec =10,lBegPos =0,lEndPos =8,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 2,szName ="Option",siType =2,lPrec =10,lBegPos =10,lEndPos =18,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 3,szName ="Complaint",siType =2,lPrec =10,lBegPos =20,lEndPos =28,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 4,szName ="Code",siType =96,lPrec =7,lBegPos =30,lEndPos =38,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 5,szName ="Tooth",siType =96,lPrec =3,lBegPos =40,lEndPos =44,lMaxLen =4},
                new dbCheckShared.stHdrOO4Ocol {siColId = 6,szName ="Surface",siType =96,lPrec =6,lBegPos =46,lEndPos =53,lMaxLen =7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 7,szName ="Phase",siType =96,lPrec =2,lBegPos =55,lEndPos =58,lMaxLen =3},
                new dbCheckShared.stHdrOO4Ocol {siColId = 8,szName ="Sequence",siType =96,lPrec =2,lBegPos =60,lEndPos =63,lMaxLen =3},
                new dbCheckShared.stHdrOO4Ocol {siColId = 9,szName ="Deleted",siType =2,lPrec =5,lBegPos =65,lEndPos =73,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 10,szName ="Desc",siType =1,lPrec =60,lBegPos =75,lEndPos =136,lMaxLen =61},
                new dbCheckShared.stHdrOO4Ocol {siColId = 11,szName ="Cost",siType =2,lPrec =0,lBegPos =138,lEndPos =146,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 12,szName ="Site2",siType =96,lPrec =3,lBegPos =148,lEndPos =152,lMaxLen =4},
                new dbCheckShared.stHdrOO4Ocol {siColId = 13,szName ="InsCost",siType =2,lPrec =0,lBegPos =154,lEndPos =162,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 14,szName ="ConsultantType",siType =2,lPrec =5,lBegPos =164,lEndPos =172,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 15,szName ="Site1Index",siType =2,lPrec =5,lBegPos =174,lEndPos =182,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 16,szName ="Surface1",siType =2,lPrec =5,lBegPos =184,lEndPos =192,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 17,szName ="Site2Index",siType =2,lPrec =5,lBegPos =194,lEndPos =202,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 18,szName ="Surface2",siType =2,lPrec =5,lBegPos =204,lEndPos =212,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 19,szName ="Status",siType =96,lPrec =1,lBegPos =214,lEndPos =216,lMaxLen =2},
                new dbCheckShared.stHdrOO4Ocol {siColId = 20,szName ="Treatmen2Id",siType =2,lPrec =10,lBegPos =218,lEndPos =226,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 21,szName ="GtxPlanId",siType =2,lPrec =10,lBegPos =228,lEndPos =236,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 22,szName ="Custom1",siType =96,lPrec =6,lBegPos =238,lEndPos =245,lMaxLen =7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 23,szName ="Custom2",siType =96,lPrec =6,lBegPos =247,lEndPos =254,lMaxLen =7},
                new dbCheckShared.stHdrOO4Ocol {siColId = 24,szName ="Provider",siType =96,lPrec =10,lBegPos =256,lEndPos =267,lMaxLen =11},
                new dbCheckShared.stHdrOO4Ocol {siColId = 25,szName ="Diagnose",siType =2,lPrec =10,lBegPos =269,lEndPos =277,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 26,szName ="Discipline",siType =96,lPrec =15,lBegPos =279,lEndPos =295,lMaxLen =16},
                new dbCheckShared.stHdrOO4Ocol {siColId = 27,szName ="DtxType",siType =2,lPrec =5,lBegPos =297,lEndPos =305,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 28,szName ="Text",siType =1,lPrec =4000,lBegPos =307,lEndPos =4308,lMaxLen =4001},
                new dbCheckShared.stHdrOO4Ocol {siColId = 29,szName ="Order",siType =2,lPrec =5,lBegPos =4310,lEndPos =4318,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 30,szName ="ClaimDoctor",siType =96,lPrec =10,lBegPos =4320,lEndPos =4331,lMaxLen =11},
                new dbCheckShared.stHdrOO4Ocol {siColId = 31,szName ="HeldTotal",siType =2,lPrec =5,lBegPos =4333,lEndPos =4341,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 32,szName ="MacroSeq",siType =2,lPrec =10,lBegPos =4343,lEndPos =4351,lMaxLen =8},
                new dbCheckShared.stHdrOO4Ocol {siColId = 33,szName ="Unit",siType =2,lPrec =0,lBegPos =4353,lEndPos =4361,lMaxLen =8} }
            ;

            // Each entry has siFldsInKey 1 and one column id in siColIdxId; DTXPLAN_GTXPLANID, for
            // example, keys on column 21. Only DTXPLAN_PRIMARY, keyed on Id, is marked primary and
            // unique.
            DTXPLAN_idx = new List<dbCheckShared.stHdrOO4Oindex>() {
                new dbCheckShared.stHdrOO4Oindex {szTableName ="DTXPLAN",siIdxId =1,szName ="DTXPLAN_COMPLAINT",siPrimary =0,siUnique =0,siFldsInKey =1,lKeyLen =10,siColIdxId =new short[]{3} },
                new dbCheckShared.stHdrOO4Oindex {szTableName ="DTXPLAN",siIdxId =2,szName ="DTXPLAN_GTXPLANID",siPrimary =0,siUnique =0,siFldsInKey =1,lKeyLen =10,siColIdxId =new short[]{21} },
                new dbCheckShared.stHdrOO4Oindex {szTableName ="DTXPLAN",siIdxId =3,szName ="DTXPLAN_OPTION",siPrimary =0,siUnique =0,siFldsInKey =1,lKeyLen =10,siColIdxId =new short[]{2} },
                new dbCheckShared.stHdrOO4Oindex {szTableName ="DTXPLAN",siIdxId =4,szName ="DTXPLAN_PRIMARY",siPrimary =1,siUnique =1,siFldsInKey =1,lKeyLen =10,siColIdxId =new short[]{1} },
                new dbCheckShared.stHdrOO4Oindex {szTableName ="DTXPLAN",siIdxId =5,szName ="DTXPLAN_TREATME2ID",siPrimary =0,siUnique =0,siFldsInKey =1,lKeyLen =10,siColIdxId =new short[]{20} } };

            // siNumCol and siNumIdx are literals matching the list counts, 33 and 5, so adding a
            // column or an index means updating them too. lRecSize is the last column's end plus
            // 2: Unit ends at 4361, giving 4363. siPrimaryIdx 3 is the zero-based position of
            // DTXPLAN_PRIMARY in the index list, while its siIdxId is 4.
            DTXPLAN_tab = new dbCheckShared.stHdrOO4Otbl { szTableName ="DTXPLAN",siNumCol =33,lRecSize =4363,lBufSize =4490,pColumn =DTXPLAN_col,siNumIdx =5,siPrimaryIdx =3,pIndex =DTXPLAN_idx };
        }
    }
}
