/*
 * Describes the APEXPERT table as data: twenty-four columns and a single primary index made of two
 * fields. The constructor builds the column list, then the index list, then a header referring to
 * both, and GetTableDefn returns that header. The record layout is fixed by the lBegPos and
 * lEndPos values in the column list. Those offsets grow without breaks from the first column to
 * the last.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck712
{
    public class APEXPERT
    {
        public List<stHdrOO4Ocol> APEXPERT_col { get; set; }

        public List<stHdrOO4Oindex> APEXPERT_idx { get; set; }

        public stHdrOO4Otbl APEXPERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return APEXPERT_tab; }

        public APEXPERT()
        {
            // Positions step by lMaxLen plus a two-byte gap throughout. For example, type 96
            // Discipline spans 71 to 78, with lMaxLen 7 for lPrec 6, so Clinic starts at 80. Time0
            // through Time5 are six consecutive 8-byte columns from 139 to 197. Inserting or
            // widening any column shifts the lBegPos and lEndPos of every later column, and the
            // header's lRecSize with them.
            APEXPERT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=(1),szName="ExpertId",siType=(2),lPrec=(10),lBegPos=(0),lEndPos=(8),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(2),szName="ApptNum",siType=(2),lPrec=(10),lBegPos=(10),lEndPos=(18),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(3),szName="Patient",siType=(2),lPrec=(10),lBegPos=(20),lEndPos=(28),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(4),szName="Provider",siType=(96),lPrec=(10),lBegPos=(30),lEndPos=(41),lMaxLen=(11)},
                new stHdrOO4Ocol{siColId=(5),szName="ApptCode",siType=(96),lPrec=(15),lBegPos=(43),lEndPos=(59),lMaxLen=(16)},
                new stHdrOO4Ocol{siColId=(6),szName="Length",siType=(2),lPrec=(10),lBegPos=(61),lEndPos=(69),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(7),szName="Discipline",siType=(96),lPrec=(6),lBegPos=(71),lEndPos=(78),lMaxLen=(7)},
                new stHdrOO4Ocol{siColId=(8),szName="Clinic",siType=(2),lPrec=(10),lBegPos=(80),lEndPos=(88),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(9),szName="Chair",siType=(2),lPrec=(10),lBegPos=(90),lEndPos=(98),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(10),szName="Book",siType=(2),lPrec=(10),lBegPos=(100),lEndPos=(108),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(11),szName="Instructor",siType=(2),lPrec=(10),lBegPos=(110),lEndPos=(118),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(12),szName="Specialist",siType=(2),lPrec=(5),lBegPos=(120),lEndPos=(128),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(13),szName="PGroup",siType=(96),lPrec=(6),lBegPos=(130),lEndPos=(137),lMaxLen=(7)},
                new stHdrOO4Ocol{siColId=(14),szName="Time0",siType=(2),lPrec=(10),lBegPos=(139),lEndPos=(147),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(15),szName="Time1",siType=(2),lPrec=(10),lBegPos=(149),lEndPos=(157),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(16),szName="Time2",siType=(2),lPrec=(10),lBegPos=(159),lEndPos=(167),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(17),szName="Time3",siType=(2),lPrec=(10),lBegPos=(169),lEndPos=(177),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(18),szName="Time4",siType=(2),lPrec=(10),lBegPos=(179),lEndPos=(187),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(19),szName="Time5",siType=(2),lPrec=(10),lBegPos=(189),lEndPos=(197),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(20),szName="ClinGrp",siType=(2),lPrec=(10),lBegPos=(199),lEndPos=(207),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(21),szName="Appointment",siType=(2),lPrec=(10),lBegPos=(209),lEndPos=(217),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(22),szName="Assistant",siType=(96),lPrec=(10),lBegPos=(219),lEndPos=(230),lMaxLen=(11)},
                new stHdrOO4Ocol{siColId=(23),szName="SecondaryMCBFlag",siType=(2),lPrec=(5),lBegPos=(232),lEndPos=(240),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(24),szName="PrimaryExclusive",siType=(2),lPrec=(5),lBegPos=(242),lEndPos=(250),lMaxLen=(8)}
            };
            // Only one index is appended, which is why siNumIdx is 1 and siPrimaryIdx is 0 in the
            // header below.
            List<stHdrOO4Oindex> INT_ool_index = new List<stHdrOO4Oindex>();
            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "APEXPERT";
                obj.siIdxId = (1);
                obj.szName = ("APEXPERT_PRIMARY");
                obj.siPrimary = (1);
                obj.siUnique = (1);
                // The primary key combines ExpertId and ApptNum, siColId 1 and 2, listed in that
                // order.
                obj.siFldsInKey = (2);
                // lKeyLen 20 is the two key columns' lPrec of 10 each, added together.
                obj.lKeyLen = (20);
                obj.siColIdxId = new short[] { 1, 2 };
                INT_ool_index.Add(obj);
            }

            APEXPERT_idx = INT_ool_index;
            // siNumCol 24 matches the column list. lRecSize 252 is PrimaryExclusive's lEndPos 250
            // plus the two-byte gap that follows every column. lBufSize 362 is set as a literal
            // and is not computed from the column entries here.
            APEXPERT_tab = new stHdrOO4Otbl
            {
                szTableName = "APEXPERT",
                siNumCol = 24,
                lRecSize = (252),
                lBufSize = (362),
                pColumn = APEXPERT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APEXPERT_idx
            };
        }
    }
}
