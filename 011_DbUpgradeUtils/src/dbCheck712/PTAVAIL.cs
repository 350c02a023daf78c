/*
 * Builds a fixed description of the PTAVAIL table: eleven column entries, two index entries and a
 * table header that links both lists. The constructor does all the work, so a caller creates an
 * instance and reads the header through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTAVAIL
    {
        public List<stHdrOO4Ocol> PTAVAIL_col { get; set; }
        public List<stHdrOO4Oindex> PTAVAIL_idx { get; set; }
        public stHdrOO4Otbl PTAVAIL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTAVAIL_tab;
       
        public PTAVAIL()
        {
            // Offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and each column starts two
            // past the previous end, so Sunday spans 20 to 45 and Monday starts at 47. Changing
            // one width shifts every later offset and lRecSize.
            PTAVAIL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="PtAvail",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8, },
                new stHdrOO4Ocol { siColId=2,szName="Appointment",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8, },
                new stHdrOO4Ocol { siColId=3,szName="Sunday",siType=96,lPrec=24,lBegPos=20,lEndPos=45,lMaxLen=25, },
                new stHdrOO4Ocol { siColId=4,szName="Monday",siType=96,lPrec=24,lBegPos=47,lEndPos=72,lMaxLen=25, },
                new stHdrOO4Ocol { siColId=5,szName="Tuesday",siType=96,lPrec=24,lBegPos=74,lEndPos=99,lMaxLen=25, },
                new stHdrOO4Ocol { siColId=6,szName="Wednesday",siType=96,lPrec=24,lBegPos=101,lEndPos=126,lMaxLen=25, },
                new stHdrOO4Ocol { siColId=7,szName="Thursday",siType=96,lPrec=24,lBegPos=128,lEndPos=153,lMaxLen=25, },
                new stHdrOO4Ocol { siColId=8,szName="Friday",siType=96,lPrec=24,lBegPos=155,lEndPos=180,lMaxLen=25, },
                new stHdrOO4Ocol { siColId=9,szName="Saturday",siType=96,lPrec=24,lBegPos=182,lEndPos=207,lMaxLen=25, },
                new stHdrOO4Ocol { siColId=10,szName="MinNoticeMode",siType=2,lPrec=5,lBegPos=209,lEndPos=217,lMaxLen=8, },
                new stHdrOO4Ocol { siColId=11,szName="MinNotice",siType=2,lPrec=5,lBegPos=219,lEndPos=227,lMaxLen=8 },
            };

            List<stHdrOO4Oindex> PTAVAIL_idx1 = [];
            // lKeyLen 10 equals the lPrec of the only key column, Appointment (id 2).
            PTAVAIL_idx1.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTAVAIL",
                siIdxId = 1,
                szName = "PTAVAIL_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 },

            });
            PTAVAIL_idx1.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTAVAIL",
                siIdxId = 2,
                szName = "PTAVAIL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [1],
            });

            PTAVAIL_idx = PTAVAIL_idx1;

            // siNumCol, siNumIdx and lRecSize are set by hand and must be updated along with the
            // lists; lRecSize 229 is the last lEndPos, 227, plus 2. siPrimaryIdx 1 is the
            // zero-based list position of PTAVAIL_PRIMARY. pColumn and pIndex share the list
            // objects held by the properties.
            PTAVAIL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTAVAIL",
                siNumCol = 11,
                lRecSize = 229,
                lBufSize = 250,
                pColumn = PTAVAIL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTAVAIL_idx
            };

        }
    }
}
